/*
 * Lets the player plan a seven-day week of part-time jobs, training and rest, checks that plan
 * against the character's stats, money and fatigue, then plays it out day by day and applies the
 * results. The plan lives in m_iDayInfoArr. The OnSelect* handlers write one slot at
 * m_iSelectDayIndex, validate it through GetStatePred and GetGold, and roll it back on failure,
 * while WeekRefresh redraws the week and moves the selection to the next empty day. OnStartPartime
 * spends bread, saves and starts the SchaulLoop coroutine, which animates each day, collects stat
 * gains and hands them to RewardWindow. After the week the plan is cleared, event and ad counters
 * in PlayerPrefs advance, and the character data is saved.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Advertisements;
using FreeNet;

public class SchaulMgr : MonoBehaviour
{
    /// <summary>
    /// NULL is the first member, so its value is 0, which is what a cleared or newly allocated slot
    /// holds; every test for an empty day depends on that.
    /// </summary>
    public enum DayEventType
    { NULL, PART_TIME, REST, TRAINING };

    /// <summary>
    /// One planned day: the activity kind plus iEventIndex, which picks the sprite in the matching
    /// sprite array, the AlbaReward entry, and the case in every cost, fatigue, requirement and
    /// dialogue switch below.
    /// </summary>
    public struct SchaulDayInfo
    {
        public DayEventType Info;
        public int iEventIndex;
    };

    /// <summary>
    /// Stat gains gathered over the week by SchaulLoop; iRewardMoney is not added up there but is
    /// filled in by RewardWindow from GetGold or GetSoGold.
    /// </summary>
    private struct ReWardValue
    {
        public int iRewardStr;
        public int iRewardAgi;
        public int iRewardInt;
        public int iRewardMoney;
    };

    /// <summary>
    /// Seven slots, index 0 to 6, one per day in play order; created in Awake and cleared by
    /// OnResetWeek.
    /// </summary>
    private SchaulDayInfo[] m_iDayInfoArr;
    /// <summary>
    /// Slot that the next OnSelect* call writes. -1 means nothing is selected yet and 0 to 6 is a
    /// day. NextDaySelect sets 7 when no day is empty, and the handlers then return without
    /// writing.
    /// </summary>
    private int m_iSelectDayIndex = -1;

    /// <summary>
    /// Each m_WeekDay index is used directly on the seven-slot array, so it must hold no more than
    /// seven entries; the parent of each Image is expected to carry that day's Toggle.
    /// </summary>
    public Image[] m_WeekDay;
    public Text[] m_WeekDayText;
    public Sprite[] m_DaySprite;

    /// <summary>
    /// Indexed by the iEventIndex of a PART_TIME, TRAINING or REST day in turn, so each array needs
    /// an entry for every index the selection buttons can pass.
    /// </summary>
    public Sprite[] m_AlbaSprite;
    public Sprite[] m_TraSprite;
    public Sprite[] m_RestSprite;

    public GameObject MainSelectWin;
    public Text PreViewTired;

    public GameObject SelectWindow;
    public GameObject PartTiemWindow;
    public GameObject TrainingWindow;

    private bool IsWorking = true;
    /// <summary>
    /// Every validation and event message in this class is shown through its OnSystemMessage.
    /// </summary>
    public DrawMsg ResultMsg;

    public GameObject SchaulAnim;
    public Animator SchaulAnimator;
    private int m_iTmpGold;

    /// <summary>
    /// Entry 0 spends ordinary Bread and entry 1 spends SoBread; either one speeds up playback and
    /// changes how fatigue is applied in RewardWindow.
    /// </summary>
    public Toggle[] BreadToggle;

    public Text PlayDayText;
    public Text PlayTitleText;
    public Text PlayMsgText;

    /// <summary>
    /// Days already played in the running week, 0 to 7; SchaulLoop increments it before using
    /// m_iDayCnt - 1 as the slot index.
    /// </summary>
    private int m_iDayCnt = 0;
    public Text RewardMsgText;
    public Image RewardImage;

    public Image RewardUpImage;
    /// <summary>
    /// SchaulLoop uses entries 0, 1 and 2 next to the STR, AGI and INT training gains, 3 for
    /// part-time days and 4 for rest days.
    /// </summary>
    public Sprite[] m_UpSprite;

    public GameObject ResultWindow;
    public Text RewardSTR;
    public Text RewardAGI;
    public Text RewardINT;
    public Text RewardMONEY;
    /// <summary>
    /// Indexed by part-time iEventIndex; iDayGold is the pay per day that GetGold adds, and
    /// GetSoGold adds ten times that.
    /// </summary>
    public AlbaText[] AlbaReward;
    /// <summary>
    /// Set to the day number, 1 to 7, while the week plays.
    /// </summary>
    public Slider m_SliderBar;
    public AdmobLobbyScript AddShowLobby;
    public FriendMgr FriendManager;
    /// <summary>
    /// At the end of SchaulLoop, entry 1 is shown for the DosaEvent counter and entry 0 for the
    /// BookEvent counter.
    /// </summary>
    public GameObject[] Reward;
    /// <summary>
    /// Awake runs before OnEnable, so the array exists when OnEnable calls OnResetWeek.
    /// </summary>
    private void Awake()
    {
        m_iDayInfoArr = new SchaulDayInfo[7];
    }

    /// <summary>
    /// Clears the slot just before the selected index. That is the last filled day when
    /// NextDaySelect has picked the first empty one. With index 7 (week full) it clears slot 6. A
    /// selection of -1 or 0 is raised to 1, so slot 0 is cleared instead of index -1 being read.
    /// </summary>
    public void PopEndDay()
    {
        if (m_iSelectDayIndex < 1)
            m_iSelectDayIndex = 1;

        m_iDayInfoArr[m_iSelectDayIndex - 1].Info = DayEventType.NULL;
        // The refresh moves the selection to the first empty day, which is this slot when every
        // earlier day is filled.
        WeekRefresh();
    }

    public void OnResetWeek()
    {
        // Array.Clear sets every slot to its default, Info NULL and iEventIndex 0, so the whole
        // plan is empty.
        System.Array.Clear(m_iDayInfoArr, 0, 7);
        // After the clear every slot passes the NULL test. Each toggle that has a parent is
        // switched off and OnSelectDay runs for it, which leaves the selection on the last such
        // index until WeekRefresh moves it.
        for (int i = 0; i < m_WeekDay.Length; ++i)
        {
            if (m_iDayInfoArr[i].Info == DayEventType.NULL &&
                m_WeekDay[i].transform.parent)
            {
                m_WeekDay[i].transform.parent.GetComponent<Toggle>().isOn = false;
                OnSelectDay(i);
            }
        }
        
        // WeekRefresh redraws the empty week and, through NextDaySelect, selects day 0.
        WeekRefresh();
    }

    /// <summary>
    /// Finds the first empty slot in day order and selects it. It returns after that slot even when
    /// its Image has no parent, and then the selection is left unchanged.
    /// </summary>
    public void NextDaySelect()
    {
        for (int i = 0; i < m_WeekDay.Length; ++i)
        {
            if (m_iDayInfoArr[i].Info == DayEventType.NULL)
            {
                if (m_WeekDay[i].transform.parent)
                {
                    m_WeekDay[i].transform.parent.GetComponent<Toggle>().isOn = true;
                    OnSelectDay(i);
                }
                return;
            }
        }
        
        // Reached only when no checked slot is empty; 7 is the "week full" marker that the
        // OnSelect* handlers test for.
        OnSelectDay(7);
    }

    /// <summary>
    /// Opens the main selection window only when all seven days have an activity; otherwise it
    /// shows a system message and leaves the plan as it is.
    /// </summary>
    public void OnSchaulStart()
    {
        for (int i = 0; i < 7; ++i)
        {
            if(m_iDayInfoArr[i].Info == DayEventType.NULL)
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1415));
                return;
            }
        }

        MainSelectWin.SetActive(true);
    }

    /// <summary>
    /// Writes the localized label for day iIndex 0 to 6; any other index leaves the text as it was.
    /// </summary>
    private void WeekText(int iIndex)
    {
        switch(iIndex)
        {
            case 0: m_WeekDayText[iIndex].text = LanguageMgr.current.GetMsg(1408); break;
            case 1: m_WeekDayText[iIndex].text = LanguageMgr.current.GetMsg(1409); break;
            case 2: m_WeekDayText[iIndex].text = LanguageMgr.current.GetMsg(1410); break;
            case 3: m_WeekDayText[iIndex].text = LanguageMgr.current.GetMsg(1411); break;
            case 4: m_WeekDayText[iIndex].text = LanguageMgr.current.GetMsg(1412); break;
            case 5: m_WeekDayText[iIndex].text = LanguageMgr.current.GetMsg(1413); break;
            case 6: m_WeekDayText[iIndex].text = LanguageMgr.current.GetMsg(1414); break;
        }
    }

    /// <summary>
    /// Redraws every day button from the plan and updates the fatigue preview, then moves the
    /// selection on. Each successful OnSelect* call and PopEndDay ends here.
    /// </summary>
    private void WeekRefresh()
    {
        // The preview is current Fatigue plus the plan's net change. For example, Fatigue 30 with
        // two part-time index 0 days (+10 each) and a rest index 1 day (-20) previews 30 + 20 - 20
        // = 30. Unlike the value RewardWindow stores, it is not clamped here.
        PreViewTired.text = (XmlDataManager.inst().GetChar().Fatigue + GetTired()).ToString();

        for(int i = 0; i < m_WeekDay.Length; ++i)
        {
            if (m_iDayInfoArr[i].Info == DayEventType.TRAINING)
            {   
                m_WeekDay[i].sprite = m_TraSprite[m_iDayInfoArr[i].iEventIndex];
                WeekText(i);
            }
            else if (m_iDayInfoArr[i].Info == DayEventType.PART_TIME)
            {
                m_WeekDay[i].sprite = m_AlbaSprite[m_iDayInfoArr[i].iEventIndex];
                WeekText(i);
            }
            else if (m_iDayInfoArr[i].Info == DayEventType.REST)
            {
                m_WeekDay[i].sprite = m_RestSprite[m_iDayInfoArr[i].iEventIndex];
                WeekText(i);
            }
            else
            {
                // An empty day falls back to the first day sprite and a generic label instead of
                // its weekday name.
                m_WeekDay[i].sprite = m_DaySprite[0];
                m_WeekDayText[i].text = LanguageMgr.current.GetMsg(1362);
            }
        }

        // Called last so the selection follows the refreshed plan; this is what makes consecutive
        // choices fill the week in order.
        NextDaySelect();
    }

    /// <summary>
    /// The plan starts empty each time the panel is enabled.
    /// </summary>
    private void OnEnable()
    {
        OnResetWeek();   
    }

    /// <summary>
    /// Only records the target slot and swaps windows; nothing is written to the plan until an
    /// OnSelect* handler runs.
    /// </summary>
    public void OnSelectDay(int iSelect)
    {
        m_iSelectDayIndex = iSelect;
        SelectWindow.SetActive(true);
        MainSelectWin.SetActive(false);
    }

    /// <summary>
    /// Sets the selected day to part-time job iSelect, but only if the whole week still meets the
    /// stat requirements; on failure the slot goes back to empty with index 0.
    /// </summary>
    public void OnSelectPartime(int iSelect)//알바 선택
    {
        if (m_iSelectDayIndex == -1)
        {
            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1782));
            return;
        }

        // 7 marks a full week: no slot is written and no message is shown.
        if (m_iSelectDayIndex == 7)
            return;
        
        // The slot is written before validation because GetStatePred reads the requirements from
        // the array, not from an argument.
        m_iDayInfoArr[m_iSelectDayIndex].Info = DayEventType.PART_TIME;
        m_iDayInfoArr[m_iSelectDayIndex].iEventIndex = iSelect;

        // GetStatePred checks all seven slots, not just this one, and shows its own message for
        // each failing day, so no extra message is needed here.
        if (GetStatePred() == false)
        {
            // The rollback restores the same empty state (NULL, index 0) that OnResetWeek
            // produces.
            m_iDayInfoArr[m_iSelectDayIndex].Info = DayEventType.NULL;
            m_iDayInfoArr[m_iSelectDayIndex].iEventIndex = 0;
            return;
        }

        WeekRefresh();
    }

    /// <summary>
    /// Same flow as OnSelectPartime, plus a second check that the week's net gold, including this
    /// training fee, does not take Money below zero.
    /// </summary>
    public void OnSelectTraining(int iSelect)
    {
        if (m_iSelectDayIndex == -1)
        {
            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1782));
            return;
        }

        if (m_iSelectDayIndex == 7)
            return;
        
        m_iDayInfoArr[m_iSelectDayIndex].Info = DayEventType.TRAINING;
        m_iDayInfoArr[m_iSelectDayIndex].iEventIndex = iSelect;

        if (GetStatePred() == false)
        {
            m_iDayInfoArr[m_iSelectDayIndex].Info = DayEventType.NULL;
            m_iDayInfoArr[m_iSelectDayIndex].iEventIndex = 0;
            return;
        }

        // GetGold adds up pay and fees for the whole plan. For example, Money 30000 with one
        // training index 3 day (-50000) and nothing else gives -20000, so the choice is undone.
        // With the Japanese language GetGold returns a tenth, -5000 here, which is still rejected.
        int iTmpGold = XmlDataManager.inst().GetChar().Money + GetGold();
        if(iTmpGold < 0)
        {
            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1781));
            m_iDayInfoArr[m_iSelectDayIndex].Info = DayEventType.NULL;
            m_iDayInfoArr[m_iSelectDayIndex].iEventIndex = 0;
            return;
        }

        WeekRefresh();
    }
    
    /// <summary>
    /// Rest has no stat requirement, so only the gold check applies; a rest day with a fee is
    /// refused when the plan's net gold would go negative.
    /// </summary>
    public void OnSelectRest(int iSelect)
    {
        if (m_iSelectDayIndex == -1)
        {
            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1782));
            return;
        }

        if (m_iSelectDayIndex == 7)
            return;

        m_iDayInfoArr[m_iSelectDayIndex].Info = DayEventType.REST;
        m_iDayInfoArr[m_iSelectDayIndex].iEventIndex = iSelect;

        int iTmpGold = XmlDataManager.inst().GetChar().Money + GetGold();
        if (iTmpGold < 0)
        {
            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1783));
            m_iDayInfoArr[m_iSelectDayIndex].Info = DayEventType.NULL;
            m_iDayInfoArr[m_iSelectDayIndex].iEventIndex = 0;
            return;
        }

        WeekRefresh();
    }

    public int GetTiredInfoList(DayEventType Type, int iIndex)
    {
        return 0;
    }

    /// <summary>
    /// Returns false when any planned day needs more STR, AGI or INT than the character has. The
    /// loop does not stop at the first failure, so each failing day adds its own system message.
    /// </summary>
    public bool GetStatePred()
    {
        bool bPred = true;

        for (int i = 0; i < 7; ++i)
        {
            if (m_iDayInfoArr[i].Info == DayEventType.PART_TIME)
            {
                switch (m_iDayInfoArr[i].iEventIndex)
                {
                    case 0: break;
                    case 1: break;
                    case 2: break;
                        
                    case 3: break;
                    
                    // Part-time indices 4, 5, 7 and 8 need a minimum stat; the other part-time
                    // indices have no requirement.
                    case 4:
                        if (XmlDataManager.inst().GetChar().AGI < 250)
                        {
                            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1445));
                            bPred = false;
                        }
                        break;

                    case 5:
                        if (XmlDataManager.inst().GetChar().INT < 300)
                        {
                            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1446));
                            bPred = false;
                        }
                        break;

                    case 6: break;
                    
                    case 7:

                        if (XmlDataManager.inst().GetChar().AGI < 1500)
                        {
                            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1447));
                            bPred = false;
                        }
                        break;
                    
                    case 8:

                        if (XmlDataManager.inst().GetChar().INT < 3750)
                        {
                            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1448));
                            bPred = false;
                        }
                        break;

                    default: break;
                }
            }
            else if (m_iDayInfoArr[i].Info == DayEventType.TRAINING)
            {
                switch (m_iDayInfoArr[i].iEventIndex)
                {
                    case 0: break;
                    case 1: break;
                    case 2: break;

                    // Training thresholds depend on the language setting and are lower with
                    // Japanese selected. Index 3, for example, needs STR 70 instead of 200, so a
                    // character with STR 150 passes in Japanese and fails otherwise.
                    case 3:

                        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
                        {
                            if (XmlDataManager.inst().GetChar().STR < 70)
                            {
                                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1449));
                                bPred = false;
                            }
                        }

                        else if (XmlDataManager.inst().GetChar().STR < 200)
                        {
                            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1449));
                            bPred = false;
                        }
                        break;
                    
                    case 4: 
                        
                        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
                        {
                            if (XmlDataManager.inst().GetChar().AGI < 70)
                            {
                                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1450));
                                bPred = false;
                            }
                        }

                        else if (XmlDataManager.inst().GetChar().AGI < 250)
                        {
                            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1450));
                            bPred = false;
                        }
                        break;

                    case 5:

                        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
                        {
                            if (XmlDataManager.inst().GetChar().INT < 120)
                            {
                                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1451));
                                bPred = false;
                            }
                        }

                        else if (XmlDataManager.inst().GetChar().INT < 300)
                        {
                            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1451));
                            bPred = false;
                        }
                        break;

                    case 6:

                        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
                        {
                            if (XmlDataManager.inst().GetChar().STR < 500)
                            {
                                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1452));
                                bPred = false;
                            }
                        }

                        else if (XmlDataManager.inst().GetChar().STR < 2500)
                        {
                            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1452));
                            bPred = false;
                        }
                        break;
                    
                    case 7:

                        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
                        {
                            if (XmlDataManager.inst().GetChar().AGI < 500)
                            {
                                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1453));
                                bPred = false;
                            }
                        }

                        else if (XmlDataManager.inst().GetChar().AGI < 1750)
                        {
                            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1453));
                            bPred = false;
                        }
                        break;
                    
                    case 8:

                        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
                        {
                            if (XmlDataManager.inst().GetChar().INT < 800)
                            {
                                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1454));
                                bPred = false;
                            }
                        }

                        else if (XmlDataManager.inst().GetChar().INT < 1000)
                        {
                            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1454));
                            bPred = false;
                        }
                        break;

                    default: break;
                }
            }
            else if (m_iDayInfoArr[i].Info == DayEventType.REST)
            {
                switch (m_iDayInfoArr[i].iEventIndex)
                {
                    case 0: break;
                    case 1: break;
                    case 2: break;
                    case 3: break;
                }
            }
        }

        // Also true for an empty plan, because empty slots add no requirement.
        return bPred;
    }

    /// <summary>
    /// Net fatigue change of the plan: part-time and training add, rest subtracts. Example:
    /// part-time index 8 (+50), training index 6 (+100) and rest index 3 (-100) give +50. A
    /// part-time index outside 0 to 8 counts as +10, and a rest index outside 0 to 3 adds nothing.
    /// </summary>
    public int GetTired()
    {
        int iTired = 0;

        for (int i = 0; i < 7; ++i)
        {
            if (m_iDayInfoArr[i].Info == DayEventType.PART_TIME)
            {
                switch (m_iDayInfoArr[i].iEventIndex)
                {
                    case 0: iTired += 10; break;
                    case 1: iTired += 15; break;
                    case 2: iTired += 20; break;
                    case 3: iTired += 20; break;
                    case 4: iTired += 15; break;
                    case 5: iTired += 20; break;
                    case 6: iTired += 10; break;
                    case 7: iTired += 15; break;
                    case 8: iTired += 50; break;

                    default: iTired += 10; break;
                }
            }
            else if (m_iDayInfoArr[i].Info == DayEventType.TRAINING)
            {
                // Training index 6 is the only training that costs more than 10 fatigue.
                if(m_iDayInfoArr[i].iEventIndex == 6)
                    iTired += 100;
                else
                    iTired += 10;
            }
            else if (m_iDayInfoArr[i].Info == DayEventType.REST)
            {
                switch (m_iDayInfoArr[i].iEventIndex)
                {
                    case 0: iTired -= 10; break;
                    case 1: iTired -= 20; break;
                    case 2: iTired -= 50; break;
                    case 3: iTired -= 100; break;
                }
            }
        }

        return iTired;
    }

    /// <summary>
    /// Only the rest reductions, so the result is zero or negative; RewardWindow uses it when bread
    /// was eaten, so that work and training add no fatigue.
    /// </summary>
    public int GetTiredRest()
    {
        int iTired = 0;

        for (int i = 0; i < 7; ++i)
        {
            if (m_iDayInfoArr[i].Info == DayEventType.REST)
            {
                switch (m_iDayInfoArr[i].iEventIndex)
                {
                    case 0: iTired -= 10; break;
                    case 1: iTired -= 20; break;
                    case 2: iTired -= 50; break;
                    case 3: iTired -= 100; break;
                }
            }
        }

        return iTired;
    }

    /// <summary>
    /// Net gold of the plan: part-time pay from AlbaReward minus training and rest fees. Example:
    /// rest index 1 (-10000) plus training index 3 (-50000) gives -60000.
    /// </summary>
    public int GetGold()
    {
        int iGold = 0;

        for (int i = 0; i < 7; ++i)
        {
            if (m_iDayInfoArr[i].Info == DayEventType.REST)
            {
                switch (m_iDayInfoArr[i].iEventIndex)
                {
                    case 0: iGold += 0; break;
                    case 1: iGold -= 10000; break;
                    case 2: iGold -= 200000; break;
                    case 3: iGold -= 500000; break;
                }
            }
            else if (m_iDayInfoArr[i].Info == DayEventType.PART_TIME)
            {
                // AlbaReward needs an entry for every part-time index in use, or this indexing
                // throws.
                iGold += AlbaReward[m_iDayInfoArr[i].iEventIndex].iDayGold;
            }
            else if (m_iDayInfoArr[i].Info == DayEventType.TRAINING)
            {
                switch (m_iDayInfoArr[i].iEventIndex)
                {
                    case 0: iGold -= 20000; break;
                    case 1: iGold -= 20000; break;
                    case 2: iGold -= 20000; break;
                    case 3: iGold -= 50000; break;
                    case 4: iGold -= 60000; break;
                    case 5: iGold -= 70000; break;
                    case 6: iGold -= 400000; break;
                    case 7: iGold -= 250000; break;
                    case 8: iGold -= 150000; break;
                }
            }
        }

        // The float multiply and the int cast truncate toward zero, so -60000 becomes -6000 and an
        // odd total such as -12345 becomes -1234.
        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
        {
            return (int)(iGold * 0.1f);
        }

        return iGold;
    }

    /// <summary>
    /// Version of GetGold for a week played on SoBread. Part-time pay is multiplied by ten, and
    /// rest indices 2 and 3 cost 100000 and 300000 instead of 200000 and 500000; training fees and
    /// the Japanese scaling are the same.
    /// </summary>
    public int GetSoGold()
    {
        int iGold = 0;

        for (int i = 0; i < 7; ++i)
        {
            if (m_iDayInfoArr[i].Info == DayEventType.REST)
            {
                switch (m_iDayInfoArr[i].iEventIndex)
                {
                    case 0: iGold += 0; break;
                    case 1: iGold -= 10000; break;
                    case 2: iGold -= 100000; break;
                    case 3: iGold -= 300000; break;
                }
            }
            else if (m_iDayInfoArr[i].Info == DayEventType.PART_TIME)
            {
                iGold += AlbaReward[m_iDayInfoArr[i].iEventIndex].iDayGold * 10;
            }
            else if (m_iDayInfoArr[i].Info == DayEventType.TRAINING)
            {
                switch (m_iDayInfoArr[i].iEventIndex)
                {
                    case 0: iGold -= 20000; break;
                    case 1: iGold -= 20000; break;
                    case 2: iGold -= 20000; break;
                    case 3: iGold -= 50000; break;
                    case 4: iGold -= 60000; break;
                    case 5: iGold -= 70000; break;
                    case 6: iGold -= 400000; break;
                    case 7: iGold -= 250000; break;
                    case 8: iGold -= 150000; break;
                }
            }
        }

        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
        {
            return (int)(iGold * 0.1f);
        }

        return iGold;
    }

    /// <summary>
    /// Starts the week only if every day is planned, the plan's gold stays non-negative, and either
    /// bread is spent or the fatigue fits. Bread is deducted before the coroutine starts.
    /// </summary>
    public void OnStartPartime()
    {
        for (int i = 0; i < 7; ++i)
        {
            if (m_iDayInfoArr[i].Info == DayEventType.NULL)
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1415));
                return;
            }
        }

        int iTired = GetTired();
        m_iTmpGold = GetGold();

        // This affordability check uses GetGold in every case, also when SoBread will be eaten and
        // RewardWindow will pay GetSoGold.
        int iTmp = XmlDataManager.inst().GetChar().Money + m_iTmpGold;
        if (iTmp < 0)
        {
            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1416));
            return;
        }

        // Toggle 0 is checked first, so if both toggles are on only ordinary Bread is spent and
        // the other branches are skipped.
        if (BreadToggle[0].isOn == true)
        {
            if (XmlDataManager.inst().GetChar().Bread >= 1)
            {
                XmlDataManager.inst().GetChar().Bread -= 1;
            }
            else
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1417));
                return;
            }
        }
        else if (BreadToggle[1].isOn == true)
        {
            if (XmlDataManager.inst().GetChar().SoBread >= 1)
            {
                XmlDataManager.inst().GetChar().SoBread -= 1;
            }
            else
            {
                ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1418));
                return;
            }
        }
        else if (iTired > (100 - XmlDataManager.inst().GetChar().Fatigue))
        {
            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1419));
            return;
        }

        // Saving here stores the spent bread before the week plays out.
        PlayerData.current.PlayerDataSave();
        SchaulAnim.SetActive(true);

        m_iDayCnt = 0;

        // Started by name, so a StopCoroutine call with the same string can halt it. m_iDayCnt
        // must be reset first, because the loop runs until it reaches 7.
        StartCoroutine("SchaulLoop");
    }

    /// <summary>
    /// While IsWorking is set, both reward indicators fade their alpha back and forth between 0 and
    /// 1 and keep the RGB values set elsewhere.
    /// </summary>
    void Update()
    {
        if (IsWorking)
        {
            // PingPong(Time.time * 1.1, 1) finishes one full fade out and back in about every 1.82
            // seconds of game time. Time.time follows timeScale, so at 5x speed the pulse runs
            // five times faster in real time.
            RewardMsgText.color = new Color(RewardMsgText.color.r, RewardMsgText.color.g, RewardMsgText.color.b,
            Mathf.PingPong(Time.time * 1.1f, 1));

            RewardUpImage.color = new Color(RewardUpImage.color.r, RewardUpImage.color.g, RewardUpImage.color.b,
            Mathf.PingPong(Time.time * 1.1f, 1));
        }
    }

    /// <summary>
    /// Applies the finished week. It picks the payout and multipliers by which bread was eaten,
    /// writes stats, money and fatigue to the character, ages friend entries, saves, shows the
    /// result window and clears the bread toggles. It reads the plan through GetGold and GetTired,
    /// so it must run before OnResetWeek clears it.
    /// </summary>
    private void RewardWindow(ReWardValue _ReWard)
    {
        // Playback may have run at 2x or 5x; the result screen returns to normal speed.
        Time.timeScale = 1.0f;
        // Only a week that spent SoBread gets its multipliers: with both toggles on,
        // OnStartPartime spends the ordinary bread.
        bool bSoBreadSpent = BreadToggle[0].isOn == false && BreadToggle[1].isOn == true;
        if (bSoBreadSpent)
        {
            // Money is recomputed from the plan here and replaces whatever was in
            // _ReWard.iRewardMoney.
            _ReWard.iRewardMoney = GetSoGold();

            // On SoBread, stat gains are multiplied by ten; one training index 6 day (+25 STR),
            // for example, becomes +250.
            _ReWard.iRewardStr = _ReWard.iRewardStr * 10;
            _ReWard.iRewardAgi = _ReWard.iRewardAgi * 10;
            _ReWard.iRewardInt = _ReWard.iRewardInt * 10;
        }
        else
        {
            _ReWard.iRewardMoney = GetGold();
        }

        RewardSTR.text = _ReWard.iRewardStr.ToString();
        RewardAGI.text = _ReWard.iRewardAgi.ToString();
        RewardINT.text = _ReWard.iRewardInt.ToString();

        // The money shown is divided by 10000 and formatted with up to seven significant digits.
        // For example, 250000 shows as 25 followed by the unit text, and -10000 shows as -1.
        RewardMONEY.text = (_ReWard.iRewardMoney * 0.0001f).ToString("G7") + LanguageMgr.current.GetMsg(1420);

        XmlDataManager.inst().GetChar().STR += _ReWard.iRewardStr;
        XmlDataManager.inst().GetChar().AGI += _ReWard.iRewardAgi;
        XmlDataManager.inst().GetChar().INT += _ReWard.iRewardInt;
        XmlDataManager.inst().GetChar().Money += _ReWard.iRewardMoney;

        // Without bread the full planned fatigue is applied. With either bread only the rest
        // reductions count, times ten on SoBread: a rest index 1 day gives -20 normally and -200
        // on SoBread, which is then clamped to 0.
        if (BreadToggle[0].isOn == false && BreadToggle[1].isOn == false)
        {
            XmlDataManager.inst().GetChar().Fatigue += GetTired();
        }
        else
        {
            int iTired = GetTiredRest();
            if (bSoBreadSpent)
            {
                iTired = iTired * 10;
            }
            XmlDataManager.inst().GetChar().Fatigue += iTired;
        }

        // Fatigue is clamped to 0 to 100 after every week, so large rest bonuses cannot leave it
        // negative.
        if (XmlDataManager.inst().GetChar().Fatigue < 0)
            XmlDataManager.inst().GetChar().Fatigue = 0;

        if (XmlDataManager.inst().GetChar().Fatigue > 100)
            XmlDataManager.inst().GetChar().Fatigue = 100;

        // Each entry's KickCount grows by one per finished week, and the entry is dropped once it
        // reaches 10. The index moves on only when nothing was removed, because RemoveAt shifts
        // the next entry into position i.
        List<GirlKickINFO> infoFriend = XmlDataManager.inst().GetChar().GirlK;
        for (int i = 0; i < infoFriend.Count;)
        {
            infoFriend[i].KickCount++;
            if (infoFriend[i].KickCount >= 10)
            {
                infoFriend.RemoveAt(i);
                continue;
            }
            ++i;
        }

        PlayerData.current.PlayerDataSave();
        ResultWindow.SetActive(true);

        // The toggles are cleared only after they have been read above; the speed choice in
        // SchaulLoop and the branches in this method both need them to still hold the player's
        // choice.
        for (int i = 0; i < BreadToggle.Length; ++i)
        {
            BreadToggle[i].isOn = false;
        }
    }

    /// <summary>
    /// Keeps a per-character tally of how often each activity kind and index has been played: it
    /// increments the matching entry or appends a new one with Count 1. Type is stored as the
    /// enum's integer value; OnStartPartime only lets full weeks through, so no NULL day reaches
    /// this during play.
    /// </summary>
    private void AddSchaulCount(DayEventType Type, int SN)
    {
        List<CountINFO> infoCount = XmlDataManager.inst().GetChar().Count;
        for (int i = 0; i < infoCount.Count; ++i)
        {
            if (infoCount[i].Type == (int)Type && infoCount[i].ItemSN == SN)
            {
                infoCount[i].Count++;
                return;
            }
        }

        CountINFO newInfo = new CountINFO();
        newInfo.Type = (int)Type;
        newInfo.ItemSN = SN;
        newInfo.Count = 1;

        XmlDataManager.inst().GetChar().Count.Add(newInfo);
    }

    /// <summary>
    /// Returns a random dialogue line for part-time index EventIndex from the localized messages;
    /// an index outside 0 to 8 gives an empty string.
    /// </summary>
    private string TalkRand(int EventIndex)
    {
        // The int overload of Random.Range excludes the maximum, so iKey is 2 to 9 and each call
        // returns one of eight localized lines.
        int iKey = Random.Range(2, 10);

        switch(EventIndex)
        {
            case 0:
            {
                switch (iKey)
                {
                    case 0: return "최저시급보다 덜 받는다고 생각하지? 다 기분탓이야~";
                    case 1: return "내가 두려운 건 경찰이 아닌 바로 고용노동부야..";
                    case 2: return LanguageMgr.current.GetMsg(497);
                    case 3: return LanguageMgr.current.GetMsg(498);
                    case 4: return LanguageMgr.current.GetMsg(499);
                    case 5: return LanguageMgr.current.GetMsg(500);
                    case 6: return LanguageMgr.current.GetMsg(501);
                    case 7: return LanguageMgr.current.GetMsg(502);
                    case 8: return LanguageMgr.current.GetMsg(503);
                    case 9: return LanguageMgr.current.GetMsg(504);
                    default: break;
                }
                break;
            }
            case 1:
            {
                switch (iKey)
                {
                    case 0: return "전쟁이라도 난겨!? 삐라를 왜 돌려??";
                    case 1: return "그런 일 할빠에 힘 쓰는 일이라도 혀!!";
                    case 2: return LanguageMgr.current.GetMsg(506);
                    case 3: return LanguageMgr.current.GetMsg(507);
                    case 4: return LanguageMgr.current.GetMsg(508);
                    case 5: return LanguageMgr.current.GetMsg(509);
                    case 6: return LanguageMgr.current.GetMsg(510);
                    case 7: return LanguageMgr.current.GetMsg(511);
                    case 8: return LanguageMgr.current.GetMsg(512);
                    case 9: return LanguageMgr.current.GetMsg(513);
                    default: break;
                }
                break;
            }
            case 2:
            {
                switch (iKey)
                {
                    case 0: return "나는 앞에서 바코드를 찍을테니, 넌 상차를 하거라.";
                    case 1: return "이 곳은 도망갈 곳도, 숨을 곳도 없는 생지옥이야.";
                    case 2: return LanguageMgr.current.GetMsg(515);
                    case 3: return LanguageMgr.current.GetMsg(516);
                    case 4: return LanguageMgr.current.GetMsg(517);
                    case 5: return LanguageMgr.current.GetMsg(518);
                    case 6: return LanguageMgr.current.GetMsg(519);
                    case 7: return LanguageMgr.current.GetMsg(520);
                    case 8: return LanguageMgr.current.GetMsg(521);
                    case 9: return LanguageMgr.current.GetMsg(522);
                    default: break;
                }
                break;
            }
            case 3:
            {
                switch (iKey)
                {
                    case 0: return "진지공사한다 생각하고 싸게싸게 퍼 날러!";
                    case 1: return "우리나라는 언제쯤 공사장 인부에 대한 대우를 개선할까...";
                    case 2: return LanguageMgr.current.GetMsg(524);
                    case 3: return LanguageMgr.current.GetMsg(525);
                    case 4: return LanguageMgr.current.GetMsg(526);
                    case 5: return LanguageMgr.current.GetMsg(527);
                    case 6: return LanguageMgr.current.GetMsg(528);
                    case 7: return LanguageMgr.current.GetMsg(529);
                    case 8: return LanguageMgr.current.GetMsg(530);
                    case 9: return LanguageMgr.current.GetMsg(531);
                    default: break;
                }
                break;
            }
            case 4:
            {
                switch (iKey)
                {
                    case 0: return "빨리! 빨리! 더 빨리! 역시 한국은 빨리~빨리!!";
                    case 1: return "빠라빠라빠라밤, 아저씨 좀 비켜봐요!!";
                    case 2: return LanguageMgr.current.GetMsg(533);
                    case 3: return LanguageMgr.current.GetMsg(534);
                    case 4: return LanguageMgr.current.GetMsg(535);
                    case 5: return LanguageMgr.current.GetMsg(536);
                    case 6: return LanguageMgr.current.GetMsg(537);
                    case 7: return LanguageMgr.current.GetMsg(538);
                    case 8: return LanguageMgr.current.GetMsg(539);
                    case 9: return LanguageMgr.current.GetMsg(540);
                    default: break;
                }
                break;
            }
            case 5:
            {
                switch (iKey)
                {
                    case 0: return "네 상상 속 과외선생님은 확실히 아니지?(므흣)";
                    case 1: return "하늘(SKY)을 나는 새가 되고 싶니? 네가 원하지 않아도 세상은 그런 걸 원해. 그러니 하자.";
                    case 2: return LanguageMgr.current.GetMsg(542);
                    case 3: return LanguageMgr.current.GetMsg(543);
                    case 4: return LanguageMgr.current.GetMsg(544);
                    case 5: return LanguageMgr.current.GetMsg(545);
                    case 6: return LanguageMgr.current.GetMsg(546);
                    case 7: return LanguageMgr.current.GetMsg(547);
                    case 8: return LanguageMgr.current.GetMsg(548);
                    case 9: return LanguageMgr.current.GetMsg(549);
                    default: break;
                }
                break;
            }
            case 6:
            {
                switch (iKey)
                {
                    case 0: return "원초적 웃음, 만개해라! 얍! 얍!";
                    case 1: return "이렇게라도 하지 않는 다면, 이곳에선 살아남을 수 없어!";
                    case 2: return LanguageMgr.current.GetMsg(551);
                    case 3: return LanguageMgr.current.GetMsg(552);
                    case 4: return LanguageMgr.current.GetMsg(553);
                    case 5: return LanguageMgr.current.GetMsg(554);
                    case 6: return LanguageMgr.current.GetMsg(555);
                    case 7: return LanguageMgr.current.GetMsg(556);
                    case 8: return LanguageMgr.current.GetMsg(557);
                    case 9: return LanguageMgr.current.GetMsg(558);
                    default: break;
                }
                break;
            }
            case 7:
            {
                switch (iKey)
                {
                    case 0: return "왜 이렇게 안맞아? 세상은 역시 내편이 아니야!! 아오!";
                    case 1: return "나도 우리동네짱이 될거란 말이야! 아오!";
                    case 2: return LanguageMgr.current.GetMsg(560);
                    case 3: return LanguageMgr.current.GetMsg(561);
                    case 4: return LanguageMgr.current.GetMsg(562);
                    case 5: return LanguageMgr.current.GetMsg(563);
                    case 6: return LanguageMgr.current.GetMsg(564);
                    case 7: return LanguageMgr.current.GetMsg(565);
                    case 8: return LanguageMgr.current.GetMsg(566);
                    case 9: return LanguageMgr.current.GetMsg(567);
                    default: break;
                }
                break;
            }
            case 8:
            {
                switch (iKey)
                {
                    case 0: return "그래, 이런식으로 이렇게 투자하면 분명히 성공할꺼야!";
                    case 1: return "역시 난 주식 빼고 다 잘하는 사람들과는 다르군!";
                    case 2: return LanguageMgr.current.GetMsg(569);
                    case 3: return LanguageMgr.current.GetMsg(570);
                    case 4: return LanguageMgr.current.GetMsg(571);
                    case 5: return LanguageMgr.current.GetMsg(572);
                    case 6: return LanguageMgr.current.GetMsg(573);
                    case 7: return LanguageMgr.current.GetMsg(574);
                    case 8: return LanguageMgr.current.GetMsg(575);
                    case 9: return LanguageMgr.current.GetMsg(576);
                    default: break;
                }
                break;
            }
        }

        return string.Empty;
    }

    /// <summary>
    /// Same pattern as TalkRand for training indices 0 to 8, with its own message range; any other
    /// index gives an empty string.
    /// </summary>
    private string TalkRandTra(int EventIndex)
    {
        int iKey = Random.Range(2, 10);

        switch (EventIndex)
        {
            case 0:
                {
                    switch (iKey)
                    {
                        case 0: return "우리 사라니 건드리면, 테이큰 아시아 버전이 나올꺼야.";
                        case 1: return "운동은 어떤 동기부여가 생기느냐가 가장 중요하지, 나는 국저..ㄱ.. 쿨럭!";
                        case 2: return LanguageMgr.current.GetMsg(578);
                        case 3: return LanguageMgr.current.GetMsg(579);
                        case 4: return LanguageMgr.current.GetMsg(580);
                        case 5: return LanguageMgr.current.GetMsg(581);
                        case 6: return LanguageMgr.current.GetMsg(582);
                        case 7: return LanguageMgr.current.GetMsg(583);
                        case 8: return LanguageMgr.current.GetMsg(581);
                        case 9: return LanguageMgr.current.GetMsg(583);
                        default: break;
                    }
                    break;
                }
            case 1:
                {
                    switch (iKey)
                    {
                        case 0: return "인생은 나처럼, 봉주~르 라이프!";
                        case 1: return LanguageMgr.current.GetMsg(585);
                        case 2: return LanguageMgr.current.GetMsg(586);
                        case 3: return LanguageMgr.current.GetMsg(587);
                        case 4: return LanguageMgr.current.GetMsg(588);
                        case 5: return LanguageMgr.current.GetMsg(589);
                        case 6: return LanguageMgr.current.GetMsg(590);
                        case 7: return LanguageMgr.current.GetMsg(591);
                        case 8: return LanguageMgr.current.GetMsg(592);
                        case 9: return LanguageMgr.current.GetMsg(585);
                        default: break;
                    }
                    break;
                }
            case 2:
                {
                    switch (iKey)
                    {
                        case 0: return "욕 잘하게 생겼지만, 절대 그렇지 않습니다. 구라같은거 안쳐요.";
                        case 1: return "수업태도 만점, 성적 쑥쑥~ 역시 최고에요!";
                        case 2: return LanguageMgr.current.GetMsg(594);
                        case 3: return LanguageMgr.current.GetMsg(595);
                        case 4: return LanguageMgr.current.GetMsg(596);
                        case 5: return LanguageMgr.current.GetMsg(597);
                        case 6: return LanguageMgr.current.GetMsg(598);
                        case 7: return LanguageMgr.current.GetMsg(599);
                        case 8: return LanguageMgr.current.GetMsg(600);
                        case 9: return LanguageMgr.current.GetMsg(601);
                        default: break;
                    }
                    break;
                }
            case 3:
                {
                    switch (iKey)
                    {
                        case 0: return "형왔다. 매일 체육관으로 10초안에 텨와라. 1초라도 늦으면..";
                        case 1: return "자신의 몸을 허약하게 방치하는 것 처럼 어리석은 일은 없지! 아뵤~!";
                        case 2: return LanguageMgr.current.GetMsg(603);
                        case 3: return LanguageMgr.current.GetMsg(604);
                        case 4: return LanguageMgr.current.GetMsg(605);
                        case 5: return LanguageMgr.current.GetMsg(606);
                        case 6: return LanguageMgr.current.GetMsg(607);
                        case 7: return LanguageMgr.current.GetMsg(608);
                        case 8: return LanguageMgr.current.GetMsg(609);
                        case 9: return LanguageMgr.current.GetMsg(610);
                        default: break;
                    }
                    break;
                }
            case 4:
                {
                    switch (iKey)
                    {
                        case 0: return "야만~! 세상 가장 빠른 사나이, 바로 나 볼트지!";
                        case 1: return "주인공 자세는 이상해보이지만 분명 운동하는 거야~만!";
                        case 2: return LanguageMgr.current.GetMsg(612);
                        case 3: return LanguageMgr.current.GetMsg(613);
                        case 4: return LanguageMgr.current.GetMsg(614);
                        case 5: return LanguageMgr.current.GetMsg(615);
                        case 6: return LanguageMgr.current.GetMsg(616);
                        case 7: return LanguageMgr.current.GetMsg(617);
                        case 8: return LanguageMgr.current.GetMsg(618);
                        case 9: return LanguageMgr.current.GetMsg(619);
                        default: break;
                    }
                    break;
                }
            case 5:
                {
                    switch (iKey)
                    {
                        case 0: return "싸움을 건 상대가 나보다 강할 때, 꼭 사과(APPLE) 하세요.";
                        case 1: return "스마트한 혁신으로 성공을 원한다면? 지금 이 반도를 탈출하세요!";
                        case 2: return LanguageMgr.current.GetMsg(621);
                        case 3: return LanguageMgr.current.GetMsg(622);
                        case 4: return LanguageMgr.current.GetMsg(623);
                        case 5: return LanguageMgr.current.GetMsg(624);
                        case 6: return LanguageMgr.current.GetMsg(625);
                        case 7: return LanguageMgr.current.GetMsg(626);
                        case 8: return LanguageMgr.current.GetMsg(627);
                        case 9: return LanguageMgr.current.GetMsg(628);
                        default: break;
                    }
                    break;
                }
            case 6:
                {
                    switch (iKey)
                    {
                        case 0: return "이상하리만큼 난 항상 화가 나있다. 끄앙~!";
                        case 1: return "고통이 없으면 얻는 것 또한 없다! 끄앙~!";
                        case 2: return LanguageMgr.current.GetMsg(629);
                        case 3: return LanguageMgr.current.GetMsg(630);
                        case 4: return LanguageMgr.current.GetMsg(631);
                        case 5: return LanguageMgr.current.GetMsg(632);
                        case 6: return LanguageMgr.current.GetMsg(633);
                        case 7: return LanguageMgr.current.GetMsg(634);
                        case 8: return LanguageMgr.current.GetMsg(635);
                        case 9: return LanguageMgr.current.GetMsg(636);
                        default: break;
                    }
                    break;
                }
            case 7:
                {
                    switch (iKey)
                    {
                        case 0: return "세상 가장 빠른 동물은 바로 나 '소닉'(COW NICK) 이지~!";
                        case 1: return "나랑 비슷하게 생긴 친구가 있어, 그 친구는 일본에서 태어났지!";
                        case 2: return LanguageMgr.current.GetMsg(638);
                        case 3: return LanguageMgr.current.GetMsg(639);
                        case 4: return LanguageMgr.current.GetMsg(640);
                        case 5: return LanguageMgr.current.GetMsg(641);
                        case 6: return LanguageMgr.current.GetMsg(642);
                        case 7: return LanguageMgr.current.GetMsg(643);
                        case 8: return LanguageMgr.current.GetMsg(644);
                        case 9: return LanguageMgr.current.GetMsg(645);
                        default: break;
                    }
                    break;
                }
            case 8:
                {
                    switch (iKey)
                    {
                        case 0: return "너에게 가장 강력한 싸움의 기술을 알려주도록 하지. 롸잇나우!";
                        case 1: return "세상을 가장 넓게 볼 수 있는 방법? 정답은 공중부양이지.";
                        case 2: return LanguageMgr.current.GetMsg(647);
                        case 3: return LanguageMgr.current.GetMsg(648);
                        case 4: return LanguageMgr.current.GetMsg(649);
                        case 5: return LanguageMgr.current.GetMsg(650);
                        case 6: return LanguageMgr.current.GetMsg(651);
                        case 7: return LanguageMgr.current.GetMsg(652);
                        case 8: return LanguageMgr.current.GetMsg(653);
                        case 9: return LanguageMgr.current.GetMsg(654);
                        default: break;
                    }
                    break;
                }
        }

        return string.Empty;
    }

    /// <summary>
    /// Same pattern for rest indices 0 to 3; any other index gives an empty string.
    /// </summary>
    private string TalkRandResy(int EventIndex)
    {
        int iKey = Random.Range(2, 10);
        switch (EventIndex)
        {
            case 0:
                {
                    switch (iKey)
                    {
                        case 0: return "하암 역시 집이 최고야";
                        case 1: return "미코..짱..하암...안돼..야매떼구다...사이.";
                        case 2: return LanguageMgr.current.GetMsg(463);
                        case 3: return LanguageMgr.current.GetMsg(463);
                        case 4: return LanguageMgr.current.GetMsg(465);
                        case 5: return LanguageMgr.current.GetMsg(466);
                        case 6: return LanguageMgr.current.GetMsg(467);
                        case 7: return LanguageMgr.current.GetMsg(468);
                        case 8: return LanguageMgr.current.GetMsg(469);
                        case 9: return LanguageMgr.current.GetMsg(470);
                        default: break;
                    }
                    break;
                }
            case 1:
                {
                    switch (iKey)
                    {
                        case 0: return "소환사의 협곡에 오니 이렇게 시원할수가!";
                        case 1: return "브론즈랑은 말도 섞지 말아야지..";
                        case 2: return LanguageMgr.current.GetMsg(471);
                        case 3: return LanguageMgr.current.GetMsg(472);
                        case 4: return LanguageMgr.current.GetMsg(473);
                        case 5: return LanguageMgr.current.GetMsg(474);
                        case 6: return LanguageMgr.current.GetMsg(475);
                        case 7: return LanguageMgr.current.GetMsg(476);
                        case 8: return LanguageMgr.current.GetMsg(477);
                        case 9: return LanguageMgr.current.GetMsg(478);
                        default: break;
                    }
                    break;
                }
            case 2:
                {
                    switch (iKey)
                    {
                        case 0: return "윽..헛헛헛..아저씨..하앗..";
                        case 1: return "거긴..안돼요.. 제발.. 거기만은 흐억.";
                        case 2: return LanguageMgr.current.GetMsg(479);
                        case 3: return LanguageMgr.current.GetMsg(480);
                        case 4: return LanguageMgr.current.GetMsg(481);
                        case 5: return LanguageMgr.current.GetMsg(482);
                        case 6: return LanguageMgr.current.GetMsg(483);
                        case 7: return LanguageMgr.current.GetMsg(484);
                        case 8: return LanguageMgr.current.GetMsg(485);
                        case 9: return LanguageMgr.current.GetMsg(486);
                        default: break;
                    }
                    break;
                }
            case 3:
                {
                    switch (iKey)
                    {
                        case 0: return "칵테일은 역시 무알콜이지!";
                        case 1: return "돈들여서 놀러온 보람이 있네^^";
                        case 2: return LanguageMgr.current.GetMsg(487);
                        case 3: return LanguageMgr.current.GetMsg(488);
                        case 4: return LanguageMgr.current.GetMsg(489);
                        case 5: return LanguageMgr.current.GetMsg(490);
                        case 6: return LanguageMgr.current.GetMsg(491);
                        case 7: return LanguageMgr.current.GetMsg(492);
                        case 8: return LanguageMgr.current.GetMsg(493);
                        case 9: return LanguageMgr.current.GetMsg(494);
                        default: break;
                    }
                    break;
                }
        }

        return string.Empty;
    }

    /// <summary>
    /// Plays the planned week one day per loop pass. It shows titles, dialogue and reward hints and
    /// collects training stat gains in _ReWard. It then settles the week through RewardWindow and
    /// handles the weekly counters, rewards and ads.
    /// </summary>
    IEnumerator SchaulLoop()
    {
        // WaitForSeconds uses scaled time. With bread or SpeedUp each 2-second wait takes 0.4 real
        // seconds, so a day's 4 seconds take 0.8. With Japanese and no bread a day takes 2
        // seconds, and otherwise 4.
        if (BreadToggle[0].isOn || BreadToggle[1].isOn || XmlDataManager.inst().GetChar().SpeedUp == true)
        {
            Time.timeScale = 5.0f;
        }
        else
        {
            if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
            {
                Time.timeScale = 2.0f;
            }
            else
            {
                Time.timeScale = 1.0f;
            }
        }

        SoundManager.current.ChangeSound(SoundManager.PlayList.SCHAUL);

        ReWardValue _ReWard = new ReWardValue();

        while (m_iDayCnt < 7)
        {
            // The arrow indicator starts each day pointing up and red; rest days turn it down and
            // blue further below.
            RewardUpImage.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0f));
            RewardUpImage.color = Color.red;

            SchaulAnimator.SetTrigger("Start");
            // The day count is advanced before it is used, so m_iDayCnt - 1 is the current slot
            // and the slider and day text show 1 to 7.
            m_iDayCnt += 1;
            m_SliderBar.value = m_iDayCnt;

            PlayDayText.text = m_iDayCnt.ToString() + LanguageMgr.current.GetMsg(1414);

            // The tally is made as the day starts, before any wait.
            AddSchaulCount(m_iDayInfoArr[m_iDayCnt - 1].Info, m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);

            // A slot with Info NULL matches no case and only gets the final wait.
            switch (m_iDayInfoArr[m_iDayCnt - 1].Info)
            {
                case DayEventType.PART_TIME:
                    {
                        RewardMsgText.text = LanguageMgr.current.GetMsg(755);
                        RewardImage.sprite = m_UpSprite[3];

                        // All three animator integers are set to -1 before the active one gets its
                        // index, so only the current activity's parameter holds a valid index.
                        SchaulAnimator.SetInteger("Rest", -1);
                        SchaulAnimator.SetInteger("Tra", -1);
                        SchaulAnimator.SetInteger("Alba", m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);

                        switch (m_iDayInfoArr[m_iDayCnt - 1].iEventIndex)
                        {
                            case 0:
                                // The amount shown here is a fixed figure per job, for display;
                                // the money actually paid comes from GetGold or GetSoGold in
                                // RewardWindow.
                                RewardMsgText.text = 4.ToString() + LanguageMgr.current.GetMsg(1420);
                                PlayTitleText.text = LanguageMgr.current.GetMsg(496);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                // Each job shows one line, waits two scaled seconds, then replaces
                                // it with a new random line; the extra wait at the bottom of the
                                // loop gives the second line its time.
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 1:
                                RewardMsgText.text = 5.ToString() + LanguageMgr.current.GetMsg(1420);
                                PlayTitleText.text = LanguageMgr.current.GetMsg(702);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 2:
                                RewardMsgText.text = 7.ToString() + LanguageMgr.current.GetMsg(1420);
                                PlayTitleText.text = LanguageMgr.current.GetMsg(514);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 3:
                                RewardMsgText.text = 10.ToString() + LanguageMgr.current.GetMsg(1420);
                                PlayTitleText.text = LanguageMgr.current.GetMsg(523);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 4:
                                RewardMsgText.text = 15.ToString() + LanguageMgr.current.GetMsg(1420);
                                PlayTitleText.text = LanguageMgr.current.GetMsg(532);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 5:
                                RewardMsgText.text = 20.ToString() + LanguageMgr.current.GetMsg(1420);
                                PlayTitleText.text = LanguageMgr.current.GetMsg(541);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 6:
                                RewardMsgText.text = 20.ToString() + LanguageMgr.current.GetMsg(1420);
                                PlayTitleText.text = LanguageMgr.current.GetMsg(550);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 7:
                                RewardMsgText.text = 30.ToString() + LanguageMgr.current.GetMsg(1420);
                                PlayTitleText.text = LanguageMgr.current.GetMsg(559);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 8:
                                RewardMsgText.text = 50.ToString() + LanguageMgr.current.GetMsg(1420);
                                PlayTitleText.text = LanguageMgr.current.GetMsg(568);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRand(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                        }
                        break;
                    }
                case DayEventType.REST:
                    {
                        // Rest days turn the arrow to point down and colour it blue, since fatigue
                        // drops.
                        RewardUpImage.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 180f));
                        RewardUpImage.color = Color.blue;

                        SchaulAnimator.SetInteger("Rest", -1);
                        SchaulAnimator.SetInteger("Tra", -1);
                        SchaulAnimator.SetInteger("Alba", -1);
                        // Rest is reset together with the others first, then set to this day's
                        // index.
                        SchaulAnimator.SetInteger("Rest", m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                        RewardImage.sprite = m_UpSprite[4];
                        switch (m_iDayInfoArr[m_iDayCnt - 1].iEventIndex)
                        {
                            case 0:
                                // The fatigue reductions shown match GetTired's rest values; they
                                // are applied once, in RewardWindow, not here.
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1361) + "-10";
                                PlayTitleText.text = LanguageMgr.current.GetMsg(683);
                                PlayMsgText.text = TalkRandResy(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandResy(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 1:
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1361) + "-20";
                                PlayTitleText.text = LanguageMgr.current.GetMsg(687);
                                PlayMsgText.text = TalkRandResy(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandResy(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 2:
                                PlayTitleText.text = LanguageMgr.current.GetMsg(690);
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1361) + "-50";
                                PlayMsgText.text = TalkRandResy(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandResy(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 3:
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1361) + "-100";
                                PlayTitleText.text = LanguageMgr.current.GetMsg(694);
                                PlayMsgText.text = TalkRandResy(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandResy(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                        }
                        break;
                    }
                case DayEventType.TRAINING:
                    {
                        SchaulAnimator.SetInteger("Rest", -1);
                        SchaulAnimator.SetInteger("Tra", -1);
                        SchaulAnimator.SetInteger("Alba", -1);
                        SchaulAnimator.SetInteger("Tra", m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                        switch (m_iDayInfoArr[m_iDayCnt - 1].iEventIndex)
                        {
                            case 0:
                                PlayTitleText.text = LanguageMgr.current.GetMsg(577);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                RewardImage.sprite = m_UpSprite[0];
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1701) + "+2";
                                // Training gains add up in _ReWard across days: two index 0 days
                                // and one index 6 day give iRewardStr 2 + 2 + 25 = 29, before any
                                // SoBread multiplier.
                                _ReWard.iRewardStr = _ReWard.iRewardStr + 2;
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 1:
                                PlayTitleText.text = LanguageMgr.current.GetMsg(584);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                RewardImage.sprite = m_UpSprite[1];
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1702) + "+2";
                                _ReWard.iRewardAgi = _ReWard.iRewardAgi + 2;
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 2:
                                PlayTitleText.text = LanguageMgr.current.GetMsg(593);
                                RewardImage.sprite = m_UpSprite[2];
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1703) + "+2";
                                _ReWard.iRewardInt = _ReWard.iRewardInt + 2;
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 3:
                                PlayTitleText.text = LanguageMgr.current.GetMsg(602);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                RewardImage.sprite = m_UpSprite[0];
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1701) + "+5";
                                _ReWard.iRewardStr = _ReWard.iRewardStr + 5;
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 4:
                                PlayTitleText.text = LanguageMgr.current.GetMsg(611);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                RewardImage.sprite = m_UpSprite[1];
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1702) + "+5";
                                _ReWard.iRewardAgi = _ReWard.iRewardAgi + 5;
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 5:
                                PlayTitleText.text = LanguageMgr.current.GetMsg(620);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                RewardImage.sprite = m_UpSprite[2];
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1703) + "+5";
                                _ReWard.iRewardInt = _ReWard.iRewardInt + 5;
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 6:
                                PlayTitleText.text = LanguageMgr.current.GetMsg(655);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                RewardImage.sprite = m_UpSprite[0];
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1701) + "+25";
                                _ReWard.iRewardStr = _ReWard.iRewardStr + 25;
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 7:
                                PlayTitleText.text = LanguageMgr.current.GetMsg(637);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                RewardImage.sprite = m_UpSprite[1];
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1702) + "+15";
                                _ReWard.iRewardAgi = _ReWard.iRewardAgi + 15;
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                            case 8:
                                PlayTitleText.text = LanguageMgr.current.GetMsg(646);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                RewardImage.sprite = m_UpSprite[2];
                                RewardMsgText.text = LanguageMgr.current.GetMsg(1703) + "+10";
                                _ReWard.iRewardInt = _ReWard.iRewardInt + 10;
                                yield return new WaitForSeconds(2.0f);
                                PlayMsgText.text = TalkRandTra(m_iDayInfoArr[m_iDayCnt - 1].iEventIndex);
                                break;
                        }
                        break;
                    }
            }

            // Second wait of each day; with no bread and no speed-up every day lasts about four
            // game seconds.
            yield return new WaitForSeconds(2.0f);
        }

        // Settling must come before OnResetWeek, because RewardWindow reads the plan and the bread
        // toggles.
        RewardWindow(_ReWard);

        // Clears the plan and selects day 0, ready for the next week.
        OnResetWeek();
        SchaulAnim.SetActive(false);

        PlayerData.current.PlayerDataSave();
        CharInfoSetting.current.OnDataUpdate();
        SoundManager.current.ChangeSound(SoundManager.PlayList.HOME);

        // Each finished week adds one to three PlayerPrefs counters that drive the rewards below.
        PlayerPrefs.SetInt("BookEvent", PlayerPrefs.GetInt("BookEvent", 0) + 1);
        PlayerPrefs.SetInt("DosaEvent", PlayerPrefs.GetInt("DosaEvent", 0) + 1);
        PlayerPrefs.SetInt("GirlEvent", PlayerPrefs.GetInt("GirlEvent", 0) + 1);

        bool Bread = false;

        // The Bread flag is set when the inventory holds a BOOK item with ItemSN 10; it gates the
        // BookEvent reward.
        List<ITEMINFO> ItemList = XmlDataManager.inst().GetChar().Item;
        for (int i = 0; i < ItemList.Count; ++i)
        {
            if (ItemList[i].Type == (int)ITEMTYPE.BOOK && ItemList[i].ItemSN == 10)
            {
                Bread = true;
            }
        }

        // At most one reward fires per week, checked in this order, and the counters of branches
        // that did not fire keep growing. Starting from 0, DosaEvent passes 10 in week eleven.
        // BookEvent passes 5 in week six but also needs the item, and GirlEvent passes 3 in week
        // four.
        if (PlayerPrefs.GetInt("DosaEvent", 0) > 10)
        {
            Reward[1].SetActive(true);
            PlayerPrefs.SetInt("DosaEvent", 0);
        }
        else if ((PlayerPrefs.GetInt("BookEvent", 0) > 5) && Bread)
        {
            Reward[0].SetActive(true);
            PlayerPrefs.SetInt("BookEvent", 0);
        }
        else if (PlayerPrefs.GetInt("GirlEvent", 0) > 3)
        {

            PlayerPrefs.SetInt("GirlEvent", 0);
            // GirlEventBool is set and PlayerPrefs are saved right away, before the message and
            // image update.
            PlayerPrefs.SetInt("GirlEventBool", 1);
            PlayerPrefs.Save();

            // Vibration follows the Vivv preference, which counts as on when it was never set.
            if (PlayerPrefs.GetInt("Vivv", 1) == 1)
            {
                Handheld.Vibrate();
            }
            ResultMsg.OnSystemMessage(LanguageMgr.current.GetMsg(1477));
            FriendManager.OnUpdateImage();
        }

        // Once this ad counter reaches 10 and the character has no AdsItem, it drops back to 5, so
        // after the first ad one is due every five weeks. The ad call itself runs only with the
        // Korean language, but the counter resets in any language.
        PlayerPrefs.SetInt("ShowAds", PlayerPrefs.GetInt("ShowAds", 0) + 1);
        if (PlayerPrefs.GetInt("ShowAds", 0) >= 10 && XmlDataManager.inst().GetChar().AdsItem == false)
        {
            PlayerPrefs.SetInt("ShowAds", 5);

            if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Korean)
            {
                AddShowLobby.OnBtnUnityAdMob();
            }
        }

        // Character data is saved first, then PlayerPrefs are flushed, then the temporary save is
        // written.
        XmlDataManager.inst().SetSaveData();
        PlayerPrefs.Save();
        XmlDataManager.inst().SetSaveDataTemp();
    }

}
