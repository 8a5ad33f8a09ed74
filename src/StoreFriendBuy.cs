/*
 * Handles taking on and ending a partner, which is a FRIEND-type entry in the character's Item
 * list. OnBuyItemFriend first looks at the current FRIEND entry, then the GirlK list, then the
 * highest owned DRESS number, and only then adds a new FRIEND entry. The three OnEndFriend
 * variants each remove the first FRIEND entry, reset FriendTalkCnt and the "GirlEventBool"
 * preference, and refresh MyFrindMgr. All of them read and write the shared character object from
 * XmlDataManager.inst().GetChar() and redraw through ClearManager and BtnList.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class StoreFriendBuy : MonoBehaviour
{
    public StoreFriendBtnChang[] BtnList;
    public DrawMsg ResultMsg;
    public GirlDashMsg DashMsg;
    public FriendClearManager ClearManager;

    public FriendMgr MyFrindMgr;

    /// <summary>
    /// Deducts iPrice and saves only when Money covers it; otherwise returns false and leaves Money
    /// unchanged. For example, Money 500 and price 300 leaves 200 and returns true.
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
    /// Refreshes the clear manager first, then redraws every button so each one reflects the
    /// current Item list.
    /// </summary>
    public void BtnUpdate()
    {
        ClearManager.ManagerUpdate();

        for (int i = 0; i < BtnList.Length; i++)
        {
            BtnList[i].OnDrawUpdate();
        }
    }

    /// <summary>
    /// Only the first FRIEND entry is examined. Every branch inside ends the method except ItemSN
    /// 0, which breaks out of the loop and continues to the purchase checks. A same-number entry is
    /// ended, a HINA-to-MIKO request is swapped, and any other held partner is refused.
    /// </summary>
    public void OnBuyItemFriend(int iIndex)
    {
        List<ITEMINFO> Item = XmlDataManager.inst().GetChar().Item;

        for (int i = 0; i < Item.Count; i++)
        {
            if (Item[i].Type == (int)ITEMTYPE.FRIEND)
            {
                // An entry with number 0 is removed by OnEndFriend with no message, and the
                // purchase checks below still run.
                if (Item[i].ItemSN == 0)
                {
                  
                    OnEndFriend();
                    break;
                }
                else if (Item[i].ItemSN == iIndex) // 같은 파트너 구매하려는경우.
                {
                    // When the same partner is requested, the kick window is shown and the current
                    // partner is ended. The return after this if/else chain then exits without
                    // buying.
                    DashMsg.SetWindowKick(Item[i].ItemSN);
                    OnEndFriend();
                    BtnUpdate();
                }
                else
                {
                    // The only swap allowed is holding HINA and requesting MIKO. The old entry is
                    // removed silently and a MIKO entry is added, skipping the GirlK and
                    // dress-level checks.
                    if (Item[i].ItemSN == (int)CHATINGINDEX.HINA && iIndex == (int)CHATINGINDEX.MIKO) // 바니 구매 
                    {
                        OnEndFriendBinu();
                        ITEMINFO CItem = new ITEMINFO();

                        CItem.ItemSN = (int)CHATINGINDEX.MIKO;
                        CItem.Type = (int)ITEMTYPE.FRIEND;

                        XmlDataManager.inst().GetChar().Item.Add(CItem);

                        PlayerData.current.PlayerDataSave();
                        CharInfoSetting.current.OnDataUpdate();
                        DashMsg.SetWindowMessage(iIndex, true);
                        BtnUpdate();
                        ClearManager.ManagerUpdate();
                        return;
                    }

                    // Any other partner already held blocks the purchase and shows message 1377.
                    ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1377));
                    return;
                }
                return;
            }
        }

        // A number recorded in GirlK by OnEndFriend10Week cannot be bought again.
        List<GirlKickINFO> iitem = XmlDataManager.inst().GetChar().GirlK;

        for (int i = 0; i < iitem.Count; i++)
        {
            if (iitem[i].ItemSN == iIndex)
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1376));
                return;
            }
        }

         Item = XmlDataManager.inst().GetChar().Item;

        // Finds the highest DRESS ItemSN, ignoring 10. For owned dresses 3, 7 and 10 the result is
        // 7, so friend indexes up to 7 pass the level test.
        int iSaveItemLevel = 0;
        for (int i = 0; i < Item.Count; i++)
        {
            if (Item[i].Type == (int)ITEMTYPE.DRESS)
            {
                if (iSaveItemLevel < Item[i].ItemSN &&  Item[i].ItemSN != 10)
                {
                    iSaveItemLevel = Item[i].ItemSN;
                }
            }
        }

        ITEMOBJECT cItemInfo = ItemManager.current.GetItemInfo(ITEMTYPE.FRIEND, iIndex);
        // Both conditions must hold: CalcSDWValue at least fBuySDW, and dress level at least
        // iIndex. No currency is taken. On failure the dash window gets false instead.
        if (CharInfoSetting.current.CalcSDWValue() >= cItemInfo.fBuySDW && iSaveItemLevel >= iIndex)
        {
            ITEMINFO CItem = new ITEMINFO();

            CItem.ItemSN = iIndex;
            CItem.Type = (int)cItemInfo.Type;
            
            XmlDataManager.inst().GetChar().Item.Add(CItem);

            PlayerData.current.PlayerDataSave();
            CharInfoSetting.current.OnDataUpdate();
            DashMsg.SetWindowMessage(iIndex, true);
            ClearManager.ManagerUpdate();
        }
        else
        {
            DashMsg.SetWindowMessage(iIndex, false);
        }

        BtnUpdate();
    }

    /// <summary>
    /// Records the first FRIEND entry's number in GirlK, including 0, so OnBuyItemFriend later
    /// refuses that partner. It then removes the entry. Message 1375 appears only for a nonzero
    /// number. With no FRIEND entry, nothing happens.
    /// </summary>
    public void OnEndFriend10Week()
    {
        List<ITEMINFO> Item = XmlDataManager.inst().GetChar().Item;

        for (int i = 0; i < Item.Count; i++)
        {
            if (Item[i].Type == (int)ITEMTYPE.FRIEND)
            {
                if (Item[i].ItemSN != 0)
                {
                    ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1375));
                }

                GirlKickINFO CItem = new GirlKickINFO();

                CItem.ItemSN = Item[i].ItemSN;

                XmlDataManager.inst().GetChar().GirlK.Add(CItem);
                PlayerPrefs.SetInt("GirlEventBool", 0);
                PlayerPrefs.Save();
                Item.RemoveAt(i);

                XmlDataManager.inst().GetChar().FriendTalkCnt = 0;

                MyFrindMgr.OnUpdateImage();
                return;
            }
        }
    }

    /// <summary>
    /// Unlike OnEndFriend10Week, the number is not added to GirlK, so the same partner can be
    /// bought again. Message 1374 appears only for a nonzero number.
    /// </summary>
    public void OnEndFriend()
    {
        List<ITEMINFO> Item = XmlDataManager.inst().GetChar().Item;

        for (int i = 0; i < Item.Count; i++)
        {
            if (Item[i].Type == (int)ITEMTYPE.FRIEND)
            {
                if (Item[i].ItemSN != 0)
                {
                    ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1374));
                }

                Item.RemoveAt(i);
                PlayerPrefs.SetInt("GirlEventBool", 0);
                PlayerPrefs.Save();
                XmlDataManager.inst().GetChar().FriendTalkCnt = 0;

                MyFrindMgr.OnUpdateImage();
                ClearManager.ManagerUpdate();
                return;
            }
        }
    }

    /// <summary>
    /// Same removal and resets as OnEndFriend, but with no message; used by the HINA-to-MIKO swap.
    /// </summary>
    public void OnEndFriendBinu()
    {
        List<ITEMINFO> Item = XmlDataManager.inst().GetChar().Item;

        for (int i = 0; i < Item.Count; i++)
        {
            if (Item[i].Type == (int)ITEMTYPE.FRIEND)
            {
                Item.RemoveAt(i);
                PlayerPrefs.SetInt("GirlEventBool", 0);
                PlayerPrefs.Save();
                XmlDataManager.inst().GetChar().FriendTalkCnt = 0;

                MyFrindMgr.OnUpdateImage();
                ClearManager.ManagerUpdate();
                return;
            }
        }
    }
}
