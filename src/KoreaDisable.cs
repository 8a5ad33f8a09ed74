/*
 * Hides its own GameObject each time it is enabled unless the game language is Japanese.
 */
using UnityEngine;

public class KoreaDisable : MonoBehaviour
{
    //해당 게임오브젝트가 생성될때
    void OnEnable()
    {
        if (LanguageMgr.current.GetMyLanguage() != SystemLanguage.Japanese)
        {
            gameObject.SetActive(false);
        }
    }
}
