/*
 * Shows either a description panel for one character or a breakdown of bonus SDW percentages
 * computed from the player's items. SetMyInfo, SetIndexInfo and SetFightInfo each open the window
 * and pass a CHATINGINDEX value to SetInfo. SetInfo writes a localized description into InfoText
 * and shows InfoSDWText with a bonus line. SetMyInfoPirint instead sums the fSDW values from
 * ItemManager.current into InfoText. OnDisable hides InfoSDWText, so it reappears only when
 * SetInfo runs again.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class GirlInfoWindow : MonoBehaviour
{

    /// <summary>
    /// Both views share this text: it holds either a character description or the SDW breakdown.
    /// </summary>
    public Text InfoText;
    /// <summary>
    /// Stays visible only from a SetInfo call until the next disable; the breakdown view does not
    /// turn it on.
    /// </summary>
    public Text InfoSDWText;

    /// <summary>
    /// Uses the first FRIEND-type entry in the item list and passes its ItemSN to SetInfo as a
    /// CHATINGINDEX value. With no such entry, or an empty list, the ALICE text is shown.
    /// </summary>
    public void SetMyInfo()
    {
        this.gameObject.SetActive(true);

        List<ITEMINFO> _iinfo = XmlDataManager.inst().GetChar().Item;
        for (int i = 0; i < _iinfo.Count; i++)
        {
            if (_iinfo[i].Type == (int)ITEMTYPE.FRIEND)
            {
                SetInfo(_iinfo[i].ItemSN);
                // Returning here stops at the first match, so any later FRIEND entries are
                // ignored.
                return;
            }
        }

        SetInfo((int)CHATINGINDEX.ALICE);
    }

    public void SetIndexInfo(int iIndex)
    {
        this.gameObject.SetActive(true);
        SetInfo(iIndex);
    }

    /// <summary>
    /// Does the same steps as SetIndexInfo: opens the window, then fills it for iIndex.
    /// </summary>
    public void SetFightInfo(int iIndex)
    {

        this.gameObject.SetActive(true);
        SetInfo(iIndex);
    }

    /// <summary>
    /// Splits the bonus into four categories. Only one dress counts: m_iDress starts at -1 and
    /// keeps the largest DRESS ItemSN seen. BOOTY, FRIEND and BOOK entries add their fSDW to their
    /// own totals, and other types are skipped.
    /// </summary>
    public void SetMyInfoPirint()
    {
        this.gameObject.SetActive(true);

        List<ITEMINFO> _iinfo = XmlDataManager.inst().GetChar().Item;

        float m_fClothes = 0f;
        float m_fGirlFriend = 0f;
        float m_fEnchant = 0f;
        float m_fEquipItem = 0f;
        int m_iDress = -1;

        for (int i = 0; i < _iinfo.Count; i++)
        {
            if(_iinfo[i].Type == (int)ITEMTYPE.DRESS)
            {
                if (_iinfo[i].ItemSN > m_iDress)
                    m_iDress = _iinfo[i].ItemSN;
            }
            else if (_iinfo[i].Type == (int)ITEMTYPE.BOOTY)
            {
                m_fEquipItem += ItemManager.current.GetItemInfo((ITEMTYPE)_iinfo[i].Type, _iinfo[i].ItemSN).fSDW;
            }
            else if (_iinfo[i].Type == (int)ITEMTYPE.FRIEND)
            {
                m_fGirlFriend += ItemManager.current.GetItemInfo((ITEMTYPE)_iinfo[i].Type, _iinfo[i].ItemSN).fSDW;
            }
            else if (_iinfo[i].Type == (int)ITEMTYPE.BOOK)
            {
                m_fEnchant += ItemManager.current.GetItemInfo((ITEMTYPE)_iinfo[i].Type, _iinfo[i].ItemSN).fSDW;
            }
        }

        // The dress lookup runs once, after the loop, with the chosen ItemSN.
        m_fClothes += ItemManager.current.GetItemInfo(ITEMTYPE.DRESS, m_iDress).fSDW;

        // Converts fractions to percentages; for example, an fSDW of 0.05 shows as 5.00 under the
        // F2 format.
        m_fClothes *= 100f;
        m_fGirlFriend *= 100f;
        m_fEnchant *= 100f;
        m_fEquipItem *= 100f;

        // Only the BOOTY total is capped, and only after scaling. For example, 0.7 + 0.5 gives
        // 120, which is shown as 100.00, and the total line adds the capped value.
        if(m_fEquipItem > 100f)
        {
            m_fEquipItem = 100f;
        }

        // Japanese gets its own label text, and every other language uses the second format. Tabs
        // and spaces inside the labels line up the columns.
        if(LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
        {
            InfoText.text = string.Format("追加 SDW\n\n服 :\t\t    {0:F2}%\n彼女 :\t        {1:F2}%\n秘級書 :\t\t{2:F2}%\nお宝 :\t\t    {3:F2}%\n合計 :\t       \t{4:F2}%\n",
                                             m_fClothes, m_fGirlFriend, m_fEnchant, m_fEquipItem, m_fClothes + m_fGirlFriend + m_fEnchant + m_fEquipItem);
        }
        else
        {
            InfoText.text = string.Format("추가 SDW\n\n옷 :\t\t    {0:F2}%\n여자친구 :\t{1:F2}%\n비급서 :\t\t{2:F2}%\n전리품 :\t\t{3:F2}%\n합계 :\t    \t{4:F2}%\n",
                                     m_fClothes, m_fGirlFriend, m_fEnchant, m_fEquipItem, m_fClothes + m_fGirlFriend + m_fEnchant + m_fEquipItem);
        }
    }

    /// <summary>
    /// Pairs with SetInfo, which turns InfoSDWText back on.
    /// </summary>
    void OnDisable()
    {
        InfoSDWText.gameObject.SetActive(false);
    }

    /// <summary>
    /// An index with no case leaves both texts as they were but still shows InfoSDWText.
    /// </summary>
    void SetInfo(int iIndex)
    {
        InfoSDWText.gameObject.SetActive(true);

        // Some cases share the SDW_GIRLFRIEND bonus line, while the others each use their own SDW
        // key.
        switch (iIndex)
        {
            case (int)CHATINGINDEX.ALICE:
                InfoText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.ALICE_DESC);
                InfoSDWText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.SDW_GIRLFRIEND);
                break;
            case (int)CHATINGINDEX.YUKI:
                InfoText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI_DESC);
                InfoSDWText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.SDW_GIRLFRIEND);
                break;
            case (int)CHATINGINDEX.PURIN:
                InfoText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN_DESC);
                InfoSDWText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.SDW_GIRLFRIEND);
                break;
            case (int)CHATINGINDEX.RIE:
                InfoText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE_DESC);
                InfoSDWText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.SDW_RIE);
                break;
            case (int)CHATINGINDEX.MIRAI:
                InfoText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI_DESC);
                InfoSDWText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.SDW_MIRAI);
                break;
            case (int)CHATINGINDEX.KYOKO:
                InfoText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO_DESC);
                InfoSDWText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.SDW_KYOKO);
                break;
            case (int)CHATINGINDEX.LEENA:
                InfoText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.LEENA_DESC);
                InfoSDWText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.SDW_LEENA);
                break;
            case (int)CHATINGINDEX.ARISU:
                InfoText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.ARISU_DESC);
                InfoSDWText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.SDW_ARISU);
                break;
            case (int)CHATINGINDEX.NATSUKI:
                InfoText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.NATSUKI_DESC);
                InfoSDWText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.SDW_NATSUKI);
                break;
            case (int)CHATINGINDEX.HINA:
                InfoText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA_DESC);
                InfoSDWText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.SDW_HINA);
                break;
            case (int)CHATINGINDEX.MIKO:
                InfoText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO_DESC);
                InfoSDWText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.SDW_MIKO);
                break;
        }
    }
}
