/*
 * When enabled, the Toggle is disabled and greyed out if iIndex is past the character's
 * StageClearIndex. Otherwise it is enabled and coloured Active or Normal by its isOn state, and
 * OnClick repeats that colouring on each call.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorChange : MonoBehaviour
{
    public Color Normal;
    public Color Active;
    public int iIndex = -1;
    void OnEnable()
    {
     

    // Strictly greater locks: with StageClearIndex 3, index 3 stays open and index 4 is locked.
    if (iIndex > XmlDataManager.inst().GetChar().StageClearIndex)
        {
            GetComponent<Toggle>().enabled = false;
            GetComponent<Image>().color = Color.gray;
        }
        else
        {
            GetComponent<Toggle>().enabled = true;
            
            if(GetComponent<Toggle>().isOn == true)
                GetComponent<Image>().color = Active;
            else
                GetComponent<Image>().color = Normal;
        }

    }

    public void OnClick()
    {
        if (GetComponent<Toggle>().isOn == true)
            GetComponent<Image>().color = Active;
        else
            GetComponent<Image>().color = Normal;
    }
}
