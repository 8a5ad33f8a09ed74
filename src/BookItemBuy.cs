/*
 * Runs a book purchase in three calls. OnBuyItemDRESS records the chosen index and, if the book is
 * not owned yet, shows the currency choice. OnTypeSelect stores gold or bread and writes the
 * confirm text. OnBuyItemClick charges that currency, adds the item, saves and redraws the listed
 * DressBtnSetting buttons. iSelectIndex and Money carry the choice between these calls, so the
 * calls have to run in that order.
 */
using UnityEngine;
using UnityEngine.UI;

public class BookItemBuy : MonoBehaviour
{
    public DrawMsg ResultMsg;

    int iSelectIndex = 0;
    /// <summary>
    /// True pays in gold (Money) and false pays in bread; only OnTypeSelect sets it.
    /// </summary>
    bool Money = false;
    public GameObject TypeSelectBtn;
    public GameObject BuyBtn;

    public Text BuyText;

    public DressBtnSetting[] m_ItemBtnList;
    /// <summary>
    /// Deducts and saves only when the balance covers the price, so a failed check changes nothing;
    /// e.g. 300 against a price of 500 returns false and keeps 300.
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
    /// Same check-then-deduct rule as MoneyCheck, applied to Bread.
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
            // Prices in this text are printed unformatted, e.g. 12000 rather than 12,000.
            BuyText.text = iItem.strName + LanguageMgr.current.GetMsg(1396) + iItem.iPrice + LanguageMgr.current.GetMsg(1394);
        }
        else
        {
            BuyText.text = iItem.strName + LanguageMgr.current.GetMsg(1397) + iItem.iBread + LanguageMgr.current.GetMsg(1395);
        }

    }

    /// <summary>
    /// Each listed button scans the inventory again, so an item bought a moment ago shows its owned
    /// state.
    /// </summary>
    void BtnUpdate()
    {
        for (int i = 0; i < m_ItemBtnList.Length; ++i)
        {
            m_ItemBtnList[i].OnDrawImage();
        }
    }

    public void OnBuyItemClick()
    {
        ITEMOBJECT iItem = ItemManager.current.GetItemInfo(ITEMTYPE.BOOK, iSelectIndex);
        // MoneyCheck or BreadCheck has already deducted and saved the currency, so the later save
        // stores the new inventory entry and the equip index.
        if (Money)
        {
            if (MoneyCheck(iItem.iPrice))
            {
                ITEMINFO Temp = new ITEMINFO();
                Temp.ItemSN = iSelectIndex;
                Temp.Type = (int)iItem.Type;
                XmlDataManager.inst().GetChar().Item.Add(Temp);
                // A successful purchase also equips the book just bought.
                XmlDataManager.inst().GetChar().BookEquipIndex = iSelectIndex;
                PlayerData.current.PlayerDataSave();
                CharInfoSetting.current.OnDataUpdate();
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1398)); //아이템 구매에 성공했습니다.
                BtnUpdate();
            }
            else
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1399)); //골드가 부족합니다.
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
                XmlDataManager.inst().GetChar().BookEquipIndex = iSelectIndex;
                PlayerData.current.PlayerDataSave();
                CharInfoSetting.current.OnDataUpdate();
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1398)); //아이템 구매에 성공했습니다.
                BtnUpdate();
            }
            else
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1400)); //빵이 부족합니다.
            }
        }
    }

    public void OnBuyItemDRESS(int iIndex)
    {
        iSelectIndex = iIndex;

        System.Collections.Generic.List<ITEMINFO> infoList = XmlDataManager.inst().GetChar().Item;
        // Rejects an index already held as a BOOK entry. Otherwise the currency choice is shown
        // and nothing is charged yet.
        for (int i = 0; i < infoList.Count; ++i)
        {
            if (infoList[i].Type == (int)ITEMTYPE.BOOK && infoList[i].ItemSN == iIndex)
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1725)); //"이미 구매한 드레스 입니다.";
                return;
            }
        }

        TypeSelectBtn.SetActive(true);
    }
}
