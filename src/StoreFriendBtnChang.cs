/*
 * Sets one friend store button from the inventory each time it is enabled. Only the first FRIEND
 * entry in the list decides the result. A matching serial gives the owned text in Red; any other
 * serial gives the buy text in Blue, and index 10 gets its own label.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoreFriendBtnChang : MonoBehaviour
{
    public int iIndex;
    public Text BtnText;
    public Image BtnColor;
    public Color Blue;
    public Color Red;

    void OnEnable()
    {
        OnDrawUpdate();
    }

    public void OnDrawUpdate()
    {
        System.Collections.Generic.List<ITEMINFO> infoList = XmlDataManager.inst().GetChar().Item;
        for (int i = 0; i < infoList.Count; ++i)
        {
            // Non-FRIEND entries before it set the buy text. With [BOOK, FRIEND 3] and iIndex 3,
            // the text becomes the buy text and then the owned text.
            if (infoList[i].Type == (int)ITEMTYPE.FRIEND)
            {
                if (infoList[i].ItemSN == iIndex)
                {
                    BtnText.text = LanguageMgr.current.GetMsg(1373); //"장착함";
                    BtnColor.color = Red;
                }
                else
                {
                    BtnText.text = LanguageMgr.current.GetMsg(1345); //"구매";
                    BtnColor.color = Blue;

                    //  인덱스 10번은 친구 추가 버턴이다. 별다른 처리를 해준당. 
                    if (iIndex == 10)
                    {
                        BtnText.text = LanguageMgr.current.GetMsg(1346);//친구 추가";
                    }
                    BtnColor.color = Blue;
                }
                return;
            }
            else
            {
                BtnText.text = LanguageMgr.current.GetMsg(1345);//"구매";
                BtnColor.color = Blue;
            }
        }

        // Reached only when no FRIEND entry exists. Index 10 swaps in its own label only if the
        // text already equals the buy text, so an empty inventory keeps whatever the button
        // showed.
        if (iIndex == 10 )
        {
            if (BtnText.text == LanguageMgr.current.GetMsg(1345))
            {
                BtnText.text = LanguageMgr.current.GetMsg(1346);//친구 추가";
            }
            BtnColor.color = Blue;
        }


    }
}
