/*
 * On enable it shows itself and hides BlockObj when iOpenIndex is at most the cleared stage index,
 * and does the reverse otherwise. For example, iOpenIndex 5 with StageClearIndex 4 stays locked.
 */
using UnityEngine;

public class StageActive : MonoBehaviour
{
    public int iOpenIndex;
    public GameObject BlockObj;

    void OnEnable()
    {
        if (iOpenIndex > XmlDataManager.inst().GetChar().StageClearIndex)
        {
            gameObject.SetActive(false);
            BlockObj.SetActive(true);
        }
        else
        {
            gameObject.SetActive(true);
            BlockObj.SetActive(false);
        }      
    }

    void OnDisable()
    {
       
    }
}
