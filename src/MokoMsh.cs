/*
 * Steps through a short dialogue, one message per click, choosing the script from the character's
 * Toon1 value (10, 11 or 12) or, failing those, its AllClear flag. OnEnable resets the counter and
 * calls OnClick once, so the first line appears as soon as the object is shown. Each later OnClick
 * advances one step. The last step writes two lines to the closing panel, hides MsgObj and shows
 * Last. Clicks past the last step match no case and change nothing, and if no condition holds no
 * text is set.
 */
using UnityEngine;
using UnityEngine.UI;
public class MokoMsh : MonoBehaviour {

    public Text msg;
    public GameObject MsgObj;
    public GameObject Last;
    public Text LastToptxt;
    public Text LastBottomtxt;
    /// <summary>
    /// Current step: 0 only between OnEnable's reset and its own OnClick, then 1 and upward.
    /// </summary>
    int iIndex; 
    public void   OnEnable()
    {
        iIndex = 0;
        this.OnClick();
    }
    public void OnClick()
    {
        // Incremented before the switch, so the value tested is the step being shown now.
        iIndex++;
        // Toon1 is tested before AllClear, so a Toon1 of 10, 11 or 12 picks its own script even
        // when AllClear is set.
        if (XmlDataManager.inst().GetChar().Toon1 == 10)
        {
            switch (iIndex)
            {
                case 1:
                    msg.text = LanguageMgr.current.GetMsg(1759);
                    break;
                case 2:
                    msg.text = LanguageMgr.current.GetMsg(1760);
                    break;
                case 3:
                    msg.text = LanguageMgr.current.GetMsg(1761);
                    break;
                case 4:
                    LastToptxt.text = LanguageMgr.current.GetMsg(1762);
                    LastBottomtxt.text = LanguageMgr.current.GetMsg(1763);
                    MsgObj.SetActive(false);
                    Last.SetActive(true);
                    break;
            }
        }
        else if (XmlDataManager.inst().GetChar().Toon1 == 11)
        {
            switch (iIndex)
            {
                case 1:
                    msg.text = LanguageMgr.current.GetMsg(1764);
                    break;
                case 2:
                    msg.text = LanguageMgr.current.GetMsg(1765);
                    break;
                case 3:
                    msg.text = LanguageMgr.current.GetMsg(1766);
                    break;
                case 4:
                    LastToptxt.text = LanguageMgr.current.GetMsg(1767);
                    LastBottomtxt.text = LanguageMgr.current.GetMsg(1768);
                    MsgObj.SetActive(false);
                    Last.SetActive(true);
                    break;
            }
        }
        else if (XmlDataManager.inst().GetChar().Toon1 == 12)
        {
            // This script has six message steps before its closing step 7, while the others have
            // three before step 4.
            switch (iIndex)
            {
                case 1:
                    msg.text = LanguageMgr.current.GetMsg(1769);
                    break;
                case 2:
                    msg.text = LanguageMgr.current.GetMsg(1770);
                    break;
                case 3:
                    msg.text = LanguageMgr.current.GetMsg(1771);
                    break;
                case 4:
                    msg.text = LanguageMgr.current.GetMsg(1772);
                    break;
                case 5:
                    msg.text = LanguageMgr.current.GetMsg(1773);
                    break;
                case 6:
                    msg.text = LanguageMgr.current.GetMsg(1774);
                    break;
                case 7:
                    LastToptxt.text = LanguageMgr.current.GetMsg(1775);
                    LastBottomtxt.text = LanguageMgr.current.GetMsg(1776);
                    MsgObj.SetActive(false);
                    Last.SetActive(true);
                    break; 
            }
        }
        else if (XmlDataManager.inst().GetChar().AllClear)
        {
            switch (iIndex)
            {
                case 1:
                    msg.text = LanguageMgr.current.GetMsg(1753);
                    break;
                case 2:
                    msg.text = LanguageMgr.current.GetMsg(1754);
                    break;
                case 3:
                    msg.text = LanguageMgr.current.GetMsg(1755);
                    break;
                case 4:
                    LastToptxt.text = LanguageMgr.current.GetMsg(1756);
                    LastBottomtxt.text = LanguageMgr.current.GetMsg(1758);
                    MsgObj.SetActive(false);
                    Last.SetActive(true);
                    break;
            }
        }
    }
}
