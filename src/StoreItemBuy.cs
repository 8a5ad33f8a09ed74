/*
 * Runs the dress purchase in three calls that share iSelectIndex and Money. OnBuyItemDRESS selects
 * a dress and refuses owned or rank-reward ones. OnTypeSelect records the currency and shows the
 * price. OnBuyItemClick charges, adds the dress, equips it and redraws the buttons and clear list.
 * The calls therefore have to happen in that order.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class StoreItemBuy : MonoBehaviour
{
    public DrawMsg ResultMsg;

    /// <summary>
    /// Written by OnBuyItemDRESS; read by OnTypeSelect and OnBuyItemClick.
    /// </summary>
    int iSelectIndex = 0;

    /// <summary>
    /// True means pay with Money and false means pay with Bread; only OnTypeSelect sets it.
    /// </summary>
    bool Money = false;

    public GameObject TypeSelectBtn;
    public GameObject BuyBtn;

    public Text BuyText;

    public DressClearManager ClearMnanager;

    public DressBtnSetting[] m_ItemBtnList;

    /// <summary>
    /// Deducts and saves only when Money is enough; otherwise returns false with Money unchanged.
    /// </summary>
    bool MoneyCheck(int iPrice)
    {
        if (XmlDataManager.inst().GetChar().Money >= iPrice)
        {
            XmlDataManager.inst().GetChar().Money -= iPrice;
            PlayerData.current.PlayerDataSave();
            return true;
        }
        else
            return false;
    }

    /// <summary>
    /// Same rule as MoneyCheck, applied to Bread.
    /// </summary>
    bool BreadCheck(int iPrice)
    {
        if (XmlDataManager.inst().GetChar().Bread >= iPrice)
        {
            XmlDataManager.inst().GetChar().Bread -= iPrice;
            PlayerData.current.PlayerDataSave();
            return true;
        }
        else
            return false;
    }

    public void OnTypeSelect(bool Type)
    {
        Money = Type;
        TypeSelectBtn.SetActive(false);
        BuyBtn.SetActive(true);
        ITEMOBJECT cItemInfo = ItemManager.current.GetItemInfo(ITEMTYPE.DRESS, iSelectIndex);
        // The Money price is shown scaled by 0.0001, so iPrice 25000 displays "2.5". The Bread
        // price uses thousands grouping, so 12345 displays "12,345".
        if (Money == true)
            BuyText.text = cItemInfo.strName + LanguageMgr.current.GetMsg(1676) + (cItemInfo.iPrice * 0.0001f).ToString() + LanguageMgr.current.GetMsg(1677);
        else
            BuyText.text = cItemInfo.strName + LanguageMgr.current.GetMsg(1678) + string.Format("{0:##,##0}", cItemInfo.iBread) + LanguageMgr.current.GetMsg(1679);

    }

    void BtnUpdate()
    {
        for (int i = 0; i < m_ItemBtnList.Length; i++)
        {
            m_ItemBtnList[i].OnDrawImage();
        }
        ClearMnanager.OnDrawList();
    }
    /// <summary>
    /// Charges whichever currency OnTypeSelect chose. On success it adds a DRESS entry, makes it
    /// the equipped dress, saves and redraws. Failure shows 1399 for Money or 1400 for Bread.
    /// Ownership is checked only in OnBuyItemDRESS.
    /// </summary>
    public void OnBuyItemClick()
    {
        ITEMOBJECT cItemInfo = ItemManager.current.GetItemInfo(ITEMTYPE.DRESS, iSelectIndex);
        if (Money == true)
        {
            if (MoneyCheck(cItemInfo.iPrice) == true)
            {
                ITEMINFO CItem = new ITEMINFO();

                CItem.ItemSN = iSelectIndex;
                CItem.Type = (int)cItemInfo.Type;

                XmlDataManager.inst().GetChar().Item.Add(CItem);

                XmlDataManager.inst().GetChar().DressEquipIndex = iSelectIndex;

                PlayerData.current.PlayerDataSave();
                CharInfoSetting.current.OnDataUpdate();
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1726));
                BtnUpdate();
            }
            else
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1399));
            }

        }

        else
        {
            if (BreadCheck(cItemInfo.iBread) == true)
            {
                ITEMINFO CItem = new ITEMINFO();

                CItem.ItemSN = iSelectIndex;
                CItem.Type = (int)cItemInfo.Type;

                XmlDataManager.inst().GetChar().Item.Add(CItem);
                XmlDataManager.inst().GetChar().DressEquipIndex = iSelectIndex;
                PlayerData.current.PlayerDataSave();
                CharInfoSetting.current.OnDataUpdate();
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1726));
                BtnUpdate();
            }
            else
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1400));
            }
        }
    }

    public void OnBuyItemDRESS(int iIndex)
    {
        // The selection is stored before the checks, so a refused dress still becomes
        // iSelectIndex.
        iSelectIndex = iIndex;
        List<ITEMINFO> Item = XmlDataManager.inst().GetChar().Item;

        for (int i = 0; i < Item.Count; i++)
        {
            if (Item[i].Type == (int)ITEMTYPE.DRESS)
            {
                if (Item[i].ItemSN == iIndex)
                {
                    ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1725));
                    return;
                }
            }
        }
        // Only under the Korean language do dresses 10 to 13 show a fixed message and stop. Other
        // languages go straight on to the currency choice.
        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Korean)
        {
            if (iIndex == 10)
            {
                ResultMsg.OnSystemMessage("동네짱이 되어야 얻을 수 있습니다.");
                return;
            }
            if (iIndex == 11)
            {
                ResultMsg.OnSystemMessage("구역짱이 되어야 얻을 수 있습니다.");
                return;
            }
            if (iIndex == 12)
            {
                ResultMsg.OnSystemMessage("지역짱이 되어야 얻을 수 있습니다.");
                return;
            }
            if (iIndex == 13)
            {
                ResultMsg.OnSystemMessage("전국짱이 되어야 얻을 수 있습니다.");
                return;
            }

        }
        // Opens the currency choice; OnTypeSelect hides it again and shows the buy button.
        TypeSelectBtn.SetActive(true);
    }
}
