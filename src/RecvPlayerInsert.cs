/*
 * Fills one ranking row. InsertData writes the name, score, rating, message, an address built from
 * three CitySelect lists, and a logo picked by the city index. InsetBoarder picks the row frame.
 */
using UnityEngine;

using UnityEngine.UI;

public class RecvPlayerInsert : MonoBehaviour
{
    public Text Name;
    public Text SDW;
    public Text FightPoint;
    public Text MSG;
    public Text AdressTxt;
    public Image LogoImage;

    float sdw = 0.0f;


    public Sprite[] m_Sprite;
    public Image BoarderLine;

    /// <summary>
    /// Indexes 1 to 3 map to m_Sprite[0] to m_Sprite[2] on a white tint. Any other value clears the
    /// sprite and uses a fixed flat colour.
    /// </summary>
    public void InsetBoarder(int iIndex)
    {
        BoarderLine.color = Color.white;
        if (iIndex == 1)
        {
            BoarderLine.sprite = m_Sprite[0];
        }
        else if (iIndex == 2)
        {
            BoarderLine.sprite = m_Sprite[1];
        }
        else if (iIndex == 3)
        {
            BoarderLine.sprite = m_Sprite[2];
        }
        else
        {
            BoarderLine.sprite = null;
            BoarderLine.color = new Color(0.741f, 0.820f, 0.680f);
        }
    }

    public void InsertData(string _Name, float _SDW, int City, int Gu, int Dong, string _MSG, string _mmr)
    {
        sdw = _SDW;
        Name.text = _Name;
        // F2 keeps two decimals, so 3.14159 shows as "SDW:3.14".
        SDW.text = "SDW:" + _SDW.ToString("F2");
        FightPoint.text = " 평판:" + _mmr;
        MSG.text = _MSG;
        // City indexes the first list and also selects the second list, and Gu together with City
        // selects the third. Each index must lie inside its list.
        string Adress = CitySelect.GetFirstList()[City] + " " + CitySelect.GetSecondList(City)[Gu] + " " + CitySelect.GetThirdList(City, Gu)[Dong];

        AdressTxt.text = Adress;
        LogoImage.sprite = LocalLogoSprite.current.GetLogoImage(City);
    }
}
