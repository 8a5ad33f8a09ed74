/*
 * Shows one DRESS shop entry. On enable it fills picture, name, description and a price line, then
 * OnDrawImage sets the button text and colour from whether a DRESS with this serial is owned.
 * BookItemBuy calls OnDrawImage on these entries after a purchase.
 */
using UnityEngine;
using UnityEngine.UI;

public class DressBtnSetting : MonoBehaviour {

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

        ItemImage.sprite = CharInfoSetting.current.GetDressSprite(iIndex);
        ITEMOBJECT itemInfo = ItemManager.current.GetItemInfo(ITEMTYPE.DRESS, iIndex);
        Name.text = itemInfo.strName;
        Msg.text = itemInfo.strContent2;
        // Scaling by 0.0001 turns an iPrice of 15000 into "1.5".
        string Gold = (itemInfo.iPrice * 0.0001f).ToString();
        Price.text = Gold + LanguageMgr.current.GetMsg(1277) + itemInfo.iBread + LanguageMgr.current.GetMsg(1278);
        OnDrawImage();
    }

    public void OnDrawImage()
    {
        System.Collections.Generic.List<ITEMINFO> infoList = XmlDataManager.inst().GetChar().Item;
        for (int i = 0; i < infoList.Count; ++i)
        {
            // The first matching DRESS entry returns early. Without a match the unowned text and
            // Blue are applied below.
            if (infoList[i].Type == (int)ITEMTYPE.DRESS && infoList[i].ItemSN == iIndex)
            {
                BtnText.text = LanguageMgr.current.GetMsg(1673); //구매함";
                BtnColor.color = Red;
                return;
            }
        }

        BtnText.text = LanguageMgr.current.GetMsg(1675);//"구매";
        BtnColor.color = Blue;


    }
}
