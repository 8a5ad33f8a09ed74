/*
 * Shows the stage list on each enable: slots 0 through StageClearIndex are revealed, and every
 * later slot gets a placeholder. Placeholders are spread over six parent containers in groups of
 * eleven slots. OnDisable destroys them; OnEnable does not clear them, so it relies on OnDisable
 * having run.
 */
using System.Collections.Generic;
using UnityEngine;

public class StageClearManager : MonoBehaviour
{

    public GameObject[] m_ItemObj;

    public GameObject EmptyitemPrefab;
    public GameObject[] StoryParList;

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

            if (m_ItemObj.Length <= i)
                break;

            // Revealed slots form an unbroken run from 0. StageClearIndex 14 shows slots 0 to 14,
            // and the first placeholder is slot 15.
            if (i < iClearIndex + 1)
            {
                m_ItemObj[i].SetActive(true);
            }
            else
            {

                if (EmptyitemPrefab == null)
                {
                    // All revealed slots come before the first placeholder, so stopping here only
                    // drops placeholders.
                    break;
                }

                // Slots 0-10 go to StoryParList[0], 11-21 to [1], 22-32 to [2], 33-43 to [3],
                // 44-54 to [4], and everything from 55 on to [5]. Slot 15 therefore lands in
                // container 1.
                if (i < 11)
                {

                    //=============

                    GameObject Emitem = Instantiate(EmptyitemPrefab);
                    Emitem.transform.SetParent(StoryParList[0].transform);
                    Emitem.transform.localScale = Vector3.one;

                    EmptyBtnList.Add(Emitem);
                }
                else if (i < 22)
                {
                    //======

                    GameObject Emitem = Instantiate(EmptyitemPrefab);
                    Emitem.transform.SetParent(StoryParList[1].transform);
                    Emitem.transform.localScale = Vector3.one;

                    EmptyBtnList.Add(Emitem);
                }
                else if (i < 33)
                {
                    GameObject Emitem = Instantiate(EmptyitemPrefab);
                    Emitem.transform.SetParent(StoryParList[2].transform);
                    Emitem.transform.localScale = Vector3.one;

                    EmptyBtnList.Add(Emitem);
                }
                else if (i < 44)
                {
                    GameObject Emitem = Instantiate(EmptyitemPrefab);
                    Emitem.transform.SetParent(StoryParList[3].transform);
                    Emitem.transform.localScale = Vector3.one;

                    EmptyBtnList.Add(Emitem);
                }
                else if (i < 55)
                {
                    GameObject Emitem = Instantiate(EmptyitemPrefab);
                    Emitem.transform.SetParent(StoryParList[4].transform);
                    Emitem.transform.localScale = Vector3.one;

                    EmptyBtnList.Add(Emitem);
                }
                else
                {
                    // From slot 66 on, placeholders are made only in Japanese. A slot revealed by
                    // the clear index still shows in any language.
                    if(i > 65 && LanguageMgr.current.GetMyLanguage() != SystemLanguage.Japanese)
                    {
                        continue;
                    }

                    GameObject Emitem = Instantiate(EmptyitemPrefab);
                    Emitem.transform.SetParent(StoryParList[5].transform);
                    Emitem.transform.localScale = Vector3.one;

                    EmptyBtnList.Add(Emitem);
                }
            }

        }
    }

    private void OnDisable()
    {
        for(int i =0; i < EmptyBtnList.Count; i++)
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
