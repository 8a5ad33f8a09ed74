/*
 * Applies the same stage lock to a Button: past StageClearIndex it is disabled and grey, otherwise
 * enabled and tinted Normal.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorChangeBtn : MonoBehaviour
{
    public Color Normal;
    public int iIndex = -1;
    void OnEnable()
    {
        
       
        if(iIndex > XmlDataManager.inst().GetChar().StageClearIndex)
        {
            GetComponent<Button>().enabled = false;
            GetComponent<Image>().color = Color.gray;
        }
        else
        {
            GetComponent<Button>().enabled = true;

                GetComponent<Image>().color = Normal;
        }

    }
}
