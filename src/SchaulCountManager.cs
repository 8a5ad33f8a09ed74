/*
 * When enabled, writes the count of each recorded event of type DayEventTypeIdx, plus a localized
 * suffix, into the label at that entry's ItemSN.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SchaulCountManager : MonoBehaviour
{
    public Text[] CountTxt;

    public int DayEventTypeIdx; // 1:알바, 2:특훈, 3:대결, 4:이성 이벤트, 5: 죽음 
    void OnEnable()
    {
        List<CountINFO> Count = XmlDataManager.inst().GetChar().Count;
        for (int i = 0; i < Count.Count; i++)
        {
            if (Count[i].Type == DayEventTypeIdx)
            {
                // ItemSN is used directly as an array index, so CountTxt needs a slot for each
                // ItemSN of this type; a later duplicate overwrites an earlier one.
                CountTxt[Count[i].ItemSN].text = Count[i].Count.ToString() + LanguageMgr.current.GetMsg(1807);
            }
        }
    }

    void Update()
    {

    }
}
