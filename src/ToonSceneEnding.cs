/*
 * Plays a three-page ending comic from page 0 each time the object is enabled. OnClickNext
 * advances page by page and hides the object on the third click. The scrollbar controls when the
 * next button is visible.
 */
using UnityEngine;
using UnityEngine.UI;

public class ToonSceneEnding : MonoBehaviour
{
    public int iToonIndex;

    public Sprite[] ToonSprite;

    public Image ToonImage;

    int m_iIndex = 0;

    bool isStarting = false;

    public Text BtnText;
    int iEndCnt = 0;

    public Scrollbar m_Slider;

    public GameObject NextBtn;
    void OnEnable()
    {
        SetToonActive(0);
    }

    public void SetToonActive(int iIndex)
    {
        ToonImage.transform.localPosition = new Vector3(ToonImage.transform.localPosition.x, -3000f, ToonImage.transform.localPosition.z);
        ToonImage.sprite = ToonSprite[iIndex];
        gameObject.SetActive(true);
        BtnText.text = LanguageMgr.current.GetMsg(1704);
        iEndCnt = 0;
    }

    /// <summary>
    /// iEndCnt drives the steps. At 0 it shows page 1. At 1 it sets label 1779 and shows page 2. At
    /// 2 it resets and hides. m_iIndex stays 0, so ToonSprite needs at least three sprites.
    /// </summary>
    public void OnClickNext()
    {
        if (iEndCnt >= 2)
        {
            iEndCnt = 0;
            gameObject.SetActive(false);
            return;
        }

        if (iEndCnt == 1)
            BtnText.text = LanguageMgr.current.GetMsg(1779);

        iEndCnt++;
        ToonImage.transform.localPosition = new Vector3(ToonImage.transform.localPosition.x, -3000f, ToonImage.transform.localPosition.z);
        ToonImage.sprite = ToonSprite[m_iIndex + iEndCnt];

    }

    /// <summary>
    /// The next button shows only while the scrollbar value is below 0.1.
    /// </summary>
    void Update()
    {
        if (m_Slider.value < 0.1f)
        {
            NextBtn.SetActive(true);
        }
        else
        {
            NextBtn.SetActive(false);
        }
    }

}
