/*
 * Tests the weekly schedule and the ads. A week is planned day by day through Plan, started with
 * OnStartPartime, then played by running frames for Week seconds of game time. The checks read the
 * day labels, the HUD, the reward texts, PlayerPrefs counters and the save after a restart. The
 * HUD string lists money, bread, small bread and fatigue, in that order. The ad tests call the
 * AdmobLobbyScript handlers and count interstitials in the engine's captured output.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>The weekly schedule (SchaulMgr) and the ads (AdmobLobbyScript).</summary>
public class ScheduleTests
{
    // Seven days of two 2 s waits in game time, each ending on the first frame past it (a frame is 1/30 s x timeScale).
    const float Week = 7 * 4f + 3f;

    static SchaulMgr Open()
    {
        // Activating the panel runs its enable code before the panel is used.
        GameHost.Open<SchaulMgr>();
        return GameHost.Get<SchaulMgr>();
    }

    /// <summary>Picks for the selected day in turn: "T0" training 0, "R1" rest 1, "P4" part-time job 4.</summary>
    static void Plan(SchaulMgr s, string picks)
    {
        foreach (string p in picks.Split(' '))
        {
            // Only the character after the letter is read, so an index must be a single digit from
            // 0 to 9.
            int i = p[1] - '0';
            // Any letter other than P or T counts as a rest.
            if (p[0] == 'P') s.OnSelectPartime(i);
            else if (p[0] == 'T') s.OnSelectTraining(i);
            else s.OnSelectRest(i);
        }
    }

    static string Msg() { return GameHost.Get<DrawMsg>().GetComponent<Text>().text; }

    static string M(int n) { return LanguageMgr.current.GetMsg(n); }

    static string Days(SchaulMgr s) { return string.Join(" ", s.m_WeekDayText.Select(t => t.text)); }

    /// <summary>
    /// Keys that were never set count as 0.
    /// </summary>
    static int Pref(string key) { return PlayerPrefs.GetInt(key, 0); }

    static string Hud()
    {
        PlayerData p = GameHost.Get<PlayerData>();
        return string.Join(" ", p.GoldTxt.text, p.BreadTxt.text, p.SoBreadTxt.text, p.FatigueTxt.text);
    }

    [Fact]
    public void AWeekIsPlannedDayByDayAndPopEndDayClearsTheLastPlannedDay()
    {
        GameHost.Start();
        SchaulMgr s = Open();
        // With no day planned, starting shows the empty-schedule message and keeps MainSelectWin
        // closed.
        s.OnSchaulStart();
        Assert.Equal("비어있는 스케줄이 존재합니다. 나머지 스케줄을 채워주세요!", Msg());
        Assert.False(s.MainSelectWin.activeSelf);

        // Selecting day 3 first puts the first pick under the fourth label. The following six
        // picks fill the remaining days, so all seven labels end up named.
        s.OnSelectDay(3);
        Plan(s, "T0");
        Assert.Equal("미등록 미등록 미등록 목 미등록 미등록 미등록", Days(s));

        Plan(s, "T1 R0 P0 P1 R1 T2");
        Assert.Equal("월 화 수 목 금 토 일", Days(s));
        Assert.Equal("25", s.PreViewTired.text);  // 10-10+10+10+15-20+10
        // Here PopEndDay unregisters the seventh day. One more rest fills it, and the week can
        // start.
        s.PopEndDay();
        Assert.Equal("월 화 수 목 금 토 미등록", Days(s));
        Plan(s, "R0");
        s.OnSchaulStart();
        Assert.True(s.MainSelectWin.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void APickIsRefusedBelowItsStatOrWhenTheWeekWouldCostMoreMoneyThanThePlayerHas()
    {
        // A fresh save has 100,000 money and every stat at 0.
        GameHost.Start();
        SchaulMgr s = Open();
        // Part-time job 4 and training 3 are each refused because a stat is too low, each with its
        // own message.
        Plan(s, "P4");
        Assert.Equal(M(1445), Msg());
        Plan(s, "T3");
        Assert.Equal(M(1449), Msg());
        GameHost.Save.STR = 200;
        Plan(s, "T3");                        // -50000
        Plan(s, "T4");                        // AGI 0 < 250
        Assert.Equal(M(1450), Msg());
        Plan(s, "T0 T0 R1");                  // -100000 in all: exactly what the player has
        // After the four picks that use up the 100,000, both another training 0 and a rest 1 are
        // refused with their own messages, and only four days stay filled.
        Plan(s, "T0");
        Assert.Equal(M(1781), Msg());
        Plan(s, "R1");
        Assert.Equal(M(1783), Msg());
        Assert.Equal("월 화 수 목 미등록 미등록 미등록", Days(s));

        // With the lower Japanese thresholds, STR 70 is enough for training 3, while training 6 is
        // refused.
        GameHost.Start(null, SystemLanguage.Japanese);  // lower training thresholds
        s = Open();
        GameHost.Save.STR = 70;
        Plan(s, "T3 T6");
        Assert.Equal(M(1452), Msg());
        // The day labels come from the message table: day 0 holds message 1408 and day 1, left
        // unfilled, holds message 1362.
        Assert.Equal(new[] { M(1408), M(1362) }, new[] { s.m_WeekDayText[0].text, s.m_WeekDayText[1].text });
        Assert.Empty(Engine.Errors);
    }

    static void StartRestWeek(SchaulMgr s)
    {
        // Seven rests, then the start. The week's cost and fatigue checks must pass for the
        // current save.
        Plan(s, "R0 R0 R0 R0 R0 R0 R0");
        s.OnStartPartime();
    }

    /// <summary>A week of rests played with a bread (at 5x, to keep the test short).</summary>
    static void RestWeek(SchaulMgr s)
    {
        // Each call adds the bread the week spends, so repeated weeks never run out.
        GameHost.Save.Bread++;
        s.BreadToggle[0].isOn = true;
        StartRestWeek(s);
        GameHost.Wait(Week);
    }

    [Fact]
    public void TheWeekPlaysOverGameTimeThenItsRewardsAreShownAppliedAndSaved()
    {
        string dir = GameHost.Start();
        SchaulMgr s = Open();
        // Two kick entries are added. After the week only the entry with count 9 remains.
        GameHost.Save.GirlK.Add(new GirlKickINFO { KickCount = 9 });
        GameHost.Save.GirlK.Add(new GirlKickINFO { KickCount = 8 });
        Plan(s, "T0 T0 R0 P0 P1 T1 R1");
        s.OnSchaulStart();
        s.OnStartPartime();
        // No bread was chosen, so the week plays at normal speed.
        Assert.Equal(1f, Time.timeScale);
        GameHost.Wait(10);
        // At about 4 s per day, 10 s puts the week on day 3. The HUD is still unchanged because
        // the rewards are applied at the end.
        Assert.Equal("3일", s.PlayDayText.text);
        Assert.Equal("100,000 0 0 0%", Hud());

        GameHost.Wait(Week - 10);
        // The week gives STR 4, AGI 2 and 20,000 money, shown as 2만원. Money goes from 100,000 to
        // 120,000 and fatigue to 25.
        Assert.Equal(new[] { "4", "2", "0", "2만원" }, new[] { s.RewardSTR.text, s.RewardAGI.text, s.RewardINT.text, s.RewardMONEY.text });
        Assert.Equal("120,000 0 0 25%", Hud());
        // The finished plan is cleared, and each of the four counters goes from 0 to 1.
        Assert.Equal(string.Join(" ", Enumerable.Repeat("미등록", 7)), Days(s));
        Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { "BookEvent", "DosaEvent", "GirlEvent", "ShowAds" }.Select(Pref));

        GameHost.Start(dir);
        CharacterInfo c = GameHost.Save;
        // After the restart the save holds the stats, money and fatigue, count entries totalling
        // 7, and the single kick entry.
        Assert.Equal(new[] { 4, 2, 120000, 25, 7, 9 }, new[] { c.STR, c.AGI, c.Money, c.Fatigue, c.Count.Sum(n => n.Count), c.GirlK.Single().KickCount });
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheWeekDoesNotStartWithoutTheMoneyTheBreadChosenOrTheFatigueLeft()
    {
        GameHost.Start();
        SchaulMgr s = Open();
        Plan(s, "P0 T0 T0 T0 T0 T0 T0");  // 40000 - 120000, fatigue +70
        // 70000 is short of the net cost 40000 - 120000 = -80000.
        GameHost.Save.Money = 70000;
        s.OnStartPartime();
        Assert.Equal(M(1416), Msg());
        GameHost.Save.Money = 100000;
        // 31 + 70 = 101 is over the limit of 100, so the start is refused.
        GameHost.Save.Fatigue = 31;
        s.OnStartPartime();
        Assert.Equal(M(1419), Msg());
        s.BreadToggle[0].isOn = true;
        s.OnStartPartime();
        Assert.Equal(M(1417), Msg());
        s.BreadToggle[0].isOn = false;
        s.BreadToggle[1].isOn = true;
        s.OnStartPartime();
        Assert.Equal(M(1418), Msg());
        // None of the refusals started the week, so PlayDayText stays empty.
        Assert.True(string.IsNullOrEmpty(s.PlayDayText.text));

        s.BreadToggle[1].isOn = false;
        // 30 + 70 = 100 is allowed, and the week starts on day 1.
        GameHost.Save.Fatigue = 30;
        s.OnStartPartime();
        Assert.Equal("1일", s.PlayDayText.text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ABreadPlaysTheWeekAtFiveTimesWithOnlyTheRestsFatigueASmallBreadAlsoTimesTenTheGains()
    {
        GameHost.Start();
        SchaulMgr s = Open();
        GameHost.Save.Bread = 1;
        GameHost.Save.SoBread = 1;
        GameHost.Save.Fatigue = 30;
        Plan(s, "T0 T0 T1 T2 P0 R0 R1");  // -80000 + 40000 - 10000; fatigue +55 -30
        s.BreadToggle[0].isOn = true;
        s.OnStartPartime();
        // The bread sets the time scale to 5 and is spent at once, so the HUD bread is 0 before
        // the week plays.
        Assert.Equal(5f, Time.timeScale);
        Assert.Equal("100,000 0 1 30%", Hud());
        GameHost.Wait(Week);
        Assert.Equal(1f, Time.timeScale);
        // Money goes from 100,000 to 50,000, and fatigue goes from 30 + 0 - 30 to 0, since only
        // the rests count with bread.
        Assert.Equal("50,000 0 1 0%", Hud());
        // The bread toggle is switched off after the week.
        Assert.False(s.BreadToggle[0].isOn);

        Plan(s, "T0 P0 R0 R0 R0 R0 R0");  // with small bread: -20000 + 400000, STR +20
        s.BreadToggle[1].isOn = true;
        s.OnStartPartime();
        GameHost.Wait(Week);
        // 50,000 - 20,000 + 400,000 = 430,000. STR 24 is the 4 from the first week plus 20.
        Assert.Equal("430,000 0 0 0%", Hud());
        Assert.Equal(new[] { 24, 2, 2 }, new[] { GameHost.Save.STR, GameHost.Save.AGI, GameHost.Save.INT });

        // Both on: the bread is spent, so the week pays as a bread week, not a small bread one.
        GameHost.Save.Bread = 1;
        GameHost.Save.SoBread = 1;
        Plan(s, "T0 P0 R0 R0 R0 R0 R0");  // -20000 + 40000, STR +2
        s.BreadToggle[0].isOn = true;
        s.BreadToggle[1].isOn = true;
        s.OnStartPartime();
        GameHost.Wait(Week);
        // 430,000 - 20,000 + 40,000 = 450,000, and STR 24 + 2 = 26. The small bread is not spent,
        // so it stays at 1.
        Assert.Equal("450,000 0 1 0%", Hud());
        Assert.Equal(26, GameHost.Save.STR);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void InJapaneseTheDayPayTheWeeksCostAndItsMoneyPrintAsUnityPrintsAFloat()
    {
        GameHost.Start(null, SystemLanguage.Japanese);
        SchaulMgr s = Open();
        // In Japanese, part-time job 0 shows a pay of 4000 yen.
        Assert.Equal(M(723) + "4000円, " + M(725) + "10", s.AlbaReward[0].GetComponent<Text>().text);
        Plan(s, "T0 T0 T0 R1 R0 R0 R0");  // -70000, in yen -7000
        s.OnSchaulStart();
        // The -7000 yen cost is printed as -0.7 followed by message 1420.
        Assert.Equal(M(727) + "-0.7" + M(1420), GameHost.Get<MainSelect>().CostText.text);
        s.OnStartPartime();
        GameHost.Wait(Week);
        Assert.Equal("-0.7" + M(1420), s.RewardMONEY.text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void SpeedUpPlaysTheWeekAtFiveTimesAndJapaneseAtTwice()
    {
        GameHost.Start();
        // With SpeedUp set, a rest week plays at 5x. After a Japanese start the same week plays at
        // 2x.
        GameHost.Save.SpeedUp = true;
        StartRestWeek(Open());
        Assert.Equal(5f, Time.timeScale);
        GameHost.Start(null, SystemLanguage.Japanese);
        StartRestWeek(Open());
        Assert.Equal(2f, Time.timeScale);
    }

    [Fact]
    public void AfterAWeekTheCountersOpenTheEventShopTheBookRewardOnlyWithBook10OrTheGirlfriendEvent()
    {
        GameHost.Start();
        SchaulMgr s = Open();
        // After one week DosaEvent 10 opens the event shop, Reward[1], and drops to 0, while
        // BookEvent goes from 5 to 6 and GirlEvent from 3 to 4.
        PlayerPrefs.SetInt("DosaEvent", 10);
        PlayerPrefs.SetInt("BookEvent", 5);
        PlayerPrefs.SetInt("GirlEvent", 3);
        RestWeek(s);
        Assert.True(s.Reward[1].activeSelf);
        Assert.Equal(new[] { 0, 6, 4 }, new[] { "DosaEvent", "BookEvent", "GirlEvent" }.Select(Pref));

        RestWeek(s);  // BookEvent 7 without book 10: the girlfriend calls instead
        Assert.False(s.Reward[0].activeSelf);
        Assert.Equal(M(1477), Msg());
        // The girlfriend call sets GirlEventBool to 2 and FriendTalkCnt to 1.
        Assert.Equal(new[] { 2, 1 }, new[] { Pref("GirlEventBool"), GameHost.Save.FriendTalkCnt });

        // With book 10 owned (item type 2, SN 10), the next week opens Reward[0] and sets
        // BookEvent to 0 and GirlEvent to 1.
        GameHost.Save.Item.Add(new ITEMINFO { Type = 2, ItemSN = 10 });
        RestWeek(s);
        Assert.True(s.Reward[0].activeSelf);
        Assert.Equal(new[] { 2, 0, 1 }, new[] { "DosaEvent", "BookEvent", "GirlEvent" }.Select(Pref));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ARewardedAdGivesOneSavedBreadTheNoRewardAdNoneAndTheScheduleAdOneThatStartsTheWeek()
    {
        string dir = GameHost.Start();
        AdmobLobbyScript ads = GameHost.Get<AdmobLobbyScript>();
        // A rewarded ad adds one bread right away. The no-reward ad then adds none.
        ads.OnBtnUnityAds();
        Assert.Equal("100,000 1 0 0%", Hud());
        ads.OnBtnUnityAdsNoReward();
        Assert.Equal("100,000 1 0 0%", Hud());

        SchaulMgr s = Open();
        Plan(s, "R0 R0 R0 R0 R0 R0 R0");
        s.BreadToggle[0].isOn = true;
        // With bread chosen, the schedule ad starts the week at once. Its bread pays for the week,
        // so the HUD still shows 1, and the restart shows that 1 was saved.
        ads.OnBtnUnityAdsNoReward18();
        Assert.Equal("1일", s.PlayDayText.text);
        Assert.Equal("100,000 1 0 0%", Hud());  // its bread paid for the week
        GameHost.Start(dir);
        Assert.Equal(1, GameHost.Save.Bread);

        // A schedule ad skipped after the no-reward ad leaves the next rewarded ad its saved bread.
        ads = GameHost.Get<AdmobLobbyScript>();
        ads.OnBtnUnityAdsNoReward();
        s = Open();
        Plan(s, "R0 R0 R0 R0 R0 R0 R0");
        s.BreadToggle[0].isOn = true;
        // _ShowOpt is private, so it is read by reflection. That allows its callback to be wrapped
        // so that it reports Skipped.
        ShowOptions options = GameHost.Field<ShowOptions>(ads, "_ShowOpt");
        System.Action<ShowResult> sdk = options.resultCallback;
        options.resultCallback = r => sdk(ShowResult.Skipped);  // the player skips the schedule ad
        ads.OnBtnUnityAdsNoReward18();
        // The original callback is put back before the next ad so that ad finishes normally.
        options.resultCallback = sdk;
        ads.OnBtnUnityAds();
        // After the restart the save holds the 2 breads.
        Assert.Equal("100,000 2 0 0%", Hud());  // a saved bread, and no week started
        GameHost.Start(dir);
        Assert.Equal(2, GameHost.Save.Bread);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void InJapaneseAFinishedAdGivesOneMoreBread()
    {
        GameHost.Start(null, SystemLanguage.Japanese);
        AdmobLobbyScript ads = GameHost.Get<AdmobLobbyScript>();
        ads.OnBtnUnityAds();
        Assert.Equal("100,000 2 0 0%", Hud());
        // Unlike in Korean, the no-reward ad here also adds a bread, taking it from 2 to 3.
        ads.OnBtnUnityAdsNoReward();
        Assert.Equal("100,000 3 0 0%", Hud());
    }

    /// <summary>
    /// Splitting on the marker gives one more piece than the number of times it occurs. For
    /// example, two occurrences give 3 pieces, so the count is 2.
    /// </summary>
    static int Ads(StringWriter seen) { return seen.ToString().Split("InterstitialAd:").Length - 1; }

    [Fact]
    public void TheInterstitialShowsAfterTheTenthWeekThenEveryFifthInKoreanOnlyAndNeverWithAdsItem()
    {
        var seen = new StringWriter();
        // Output is captured for the whole test and restored to the console in the finally block.
        Engine.Output = seen;
        try
        {
            GameHost.Start();
            SchaulMgr s = Open();
            // ShowAds 9 becomes 10 after the week, which shows an interstitial and resets the
            // counter to 5. Weeks 11 to 14 take it back to 9, and week 15 reaches 10 again for the
            // second ad.
            PlayerPrefs.SetInt("ShowAds", 9);
            RestWeek(s);
            Assert.Equal(1, Ads(seen));
            Assert.Equal(5, Pref("ShowAds"));
            for (int week = 11; week <= 14; week++)
                RestWeek(s);
            Assert.Equal(1, Ads(seen));
            RestWeek(s);
            Assert.Equal(2, Ads(seen));

            GameHost.Start(null, SystemLanguage.Japanese);
            s = Open();
            // In Japanese the counter still resets from 10 to 5, but the final count of 2 shows
            // that no interstitial was printed.
            PlayerPrefs.SetInt("ShowAds", 9);
            RestWeek(s);
            Assert.Equal(5, Pref("ShowAds"));

            GameHost.Start();
            s = Open();
            // With AdsItem set, the counter stays at 10 and no interstitial is printed.
            GameHost.Save.AdsItem = true;
            PlayerPrefs.SetInt("ShowAds", 9);
            RestWeek(s);
            Assert.Equal(10, Pref("ShowAds"));
            Assert.Equal(2, Ads(seen));
        }
        finally
        {
            Engine.Output = System.Console.Out;
        }
    }
}
