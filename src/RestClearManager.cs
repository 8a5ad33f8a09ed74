/*
 * On enable, reveals two rest slots as stages are cleared and fills every other slot with a
 * placeholder. OnDisable destroys those placeholders, and OnEnable relies on that because it does
 * not clear them itself.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RestClearManager : MonoBehaviour
{

    public GameObject[] m_ItemObj;

    public GameObject EmptyitemPrefab;
    public GameObject StoryParList;

    List<GameObject> EmptyBtnList;

    void Awake()
    {

        EmptyBtnList = new List<GameObject>();
    }

    private void OnEnable()
    {
     

        for (int i = 0; i < m_ItemObj.Length; i++)
        {
            m_ItemObj[i].SetActive(false);
        }

        int iClearIndex = XmlDataManager.inst().GetChar().StageClearIndex;

        for (int i = 0; i < m_ItemObj.Length; i++)
        {

 

            // Slot 0 unlocks at StageClearIndex 11 and slot 1 at 22; a value of 15 shows only slot
            // 0.
            if (i == 0 && iClearIndex >= 11)
            {
                m_ItemObj[i].SetActive(true);
                continue;
            }
            else if (i == 1 && iClearIndex >= 22)
            {
                m_ItemObj[i].SetActive(true);
                continue;
            }
            else
            {

                if (EmptyitemPrefab == null)
                {
                    // Stopping here hides no unlocked slot: slot 1 needs a higher clear than slot
                    // 0, so a locked slot 0 means slot 1 is locked too.
                    break;
                }

                //=============

                GameObject Emitem = Instantiate(EmptyitemPrefab);
                Emitem.transform.SetParent(StoryParList.transform);
                Emitem.transform.localScale = Vector3.one;

                EmptyBtnList.Add(Emitem);
            }

        }
    }

    private void OnDisable()
    {
        for (int i = 0; i < EmptyBtnList.Count; i++)
        {
            Destroy(EmptyBtnList[i].gameObject);
        }

        EmptyBtnList.Clear();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
