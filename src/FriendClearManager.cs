/*
 * Shows a companion collection grid in which every slot is revealed except slot 9, which has its
 * own unlock rule. ManagerUpdate runs on each enable and first destroys the last run's
 * placeholders through ClearList, which also runs on disable.
 */
using System.Collections.Generic;
using UnityEngine;

public class FriendClearManager : MonoBehaviour
{

    public GameObject[] m_ItemObj;

    public GameObject EmptyitemPrefab;
    public GameObject StoryParList;

    List<GameObject> EmptyBtnList;

    void Awake()
    {

        EmptyBtnList = new List<GameObject>();
    }

    public void ManagerUpdate()
    {

        ClearList();

        for (int i = 0; i < m_ItemObj.Length; i++)
        {
            m_ItemObj[i].SetActive(false);
        }
      
        int iClearIndex = XmlDataManager.inst().GetChar().StageClearIndex;

        for (int i =0; i < m_ItemObj.Length; i++)
        {

            if (m_ItemObj.Length <= i)
                break;

            // Slot 9 shows only if GuZZang is 1 or the language is Japanese, and a HINA or MIKO
            // companion is owned. If the first condition fails, a placeholder takes its place. If
            // only the companion is missing, the slot stays hidden with no placeholder.
            if (i == 9) // 가사 조교
            {
                
                if(XmlDataManager.inst().GetChar().GuZZang == 1 || LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
                {

                    List<ITEMINFO> Friend = XmlDataManager.inst().GetChar().Item;

                    for (int p = 0; p < Friend.Count; p++)
                    {
                        if (Friend[p].Type == (int)ITEMTYPE.FRIEND)
                        {
                            if(Friend[p].ItemSN == (int)CHATINGINDEX.HINA || Friend[p].ItemSN == (int)CHATINGINDEX.MIKO)
                            m_ItemObj[i].SetActive(true);
                        }
                    }
                }
                else
                {
                    if (EmptyitemPrefab == null)
                    {
                        continue;
                    }

                    GameObject item = Instantiate(EmptyitemPrefab);
                    item.transform.SetParent(StoryParList.transform);
                    item.transform.localScale = Vector3.one;
                    EmptyBtnList.Add(item);
                    continue;
                }

                

                // Every path for slot 9 ends here, so the activation below never applies to it.
                continue;
            }

         

            m_ItemObj[i].SetActive(true);

        }
    }

    private void OnEnable()
    {

        ManagerUpdate();
    }

    private void ClearList()
    {
        for (int i = 0; i < EmptyBtnList.Count; i++)
        {
            Destroy(EmptyBtnList[i].gameObject);
        }

        EmptyBtnList.Clear();
    }

    private void OnDisable()
    {
        ClearList();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
