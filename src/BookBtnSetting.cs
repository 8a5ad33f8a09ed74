/*
 * Fills one book shop entry when it becomes active: picture, name, description and a price line,
 * then colours its button by ownership. OnDrawImage is public so a purchase handler can redraw the
 * button after the inventory changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class BookBtnSetting : MonoBehaviour
{
    public int iIndex;

    public Image ItemImage;
    public Text Name;
    public Text Price;
    public Text Msg;
    public Text BtnText;
    public Image BtnColor;
    public Color Blue;
    public Color Red;

    void OnEnable()
    {

        ItemImage.sprite = CharInfoSetting.current.GetBookSprite(iIndex);
        ITEMOBJECT itemInfo = ItemManager.current.GetItemInfo(ITEMTYPE.BOOK, iIndex);
        Name.text = itemInfo.strName;
        Msg.text = itemInfo.strContent2;
        // The gold price is scaled by 0.0001 before printing, so an iPrice of 25000 shows as
        // "2.5". The bread price follows between two localized fragments.
        Price.text = (itemInfo.iPrice * 0.0001f).ToString() + LanguageMgr.current.GetMsg(1277) + itemInfo.iBread + LanguageMgr.current.GetMsg(1278);
        OnDrawImage();
    }

    public void OnDrawImage()
    {
        System.Collections.Generic.List<ITEMINFO> infoList = XmlDataManager.inst().GetChar().Item;
        for (int i = 0; i < infoList.Count; ++i)
        {
            // Stops at the first BOOK entry with this serial; with no match the button falls
            // through to the unowned text and Blue.
            if (infoList[i].Type == (int)ITEMTYPE.BOOK && infoList[i].ItemSN == iIndex)
            {
                BtnText.text = LanguageMgr.current.GetMsg(1685);
                BtnColor.color = Red;
                return;
            }
        }

        BtnText.text = LanguageMgr.current.GetMsg(1684); //"구매";
        BtnColor.color = Blue;


    }
}
