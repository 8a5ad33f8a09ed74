using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sets the attached Image's sprite once by UI language, then removes itself, so later language
/// changes are not picked up.
/// </summary>
public class ImageChange : MonoBehaviour
{
    public Sprite Korea;
    public Sprite Japan;
    // Awake is here for setting ui language
    void Awake()
    {
        // My language setting is Japan?
        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
        {
            GetComponent<Image>().sprite = Japan;
        }
        else
        {
            GetComponent<Image>().sprite = Korea;
        }
        Destroy(this);
    }

    void Update()
    {
    }
}
