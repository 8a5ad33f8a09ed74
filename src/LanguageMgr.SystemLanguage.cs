/*
 * Reports the device's system language, which the screens here compare with Japanese to pick
 * number formats.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class LanguageMgr : MonoBehaviour
{
    public SystemLanguage GetMyLanguage()
    {
        return Application.systemLanguage;
    }
}
