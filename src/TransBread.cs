/*
 * Exchanges between SoBread and Bread. Select 1 turns one SoBread into 10 Bread, and any other
 * value turns 11 Bread into one SoBread. OnSetIndex sets Select and the prompt text, so it must
 * run before OnClick.
 */
using UnityEngine;

using UnityEngine.UI;

public class TransBread : MonoBehaviour {

    public DrawMsg Draw;

    public int Select;

    public Text Msg;

    public void OnSetIndex(int iIndex)
    {
        Select = iIndex;
        if (Select == 1)
            Msg.text = LanguageMgr.current.GetMsg(1320);
        else
            Msg.text = LanguageMgr.current.GetMsg(1323);
    }

    public void OnClick()
    {
        if (Select == 1)
            OnChangeSo1toBread10();
        else
            OnBread11ChangeSo1();
    }

    /// <summary>
    /// Needs at least one SoBread. For example, SoBread 2 and Bread 5 become 1 and 15. Otherwise it
    /// shows message 1751 and changes nothing.
    /// </summary>
    void OnChangeSo1toBread10()
    {
        if (XmlDataManager.inst().GetChar().SoBread >= 1)
        {
            XmlDataManager.inst().GetChar().Bread += 10;
            XmlDataManager.inst().GetChar().SoBread -= 1;
            PlayerData.current.PlayerDataSave();

            XmlDataManager.inst().SetSaveData();
            Draw.OnSystemMessage( LanguageMgr.current.GetMsg(1750));

        }
        else
        {
            Draw.OnSystemMessage(LanguageMgr.current.GetMsg(1751));
        }
    }

    /// <summary>
    /// Needs at least 11 Bread. Bread 11 becomes 0 and SoBread goes up by one; at 10 Bread it shows
    /// message 1752 and changes nothing. A round trip through both exchanges costs one Bread.
    /// </summary>
    void OnBread11ChangeSo1()
    {
        if (XmlDataManager.inst().GetChar().Bread >= 11)
        {
            XmlDataManager.inst().GetChar().Bread -= 11;
            XmlDataManager.inst().GetChar().SoBread += 1;

            XmlDataManager.inst().SetSaveData();
            PlayerData.current.PlayerDataSave();
            Draw.OnSystemMessage(LanguageMgr.current.GetMsg(1750));

        }
        else
        {
            Draw.OnSystemMessage(LanguageMgr.current.GetMsg(1752));
        }
    }

    void Start()
    {

    }

    void Update()
    {

    }
}
