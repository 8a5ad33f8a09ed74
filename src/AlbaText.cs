/*
 * Builds a part-time job's daily-pay label each time the object is enabled. It starts from
 * iDayGold, adds iUpGold for every full 30 recorded counts of this job, caps the result at
 * iMaxDayGold, and writes a language-dependent text into the attached Text component, ending with
 * iFiro.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AlbaText : MonoBehaviour
{
    public int iIndex;
    public int iFiro;
    public int iDayGold;
    public int iUpGold;
    public int iMaxDayGold;

    void OnEnable()
    {
        int iPricsDayGold = iDayGold;
        List<CountINFO> Count = XmlDataManager.inst().GetChar().Count;
        for(int  i = 0; i < Count.Count;i++)
        {
            // Only the first matching entry counts; with no match the base pay stands.
            if(Count[i].Type == (int)SchaulMgr.DayEventType.PART_TIME && Count[i].ItemSN == iIndex) // 알바이고, 알바의 인덱스와 같은것이라면
            {
                // A count of 65 gives 65/30 = 2.17, truncated to 2, so a base of 1000 with iUpGold
                // 200 becomes 1400.
                int iCount = (int)(Count[i].Count / 30.0f);
                iPricsDayGold += iCount * iUpGold;
                break;
            }
        }

        if(iPricsDayGold > iMaxDayGold)
        {
            iPricsDayGold = iMaxDayGold;
        }

        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
        {
          
            // 250000 scales to 2.5 and takes the first branch; 50000 scales to 0.5 and goes to the
            // else branch.
            float fGoldTxt = iPricsDayGold * 0.00001f;
            if (fGoldTxt >= 1.0f)
                this.GetComponent<Text>().text = LanguageMgr.current.GetMsg(723) + fGoldTxt.ToString() + LanguageMgr.current.GetMsg(724) + LanguageMgr.current.GetMsg(725) + iFiro;
            else
            {
                // Rescales 0.5 back to 5000 for display with the yen suffix.
                fGoldTxt = fGoldTxt * 10000;
                this.GetComponent<Text>().text = LanguageMgr.current.GetMsg(723) + fGoldTxt.ToString("G7") +"円, "+ LanguageMgr.current.GetMsg(725) + iFiro;
            }

        }
        else
        {
            float fGoldTxt = iPricsDayGold * 0.0001f;
            this.GetComponent<Text>().text = LanguageMgr.current.GetMsg(723) + fGoldTxt.ToString() + LanguageMgr.current.GetMsg(724) + LanguageMgr.current.GetMsg(725) + iFiro;
        }

      
    }

    void Update()
    {

    }
}
