/*
 * Drives a character info screen. It reads the character record from XmlDataManager, builds lists
 * of the owned dress and book serials, lets the player step through them, and writes each choice
 * back as the equipped serial before saving through PlayerData. The SDW shown is a three-band
 * curve of weighted stats (OriCalcSDW) scaled by the summed fSDW of owned items (BonuseSDWCalc).
 * EnemySDW picks one of two fixed score tables by language. Awake registers the instance and runs
 * OnDataUpdate, which must fill both lists before UpdateSprite indexes them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CharInfoSetting : MonoBehaviour
{

    /// <summary>
    /// Indexed directly by dress serial (ItemSN), not by position in DressItemList, so its order
    /// must follow the serials. DressImage, CharImage, GetDressSprite and GetEquipSprite all read
    /// it that way.
    /// </summary>
    public Sprite[] ItemSprite;
    public Image DressImage;
    public Image CharImage;

    public Text DressText;
    public Text DressIncText;
    public Text DressNameText;
    public AvatarSetting avarta;

    /// <summary>
    /// Set by the first Awake. CharItemPrint reaches this screen's friend and book sprites through
    /// it.
    /// </summary>
    public static CharInfoSetting current;

    /// <summary>
    /// This is a position within DressItemList, not a serial. OnDressNext and OnDressPre keep it
    /// between 0 and Count-1.
    /// </summary>
    int m_iDressIndex = 0; // 현재 Dress 인덱스

    /// <summary>
    /// Serials of owned dresses in inventory order, rebuilt by MyDressSetting.
    /// </summary>
    List<int> DressItemList = new List<int>();

    //=============================================================================

    public Sprite[] FriendSprite;
    /// <summary>
    /// Indexed by friend serial, like FriendSprite. GetFriendSpriteAll and GetFriendSpriteAllIndex
    /// read it.
    /// </summary>
    public Sprite[] FriendSpriteAll;
    
    public Image FriendImage;
    public Text FriendName;
    public Text FriendInfo;
    public Text FriendMsg;

    /// <summary>
    /// Last total from CalcSDWValue, rewritten by both UpdateSprite and OnDataUpdate.
    /// </summary>
    float m_fSDW = 0.0f;

    public Text m_SDWTxt;
    public Text m_OriSDWTxt;

    public Text m_STRTxt;
    public Text m_INTTxt;
    public Text m_AGITxt;

    //============================================================

    public Sprite[] BookSprite;

    public Image BookImage;
    public Text BookName;
    public Text BookSDW;
    public Text BookMSG;

    /// <summary>
    /// Position within BookItemList. It is used only when that list has entries.
    /// </summary>
    int m_iBookIndex = 0;

    List<int> BookItemList = new List<int>();

    //==============================================================================

    public Text txtName;
    public Text txtAdress;
    public Text txtMSG;
    public Text txtRanking;

    /// <summary>
    /// Fixed table for indexes 0 to 67; any other index matches no case and returns the initial
    /// 0.0. Apart from index 1, values rise with the index: 12 gives 1.0 and 28 gives 5.0.
    /// </summary>
    float EnemyJapanSDW(int iIndex)
    {

        float fEnemySDW = 0.0f;

        switch (iIndex)
        {

            case 0:
                {

                    fEnemySDW = 0.01f;
                }
                break;
            case 1:// 첫계단 2명
                {

                    // Index 1 depends on tutorial progress: below 32 it gives 0.15, and from 32 on
                    // it gives 0.02.
                    if(XmlDataManager.inst().GetChar().TutorialIndex < 32)
                    {

                        fEnemySDW = 0.15f;
                    }
                    else
                        fEnemySDW = 0.02f;
                }
                break;

            case 2 ://3층 1방
                fEnemySDW = 0.05f;
                break;
            case 3:
                fEnemySDW = 0.06f;
                break;
            case 4:
                fEnemySDW = 0.08f;
                break;
            case 5:
                fEnemySDW = 0.09f;
                break;
            case 6:
                fEnemySDW = 0.1f;
                break;
            case 7:
                fEnemySDW = 0.3f;
                break;
            case 8:
                fEnemySDW = 0.5f;
                break;
            case 9:
                fEnemySDW = 0.6f;
                break;
            case 10:
                fEnemySDW = 0.75f;
                break;
            case 11:
                fEnemySDW = 0.9f;
                break;
            case 12:
                fEnemySDW= 1.0f;
                break;
            case 13:
                fEnemySDW = 1.1f;
                break;
            case 14:
                fEnemySDW = 1.3f;
                break;
            case 15:
                fEnemySDW = 1.5f;
                break;
            case 16:
                fEnemySDW = 1.6f;
                break;
            case 17:
                fEnemySDW = 1.8f;
                break;
            case 18:
                fEnemySDW = 2.0f;
                break;
            case 19:
                fEnemySDW = 2.1f;
                break;
            case 20:
                fEnemySDW = 2.3f;
                break;
            case 21:
                fEnemySDW = 2.5f;
                break;
            case 22:
                fEnemySDW = 2.9f;
                break;
            case 23:
                fEnemySDW = 3.2f;
                break;
            case 24:
                fEnemySDW = 3.5f;
                break;
            case 25:
                fEnemySDW = 3.8f;
                break;
            case 26:
                fEnemySDW = 4.2f;
                break;
            case 27:
                fEnemySDW = 4.5f;
                break;
            case 28:
                fEnemySDW = 5.0f;
                break;
            case 29:
                fEnemySDW = 5.6f;
                break;
            case 30:
                fEnemySDW = 6.2f;
                break;
            case 31:
                fEnemySDW = 6.8f;
                break;
            case 32:
                fEnemySDW = 7.2f;
                break;
            case 33:
                fEnemySDW = 11.0f; // 가사조교
                break;
            case 34:
                fEnemySDW = 11.5f; // 안도
                break;
            case 35:
                fEnemySDW = 12.1f; // 아케치
                break;

            case 36:
                fEnemySDW = 12.5f; // 해수
                break;
            case 37:
                fEnemySDW = 12.9f; // 가생이
                break;
            case 38:
                fEnemySDW = 13.3f; // 길강언니
                break;
            case 39:
                fEnemySDW = 13.7f; // 슌
                break;
            case 40:
                fEnemySDW = 14.0f; // 마키하라
                break;
            case 41:
                fEnemySDW = 15.2f; // 클로에
                break;
            case 42:
                fEnemySDW = 15.7f; // 쿠로
                break;
            case 43:
                fEnemySDW = 16.0f; // 하트
                break;
            case 44:
                fEnemySDW = 16.5f; // 사토코
                break;
            case 45:
                fEnemySDW = 17.0f; // 카미조
                break;
            case 46:
                fEnemySDW = 17.5f; // 쿠리아케
                break;
            case 47:
                fEnemySDW = 18.0f; // 네무
                break;
            case 48:
                fEnemySDW = 18.5f; // 나나미
                break;
            case 49:
                fEnemySDW = 19.0f; // 하루카
                break;
            case 50:
                fEnemySDW = 19.5f; // 파르코
                break;
            case 51:
                fEnemySDW = 20.0f; // 에미카
                break;
            case 52:
                fEnemySDW = 20.5f; // 사토시
                break;
            case 53:
                fEnemySDW = 21.0f; // 진시로
                break;
            case 54:
                fEnemySDW = 21.5f; // 갈리
                break;
            case 55:
                fEnemySDW = 22.0f; // 카자야
                break;
            case 56:
                fEnemySDW = 23.0f; // 아사기
                break;
            case 57:
                fEnemySDW = 24.0f; // 아키코
                break;
            case 58:
                fEnemySDW = 25.0f; // 미호
                break;
            case 59:
                fEnemySDW = 26.0f; // 미라이
                break;
            case 60:
                fEnemySDW = 27.0f; // 미유키
                break;
            case 61:
                fEnemySDW = 28.0f; // 미나미
                break;
            case 62:
                fEnemySDW = 29.0f; // 토모코
                break;
            case 63:
                fEnemySDW = 30.0f; // 유이나
                break;
            case 64:
                fEnemySDW = 31.0f; // 마나미
                break;
            case 65:
                fEnemySDW = 35.0f; // 토모카와 재후베
                break;
            case 66:
                fEnemySDW = 36.0f; // 토모카와
                break;
            case 67:
                fEnemySDW = 38.0f; // 카조
                break;
        }
        return fEnemySDW;

    }

    /// <summary>
    /// Same layout as the Japanese table, but it covers indexes 0 to 66 and rises more steeply
    /// (index 55 gives 100). Indexes 32 and 33 both give 14.5, and an index outside the range falls
    /// through to 0.0.
    /// </summary>
    float EnemyKoreaSDW(int iIndex)
    {

        switch (iIndex)
        {

            case 0:
                return 0.01f;
            case 1:// 첫계단 2명
                {

                    if (XmlDataManager.inst().GetChar().TutorialIndex < 32)
                        return 0.15f;
                    else
                        return 0.02f;
                }

            case 2:
                return 0.05f;
            case 3:
                return 0.08f;
            case 4:
                return 0.1f;
            case 5:
                return 0.15f;
            case 6:
                return 0.3f;
            case 7:
                return 0.45f;
            case 8:
                return 0.6f;
            case 9:
                return 0.85f;
            case 10:
                return 1.0f;
            case 11:
                return 1.5f;
            case 12:
                return 1.7f;
            case 13:
                return 1.9f;
            case 14:
                return 2.4f;
            case 15:
                return 2.7f;
            case 16:
                return 3.0f;
            case 17:
                return 3.3f;
            case 18:
                return 3.6f;
            case 19:
                return 4.0f;
            case 20:
                return 4.6f;
            case 21:
                return 5.2f;
            case 22:
                return 5.7f;
            case 23:
                return 6.1f;
            case 24:
                return 6.6f;
            case 25:
                return 7.2f;
            case 26:
                return 7.9f;
            case 27:
                return 8.7f;
            case 28:
                return 9.6f;
            case 29:
                return 10.6f;
            case 30:
                return 11.8f;
            case 31:
                return 13.2f;
            case 32:
                return 14.5f;

            case 33:
                return 14.5f;
            case 34:
                return 16.0f;
            case 35:
                return 16.5f;
            case 36:
                return 17.5f;
            case 37:
                return 18.7f;
            case 38:
                return 20f;
            case 39:
                return 21.5f;
            case 40:
                return 23.3f;
            case 41:
                return 25.3f;
            case 42:
                return 27.6f;
            case 43:
                return 30.1f;
            case 44:
                return 33.0f;
            case 45:
                return 36.5f;
            case 46:
                return 38.7f;
            case 47:
                return 41.2f;
            case 48:
                return 47.2f;
            case 49:
                return 52.5f;
            case 50:
                return 57.6f;
            case 51:
                return 63.2f;
            case 52:
                return 69.9f;
            case 53:
                return 77.2f;
            case 54:
                return 87.0f;
            case 55:
                return 100f;
            case 56:
                return 112.6f;
            case 57:
                return 128.4f;
            case 58:
                return 144.1f;
            case 59:
                return 159.9f;
            case 60:
                return 175.6f;
            case 61:
                return 191.4f;
            case 62:
                return 207.1f;
            case 63:
                return 222.9f;
            case 64:
                return 238.6f;
            case 65:
                return 254.4f;
            case 66:
                return 270.1f;
        }

        return 0.0f;
    }

    /// <summary>
    /// Only Japanese selects EnemyJapanSDW. Every other language, not just Korean, uses
    /// EnemyKoreaSDW.
    /// </summary>
    public float EnemySDW(int iIndex)
    {
        if(LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
        {
            return EnemyJapanSDW(iIndex);
        }

        return EnemyKoreaSDW(iIndex);
    }

    /// <summary>
    /// The first instance becomes current. A later instance only logs an error and leaves current
    /// pointing at the first, but it still runs OnDataUpdate on its own fields.
    /// </summary>
    void Awake()
    {
        if (current == null)
            current = this;
        else
            Debug.LogError("Not_Single_CharInfoSetting");

        OnDataUpdate();
    }

    /// <summary>
    /// Fills DressItemList and sets m_iDressIndex to the position of the equipped serial. Items
    /// DRESS 0, BOOK 2, DRESS 3, DRESS 5 with DressEquipIndex 3 give [0, 3, 5] and position 1. If
    /// the equipped serial is absent, the old position is kept; if it appears twice, the later
    /// position wins.
    /// </summary>
    void MyDressSetting()
    {

        DressItemList.Clear();

        List<ITEMINFO> MyCharInfo = XmlDataManager.inst().GetChar().Item;

        // iCount advances only on DRESS items, so it always equals the position the item just took
        // in the list.
        int iCount = 0;
        
        for(int i = 0; i < MyCharInfo.Count; i++)
        {

            if(MyCharInfo[i].Type == (int)ITEMTYPE.DRESS)
            {
                     DressItemList.Add(MyCharInfo[i].ItemSN);

                if (MyCharInfo[i].ItemSN == XmlDataManager.inst().GetChar().DressEquipIndex)
                {
                    m_iDressIndex = iCount;
                }

                iCount++;
            }
        }

    }

    public Sprite GetDressSprite(int iIndex)
    {
        return ItemSprite[iIndex];
    }

    public Sprite GetEquipSprite()
    {
        return ItemSprite[XmlDataManager.inst().GetChar().DressEquipIndex];
    }

    /// <summary>
    /// Applies the current list positions: it writes the selected dress (and the book, when one is
    /// owned) back as the equipped serial, then refreshes images and texts, SDW and the avatar, and
    /// saves. It indexes DressItemList without a check, so at least one dress must be owned.
    /// </summary>
    void UpdateSprite()
    {
        // Stepping through the list changes the equipped dress here. The sprite and info lookups
        // below read the new serial.
        XmlDataManager.inst().GetChar().DressEquipIndex = DressItemList[m_iDressIndex];

        DressImage.sprite = ItemSprite[XmlDataManager.inst().GetChar().DressEquipIndex];
        CharImage.sprite = ItemSprite[XmlDataManager.inst().GetChar().DressEquipIndex];

        ITEMOBJECT Obj = ItemManager.current.GetItemInfo(ITEMTYPE.DRESS, XmlDataManager.inst().GetChar().DressEquipIndex);

        // strContent1 feeds the increase line here and the SDW line for books, while strContent2
        // feeds the other line in both.
        DressNameText.text = Obj.strName;

        DressText.text = Obj.strContent2;
        DressIncText.text = Obj.strContent1;

        // The total does not depend on which dress or book is equipped. BonuseSDWCalc adds every
        // owned non-dress item and only the highest dress serial, so this recalculation only
        // refreshes the display.
        m_fSDW = CalcSDWValue();

        // A value of 1.954 shows as "=1.95", then two line breaks and SDW. The base value below is
        // shown in parentheses between line breaks.
        m_SDWTxt.text = "=" + m_fSDW.ToString("F2") + "\n\nSDW";

        m_OriSDWTxt.text = "\n(" + OriCalcSDW().ToString("F2") + ")\n";

        //========================================================================

        if (BookItemList.Count > 0)
        {

            // With no book owned this block is skipped, so BookEquipIndex and the book texts keep
            // their old values.
            XmlDataManager.inst().GetChar().BookEquipIndex = BookItemList[m_iBookIndex];

            BookImage.sprite = BookSprite[XmlDataManager.inst().GetChar().BookEquipIndex];

            ITEMOBJECT Obj2 = ItemManager.current.GetItemInfo(ITEMTYPE.BOOK, XmlDataManager.inst().GetChar().BookEquipIndex);

            BookName.text = Obj2.strName;

            BookSDW.text = Obj2.strContent1;
            BookMSG.text = Obj2.strContent2;

        }

        avarta.OnAvartarSetting(XmlDataManager.inst().GetChar().DressEquipIndex);

        // The save runs on every step of either list, persisting the equipped serials written
        // above.
        PlayerData.current.PlayerDataSave();
    }

    /// <summary>
    /// At the last entry the position stays put, but UpdateSprite still runs and saves again.
    /// </summary>
    public void OnDressNext()
    {
        if (m_iDressIndex < DressItemList.Count - 1)
        {
            m_iDressIndex += 1;
        }

        UpdateSprite();
    }

    public void OnDressPre()
    {
        if(m_iDressIndex > 0)
        {
            m_iDressIndex -= 1;
        }

        UpdateSprite();
    }

    /// <summary>
    /// If the character has several companions, the first Type 3 item is shown, as in
    /// GetFriendSprite. With no companion, serial 0 is shown.
    /// </summary>
    void OnUpdateFriend()
    {
        // The sprite and the texts below both take the first FRIEND item, so they describe the
        // same companion.
        FriendImage.sprite = GetFriendSprite();

        int iFriend = 0;

        List<ITEMINFO> Friend = XmlDataManager.inst().GetChar().Item;

        for (int i = 0; i < Friend.Count; i++)
        {
            if (Friend[i].Type == (int)ITEMTYPE.FRIEND)
            {
                iFriend = Friend[i].ItemSN;
                break;
            }
        }

        ITEMOBJECT Obj = ItemManager.current.GetItemInfo(ITEMTYPE.FRIEND, iFriend);

        FriendName.text = Obj.strName;
        FriendInfo.text = Obj.strContent1;
        FriendMsg.text = Obj.strContent2;
    }

    /// <summary>
    /// Returns the FriendSprite entry at the serial of the first FRIEND item in inventory order, or
    /// entry 0 when none is owned.
    /// </summary>
    public Sprite GetFriendSprite()
    {
        List<ITEMINFO> Friend = XmlDataManager.inst().GetChar().Item;

        for(int i =0; i < Friend.Count; i++)
        {
            if(Friend[i].Type == (int)ITEMTYPE.FRIEND)
            {
                return FriendSprite[Friend[i].ItemSN];
            }
        }

        return FriendSprite[0];
    }

    public Sprite GetFriendSpriteAllIndex(int iIndex)
    {
        return FriendSpriteAll[iIndex];
    }

    public Sprite GetFriendSpriteAll()
    {
        List<ITEMINFO> Friend = XmlDataManager.inst().GetChar().Item;

        for (int i = 0; i < Friend.Count; i++)
        {
            if (Friend[i].Type == (int)ITEMTYPE.FRIEND)
            {
                return FriendSpriteAll[Friend[i].ItemSN];
            }
        }

        return FriendSpriteAll[0];
    }

    public Sprite GetBookSprite(int iIndex)
    {
        return BookSprite[iIndex];
    }

    /// <summary>
    /// Same scheme as MyDressSetting, applied to BOOK items. An equipped serial of -1 matches
    /// nothing, so m_iBookIndex keeps its previous value.
    /// </summary>
    void MyBookSetting()
    {

        BookItemList.Clear();

        List<ITEMINFO> MyCharInfo = XmlDataManager.inst().GetChar().Item;

        int iCount = 0;

        for (int i = 0; i < MyCharInfo.Count; i++)
        {

            if (MyCharInfo[i].Type == (int)ITEMTYPE.BOOK)
            {
                BookItemList.Add(MyCharInfo[i].ItemSN);

                if (MyCharInfo[i].ItemSN == XmlDataManager.inst().GetChar().BookEquipIndex)
                {
                    m_iBookIndex = iCount;
                }

                iCount++;
            }
        }
    }

    /// <summary>
    /// Changing the book also reruns the dress part of UpdateSprite, which rewrites the same dress
    /// serial.
    /// </summary>
    public void OnBookNext()
    {
        if (m_iBookIndex < BookItemList.Count - 1)
        {
            m_iBookIndex += 1;
        }

        UpdateSprite();
    }

    public void OnBookPre()
    {
        if (m_iBookIndex > 0)
        {
            m_iBookIndex -= 1;
        }

        UpdateSprite();
    }

    /// <summary>
    /// The address is the three parts joined by single spaces. The ranking text is written only for
    /// Korean, so in other languages it keeps whatever it already held.
    /// </summary>
    void UpdayeUserInfo()
    {
        txtName.text = XmlDataManager.inst().GetChar().ID;

        txtAdress.text = XmlDataManager.inst().GetChar().strFirst + " " + XmlDataManager.inst().GetChar().strSecond + " " + XmlDataManager.inst().GetChar().strThird;

        txtMSG.text = XmlDataManager.inst().GetChar().strMSG;

        if(LanguageMgr.current.GetMyLanguage() == SystemLanguage.Korean)
        {
            txtRanking.text = "전국 " + XmlDataManager.inst().GetChar().iAllRank + "짱";
        }
    }

    /// <summary>
    /// Sums fSDW of every owned non-dress item, plus the fSDW of the single highest dress serial
    /// owned, whether or not that dress is equipped. A friend worth 0.2, a book worth 0.1 and
    /// dresses 2 and 4 give 0.3 plus dress 4's value. With no dress owned, the lookup uses -1.
    /// </summary>
    public float BonuseSDWCalc()
    {
        List<ITEMINFO> MyCharInfo = XmlDataManager.inst().GetChar().Item;

        float fSDW = 0.0f; // 아이템으로 생긴 추가 SDW

        int iIndex = -1; // 옷

        for(int i =0; i < MyCharInfo.Count; i++)
        {

            if(MyCharInfo[i].Type == (int)ITEMTYPE.DRESS)
            {
                if(MyCharInfo[i].ItemSN > iIndex)
                {
                    iIndex = MyCharInfo[i].ItemSN;
                }
            }
            else
            {
                ITEMOBJECT Obj = ItemManager.current.GetItemInfo((ITEMTYPE)MyCharInfo[i].Type, MyCharInfo[i].ItemSN);

                fSDW += Obj.fSDW;
            }
            
        }

        ITEMOBJECT ObjDress = ItemManager.current.GetItemInfo(ITEMTYPE.DRESS, iIndex);

        fSDW += ObjDress.fSDW;

        return fSDW;
    }

    /// <summary>
    /// Weights the stats as w = STR*1.2 + AGI + INT*0.8. Below w≈333 the result is w*0.003+0.1
    /// (w=200 gives 0.7). Up to w≈3333 it is w*0.0003+0.9+0.1 (w=1000 gives 1.3). The bands meet
    /// without jumps, at 1.1 and 2.0.
    /// </summary>
    public float OriCalcSDW()
    {

        float fSDW = (XmlDataManager.inst().GetChar().STR * 1.2f) + (XmlDataManager.inst().GetChar().AGI * 1.0f) + (XmlDataManager.inst().GetChar().INT * 0.8f);

        fSDW = fSDW * 0.003f;

        if (fSDW < 1.0f)
        {
            return (fSDW +0.1f);
        }
        //=====================================================================
        fSDW = (XmlDataManager.inst().GetChar().STR * 1.2f) + (XmlDataManager.inst().GetChar().AGI * 1.0f) + (XmlDataManager.inst().GetChar().INT * 0.8f);


        fSDW = fSDW * 0.0003f;

        fSDW = fSDW + 0.9f;

        // Above about w=3333 the middle band would pass 2.0, so a flatter slope is used from the
        // same 2.0 on. For example w=10000 gives 0.3 + 1.9 = 2.2.
        if (fSDW > 1.9f)
        {
            fSDW = (XmlDataManager.inst().GetChar().STR * 1.2f) + (XmlDataManager.inst().GetChar().AGI * 1.0f) + (XmlDataManager.inst().GetChar().INT * 0.8f);

            fSDW = fSDW * 0.00003f;

            return fSDW + 1.9f;
        }

        return (fSDW + 0.1f);
    }

    /// <summary>
    /// Multiplies the base by one plus the item bonus: base 1.3 with bonus 0.5 gives 1.3 + 0.65 =
    /// 1.95. A bonus of 0 leaves the base unchanged.
    /// </summary>
    public float CalcSDWValue()
    {
        float fSDW = OriCalcSDW();

        return fSDW + (fSDW * BonuseSDWCalc());
    }

    /// <summary>
    /// Both setting methods must run before UpdateSprite, which indexes their lists. The stat texts
    /// at the end are refreshed only here, not when stepping through dresses or books.
    /// </summary>
    public void OnDataUpdate()
    {
        OnUpdateFriend();
        MyDressSetting();
        MyBookSetting();
        UpdateSprite();
        UpdayeUserInfo();

        m_fSDW = CalcSDWValue();

        m_SDWTxt.text = "=" + m_fSDW.ToString("F2") + "\n\nSDW";

        m_OriSDWTxt.text = "\n(" + OriCalcSDW().ToString("F2") + ")\n";

        m_STRTxt.text = XmlDataManager.inst().GetChar().STR.ToString();
        m_AGITxt.text = XmlDataManager.inst().GetChar().AGI.ToString();
        m_INTTxt.text = XmlDataManager.inst().GetChar().INT.ToString();
    }
}
