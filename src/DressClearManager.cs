/*
 * Shows a dress collection grid. It hides every slot object, then reveals regular slots from 0 up
 * to the highest owned dress serial below 10. Special slots 10, 11 and 12 are revealed when those
 * serials are owned. Every other slot gets a placeholder from EmptyitemPrefab. Placeholders are
 * tracked in EmptyBtnList and destroyed on disable or before the next rebuild.
 */
using System.Collections.Generic;
using UnityEngine;

public class DressClearManager : MonoBehaviour
{

    public GameObject[] m_ItemObj;

    public GameObject EmptyitemPrefab;
    public GameObject StoryParList;

    /// <summary>
    /// Only the placeholders this script made; the m_ItemObj slots are hidden, never destroyed.
    /// </summary>
    List<GameObject> EmptyBtnList;

    void Awake()
    {

        EmptyBtnList = new List<GameObject>();
    }

	public void OnDrawList()
    {
        // Clearing earlier placeholders first keeps repeated calls from stacking them.
        for (int i = 0; i < EmptyBtnList.Count; i++)
        {
            Destroy(EmptyBtnList[i].gameObject);
        }

        EmptyBtnList.Clear();

        //===========================================================================================

        for (int i = 0; i < m_ItemObj.Length; i++)
        {
            m_ItemObj[i].SetActive(false);
        }

        bool bSpecial = false;
        bool bUmezawa = false;
        bool bValent = false;

        // iIndex only ever takes serials below 10, so serials 10 to 12 always pass the
        // greater-than test and set their flags. Serials above 12 are ignored.
        int iIndex = 0;

        List<ITEMINFO> MyCharInfo = XmlDataManager.inst().GetChar().Item;

        for (int i = 0; i < MyCharInfo.Count; i++)
        {
            if (MyCharInfo[i].Type == (int)ITEMTYPE.DRESS)
            {
                if (MyCharInfo[i].ItemSN > iIndex)
                {

                    if (MyCharInfo[i].ItemSN < 10)
                    {
                        iIndex = MyCharInfo[i].ItemSN;
                  
                    }

                    if(MyCharInfo[i].ItemSN == 10)
                    {
                        bSpecial = true;
                    }

                    if (MyCharInfo[i].ItemSN == 11)
                    {
                        bUmezawa = true;
                    }

                    if(MyCharInfo[i].ItemSN == 12)
                    {
                        bValent = true;
                    }

                }
               
               
            }
        }

        // Turns the highest serial into a slot count. Owning dresses 0, 2 and 5 gives 6, so slots
        // 0 to 5 all show, including the unowned 1, 3 and 4. Slot 0 shows even with no dress
        // owned.
        iIndex = iIndex + 1;

        for (int i = 0; i < m_ItemObj.Length;i++)
        {

       

            if(bSpecial && i == 10)
            {
                m_ItemObj[i].SetActive(true);
                // Moves the slot to the end of its parent's children, after whatever is already
                // there.
                m_ItemObj[i].transform.SetAsLastSibling();
            }
            else if (bUmezawa && i == 11)
            {
                m_ItemObj[i].SetActive(true);
                m_ItemObj[i].transform.SetAsLastSibling();
            }
            else if (bValent && i == 12)
            {
                m_ItemObj[i].SetActive(true);
                m_ItemObj[i].transform.SetAsLastSibling();
            }
            else if(i < iIndex)
            {
                m_ItemObj[i].SetActive(true);   
            }
            else
            {

                if (EmptyitemPrefab == null)
                {
                    // Without a prefab no placeholder is made; the special slots after it still show.
                    continue;
                }

                GameObject item = Instantiate(EmptyitemPrefab);
                item.transform.SetParent(StoryParList.transform);
                item.transform.localScale = Vector3.one;

                EmptyBtnList.Add(item);
            }
        }
    }

    private void OnEnable()
    {

        OnDrawList();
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
    void Update () {
		
	}
}
