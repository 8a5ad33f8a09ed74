/*
 * On enable, shows the first three addStageArr objects once StageClearIndex reaches 33 and hides
 * them otherwise.
 */
using UnityEngine;

public class StageClearDisable : MonoBehaviour
{

    public GameObject[] addStageArr;

    void OnEnable()
    {
        if (33 <= XmlDataManager.inst().GetChar().StageClearIndex)
        {
            // Loops over exactly three entries, so addStageArr needs at least three elements.
            for(int i = 0; i < 3; i++)
            {
                addStageArr[i].SetActive(true);
            }

  
        }
        else
        {
            for (int i = 0; i< 3; i++)
            {
                addStageArr[i].SetActive(false);
            }
        }


    }

    // Update is called once per frame
    void Update()
    {

    
    }
}
