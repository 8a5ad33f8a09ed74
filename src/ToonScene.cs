/*
 * Shows comic pages in ToonImage as a pair: SetToonActive displays the given page, and OnClickNext
 * moves to the following one. A second click closes the view and calls TutoCheck.OpenCheck. Under
 * Japanese the Japanese sprite set replaces ToonSprite the first time.
 */
using UnityEngine;
using UnityEngine.UI;

public class ToonScene : MonoBehaviour
{
    public int iToonIndex;

    public Sprite[] ToonSprite;
	public Sprite[] ToonSpriteJapan;

    public Image ToonImage;

    int m_iIndex = 0;

    bool isStarting = false;

    public Text BtnText;
    bool bEnd = false;

    public Tutorial TutoCheck;

    public Scrollbar m_Slider;

    public GameObject NextBtn;

	/// <summary>
	/// Runs its body once; afterwards ToonSpriteJapan is null, so the swap cannot repeat.
	/// </summary>
	void Setting()
	{
		if (isStarting == false)
		{
            if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
			{
				ToonSprite = ToonSpriteJapan;
			}

			ToonSpriteJapan = null;

            isStarting = true;
		}
	}

    public void SetToonActive(int iIndex)
    {
		Setting ();

        m_iIndex = iIndex;

        // Page 4 is placed at its own vertical offset; every other page uses -3501.
        if (m_iIndex == 4)
        {
            ToonImage.transform.localPosition = new Vector3(ToonImage.transform.localPosition.x, -5007.341f, ToonImage.transform.localPosition.z);
        }
        else
        {
            ToonImage.transform.localPosition = new Vector3(ToonImage.transform.localPosition.x, -3501f, ToonImage.transform.localPosition.z);
        }

        ToonImage.sprite = ToonSprite[iIndex];
        gameObject.SetActive(true);
        BtnText.text = LanguageMgr.current.GetMsg(1704);
        bEnd = false;
    }

    /// <summary>
    /// The first click shows page m_iIndex + 1, resets the position and changes the label to 1779.
    /// The click after that deactivates the view and opens the tutorial check. ToonSprite needs an
    /// element at m_iIndex + 1.
    /// </summary>
    public void OnClickNext()
    {
        if (bEnd == true)
        {
            gameObject.SetActive(false);
            TutoCheck.OpenCheck();
        }
        BtnText.text = LanguageMgr.current.GetMsg(1779);
        bEnd = true;
        ToonImage.transform.localPosition = new Vector3(ToonImage.transform.localPosition.x, -3501f, ToonImage.transform.localPosition.z);
        ToonImage.sprite = ToonSprite[m_iIndex + 1];

        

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
