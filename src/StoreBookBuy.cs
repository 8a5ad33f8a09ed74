/*
 * Runs the store's book purchase in three calls. OnBuyItemBook records the index and rejects owned
 * books. OnTypeSelect stores gold or bread and writes the confirm text. OnBuyItemClick charges
 * that currency, adds a BOOK entry and saves. iSelectIndex and Money carry the choice across these
 * calls. On success, BtnUpdate resets the book list manager and redraws each BookBtnSetting.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoreBookBuy : MonoBehaviour
{
    public DrawMsg ResultMsg;

    int iSelectIndex = 0;
    bool Money = false;
    public GameObject TypeSelectBtn;
    public GameObject BuyBtn;

    public Text BuyText;

    public BookBtnSetting[] m_ItemBtnList;

    public BookClearManager BoockListClear;
    
    /// <summary>
    /// Deducts and saves only when Money covers the price; otherwise nothing changes and the method
    /// returns false.
    /// </summary>
    bool MoneyCheck(int iPrice)
    {
        if (XmlDataManager.inst().GetChar().Money >= iPrice)
        {
            XmlDataManager.inst().GetChar().Money -= iPrice;
            PlayerData.current.PlayerDataSave();
            return true;
        }
        return false;
    }
    /// <summary>
    /// Same rule for Bread; e.g. 40 bread against a price of 50 returns false and keeps 40.
    /// </summary>
    bool BreadCheck(int iPrice)
    {
        if (XmlDataManager.inst().GetChar().Bread >= iPrice)
        {
            XmlDataManager.inst().GetChar().Bread -= iPrice;
            PlayerData.current.PlayerDataSave();
            return true;
        }
        return false;
    }

    public void OnTypeSelect(bool Type)
    {
        Money = Type;
        TypeSelectBtn.SetActive(false);
        BuyBtn.SetActive(true);

        ITEMOBJECT iItem = ItemManager.current.GetItemInfo(ITEMTYPE.BOOK, iSelectIndex);


        if (Money)
        {
            // The ##,##0 pattern groups thousands and prints at least one digit, so 12345 shows as
            // 12,345 and 0 as 0.
            BuyText.text = iItem.strName + LanguageMgr.current.GetMsg(1396) + string.Format("{0:##,##0}", iItem.iPrice) + LanguageMgr.current.GetMsg(1394);
        }
        else
        {
            BuyText.text = iItem.strName + LanguageMgr.current.GetMsg(1397) + string.Format("{0:##,##0}", iItem.iBread) + LanguageMgr.current.GetMsg(1395);
        }

    }
    void BtnUpdate()
    {
        // The list is reset before the buttons redraw, so both reflect the new inventory entry.
        BoockListClear.BookListReset();

        for (int i = 0; i < m_ItemBtnList.Length; ++i)
        {
            m_ItemBtnList[i].OnDrawImage();
        }
    }

    public void OnBuyItemClick()
    {
        ITEMOBJECT iItem = ItemManager.current.GetItemInfo(ITEMTYPE.BOOK, iSelectIndex);
        // The currency check has already taken and saved the payment, so the save in each branch
        // stores the added item. Unlike BookItemBuy, this flow sets no equip index.
        if (Money)
        {
            if (MoneyCheck(iItem.iPrice))
            {
                ITEMINFO Temp = new ITEMINFO();
                Temp.ItemSN = iSelectIndex;
                Temp.Type = (int)iItem.Type;
                XmlDataManager.inst().GetChar().Item.Add(Temp);
                PlayerData.current.PlayerDataSave();
                CharInfoSetting.current.OnDataUpdate();
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1398)); //"아이템 구매에 성공했습니다.");
                BtnUpdate();
            }
            else
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1399)); //"골드가 부족합니다.");
            }
        }
        else
        {
            if (BreadCheck(iItem.iBread))
            {
                ITEMINFO Temp = new ITEMINFO();
                Temp.ItemSN = iSelectIndex;
                Temp.Type = (int)iItem.Type;
                XmlDataManager.inst().GetChar().Item.Add(Temp);
                PlayerData.current.PlayerDataSave();
                CharInfoSetting.current.OnDataUpdate();
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1398)); //"아이템 구매에 성공했습니다.");
                BtnUpdate();
            }
            else
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1400)); //"빵이 부족합니다.");
            }
        }
    }

    public void OnBuyItemBook(int iIndex)
    {
        iSelectIndex = iIndex;
        
        System.Collections.Generic.List<ITEMINFO> infoList = XmlDataManager.inst().GetChar().Item;
        for (int i = 0; i < infoList.Count; ++i)
        {
            // A match shows a message and returns before TypeSelectBtn appears, so an owned book
            // never reaches the currency choice.
            if (infoList[i].Type == (int)ITEMTYPE.BOOK && infoList[i].ItemSN == iIndex)
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1401)); //"이미 구매한 책 입니다.";
                return;
            }
        }

        TypeSelectBtn.SetActive(true);
    }
}
