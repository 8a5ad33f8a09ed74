/*
 * Keeps the first instance in a static field and looks up messages by index, using the Japanese
 * table for Japanese and the Korean one otherwise.
 */
using FreeNet;
using System;
using UnityEngine;

public partial class LanguageMgr : MonoBehaviour {
    public static LanguageMgr current;

    void Awake() {
        if (current == null) {
            current = this;
        } else {
            // A later instance only logs this error, so current stays the first.
            Debug.LogError("not Single LanguageMgr");
        }
    }

    public string GetMsg(int iIndex) {

        // Every other language falls through to Korean.
        if (GetMyLanguage() == SystemLanguage.Japanese)
        {
            return GetJapan(iIndex);
        }else
        {
            return GetKorean(iIndex);
        }
    }
}
