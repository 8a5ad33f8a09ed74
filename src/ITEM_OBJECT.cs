/*
 * Defines an item record with a category, numeric price and value fields and text fields, plus
 * enums for item categories and ranking scopes.
 */
using UnityEngine;

public struct ITEMOBJECT
{
    public ITEMTYPE Type;
    public int iSN;
    public int iPrice;
    public int iBread;
    public float fSDW;
    public float fBuySDW;
    public string strName;
    public string strContent1;
    public string strContent2;
}



public enum ITEMTYPE
{
    DRESS,
    BOOTY,
    BOOK,
    FRIEND,
    ALBA,
    TRAINING
}


public enum RANK_TYPE
{
    /// <summary>
    /// RANKALL is zero; the other scopes follow as one, two and three.
    /// </summary>
    RANKALL = 0,
    RANDONG,
    RANGU,
    RANSI
}
