/*
 * Fills one shared popup with an item's picture, name and SDW line, and every method activates the
 * popup first. Overloads without an argument read the equipped or owned item from the character
 * record; those taking an index show any serial. Sprites come from CharInfoSetting, AvatarSetting
 * or RewardItem, and texts from ItemManager. Companion views also fill the GirlInfo window, which
 * OnDisable hides again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CharItemPrint : MonoBehaviour
{

    public Image CharImg;
    public Text ItemName;
    public Text SDWInfo;

    public GirlInfoWindow GirlInfo;

    private void OnDisable()
    {
        GirlInfo.gameObject.SetActive(false);
    }

    public void OnDrawGirlitem()
    {
        this.gameObject.SetActive(true);

        GirlInfo.SetMyInfo();

        CharImg.sprite = CharInfoSetting.current.GetFriendSpriteAll();

        // This loop has no break, so the texts use the last FRIEND item, while GetFriendSpriteAll
        // picks the first. With one companion they agree; with none, the texts use serial 0 and
        // the sprite uses entry 0.
        int iFriend = 0;

        List<ITEMINFO> Friend = XmlDataManager.inst().GetChar().Item;

        for (int i = 0; i < Friend.Count; i++)
        {
            if (Friend[i].Type == (int)ITEMTYPE.FRIEND)
            {
                iFriend = Friend[i].ItemSN;
            }
        }

        ITEMOBJECT Obj = ItemManager.current.GetItemInfo(ITEMTYPE.FRIEND, iFriend);

        ItemName.text = Obj.strName;
        SDWInfo.text = Obj.strContent1;


    }

    public void OnDrawGirlitem(int iIndex)
    {
        this.gameObject.SetActive(true);

        GirlInfo.SetIndexInfo(iIndex);

        CharImg.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);
        ITEMOBJECT Obj = ItemManager.current.GetItemInfo(ITEMTYPE.FRIEND, iIndex);

        ItemName.text = Obj.strName;
        SDWInfo.text = Obj.strContent1;
    }

    public void OnDrawDressitem()
    {
        this.gameObject.SetActive(true);

        // The dress sprite comes from AvatarSetting here, not from CharInfoSetting.ItemSprite.
        CharImg.sprite = AvatarSetting.current.GetDressSprite(XmlDataManager.inst().GetChar().DressEquipIndex);

        ITEMOBJECT Obj = ItemManager.current.GetItemInfo(ITEMTYPE.DRESS, XmlDataManager.inst().GetChar().DressEquipIndex);

        ItemName.text = Obj.strName;
        SDWInfo.text = Obj.strContent1;
    }

    public void OnDrawMYInfo()
    {
        this.gameObject.SetActive(true);

        GirlInfo.SetMyInfoPirint();

        CharImg.sprite = AvatarSetting.current.GetDressSprite(XmlDataManager.inst().GetChar().DressEquipIndex);     

        // The SDW line is blanked to a single space, and the name line shows the character ID
        // instead of an item name.
        SDWInfo.text = " ";

        ItemName.text = XmlDataManager.inst().GetChar().ID;

    }

    public void OnDrawDressitem(int iIndex)
    {
        this.gameObject.SetActive(true);

        CharImg.sprite = AvatarSetting.current.GetDressSprite(iIndex);
        ITEMOBJECT Obj = ItemManager.current.GetItemInfo(ITEMTYPE.DRESS, iIndex);

        ItemName.text = Obj.strName;
        SDWInfo.text = Obj.strContent1;

    }

    /// <summary>
    /// Looks up the index as a DRESS serial, exactly like OnDrawDressitem(int).
    /// </summary>
    public void OnEnemyitem(int iIndex)
    {
        this.gameObject.SetActive(true);

        CharImg.sprite = AvatarSetting.current.GetDressSprite(iIndex);
        ITEMOBJECT Obj = ItemManager.current.GetItemInfo(ITEMTYPE.DRESS, iIndex);

        ItemName.text = Obj.strName;
        SDWInfo.text = Obj.strContent1;
    }

    public void OnDrawBookitem()
    {
        // With no book equipped (-1), the popup is not opened at all.
        if (XmlDataManager.inst().GetChar().BookEquipIndex == -1)
            return;

        this.gameObject.SetActive(true);

        CharImg.sprite = CharInfoSetting.current.GetBookSprite(XmlDataManager.inst().GetChar().BookEquipIndex);

        ITEMOBJECT Obj = ItemManager.current.GetItemInfo(ITEMTYPE.BOOK, XmlDataManager.inst().GetChar().BookEquipIndex);

        ItemName.text = Obj.strName;
        SDWInfo.text = Obj.strContent1;

    }

    public void OnDrawBookitem(int iIndex)
    {
        this.gameObject.SetActive(true);

        CharImg.sprite = CharInfoSetting.current.GetBookSprite(iIndex);
        ITEMOBJECT Obj = ItemManager.current.GetItemInfo(ITEMTYPE.BOOK, iIndex);

        ItemName.text = Obj.strName;
        SDWInfo.text = Obj.strContent1;
    }

    /// <summary>
    /// Drop items take both picture and text from RewardItem and do not go through ItemManager.
    /// </summary>
    public void OnDrawDropitem(int iIndex)
    {
        this.gameObject.SetActive(true);

        CharImg.sprite = RewardItem.current.m_ItemSprite[iIndex];

        ItemName.text = RewardItem.current.GetItemMSG(iIndex);

        SDWInfo.text =  RewardItem.current.GetDropInfo(iIndex);
    }

}
