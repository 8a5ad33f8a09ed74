using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Book collection. Each slot is a book serial; owned books (Type 2 items) are shown and the others
/// get placeholders. StoreBookBuy calls BookListReset after a purchase.
/// </summary>
public class BookClearManager : MonoBehaviour
{

    public GameObject[] m_ItemObj;

    public GameObject EmptyitemPrefab;
    public GameObject StoryParList;

    /// <summary>
    /// Made here rather than in Awake, because the shop can call BookListReset before this object
    /// has ever been active.
    /// </summary>
    List<GameObject> EmptyBtnList = new List<GameObject>();

    public void BookListReset()
    {
        ClearList();

        for (int i = 0; i < m_ItemObj.Length; i++)
        {
            m_ItemObj[i].SetActive(false);
        }

        List<ITEMINFO> Book = XmlDataManager.inst().GetChar().Item;

        for (int i = 0; i < m_ItemObj.Length; i++)
        {
            bool bHave = false;

            for (int p = 0; p < Book.Count; p++)
            {
                if (Book[p].Type == (int)ITEMTYPE.BOOK && Book[p].ItemSN == i)
                {
                    bHave = true;
                }
            }

            if (bHave)
            {
                m_ItemObj[i].SetActive(true);
                continue;
            }

            if (EmptyitemPrefab == null)
            {
                continue;
            }

            GameObject item = Instantiate(EmptyitemPrefab);
            item.transform.SetParent(StoryParList.transform);
            item.transform.localScale = Vector3.one;
            EmptyBtnList.Add(item);
        }
    }

    private void OnEnable()
    {

        BookListReset();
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
}
