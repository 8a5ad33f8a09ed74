/*
 * Picks one of nineteen localized tips at random and writes it into the Text component on the same
 * GameObject when the object starts. The tip is chosen once and stays until the object is created
 * again.
 */
using UnityEngine;
using UnityEngine.UI;



public class ToolTip : MonoBehaviour
{

    /// <summary>
    /// Each case maps to message id 1727 plus the index, so index 0 gives 1727, index 5 gives 1732
    /// and index 18 gives 1745. The empty starting value would be returned only for an index
    /// outside 0 to 18, which the range never produces.
    /// </summary>
    string GetTip()
    {
        // Random.Range with ints excludes the maximum, so cases 0 to 18 are picked.
        int iIndex = Random.Range(0, 19);

        string ReturnString = string.Empty;

        switch (iIndex)
        {
            case 0:
                ReturnString = (LanguageMgr.current.GetMsg(1727));
                break;
            case 1:
                ReturnString = (LanguageMgr.current.GetMsg(1728));
                break;
            case 2:
                ReturnString = (LanguageMgr.current.GetMsg(1729));
                break;
            case 3:
                ReturnString = (LanguageMgr.current.GetMsg(1730));
                break;
            case 4:
                ReturnString = (LanguageMgr.current.GetMsg(1731));
                break;
            case 5:
                ReturnString = (LanguageMgr.current.GetMsg(1732));
                break;
            case 6:
                ReturnString = (LanguageMgr.current.GetMsg(1733));
                break;
            case 7:
                ReturnString = (LanguageMgr.current.GetMsg(1734));
                break;
            case 8:
                ReturnString = (LanguageMgr.current.GetMsg(1735));
                break;
            case 9:
                ReturnString = (LanguageMgr.current.GetMsg(1736));
                break;
            case 10:
                ReturnString = (LanguageMgr.current.GetMsg(1737));
                break;
            case 11:
                ReturnString = (LanguageMgr.current.GetMsg(1738));
                break;
            case 12:
                ReturnString = (LanguageMgr.current.GetMsg(1739));
                break;
            case 13:
                ReturnString = (LanguageMgr.current.GetMsg(1740));
                break;
            case 14:
                ReturnString = (LanguageMgr.current.GetMsg(1741));
                break;
            case 15:
                ReturnString = (LanguageMgr.current.GetMsg(1742));
                break;
            case 16:
                ReturnString = (LanguageMgr.current.GetMsg(1743));
                break;
            case 17:
                ReturnString = (LanguageMgr.current.GetMsg(1744));
                break;
            case 18:
                ReturnString = (LanguageMgr.current.GetMsg(1745));
                break;
        }
        return ReturnString;
    }

    void Start()
    {
        // Start runs once per object, so the text does not change while the object stays alive. A
        // Text component must sit on this same GameObject.
        GetComponent<Text>().text = GetTip();
    }
}
