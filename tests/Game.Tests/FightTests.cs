/*
 * Tests that drive the game's fight flow through the host. Each test calls Start, sets Save
 * values, reaches live components through Get and then asserts on widget state, on Save, on
 * PlayerPrefs or on the saved XML file. Each one ends by checking that Engine.Errors is empty. The
 * helpers reopen components by toggling their objects off and on, click through the fight dialogue
 * into the tap game, and tap until the reward flag is set. Another helper seeds Engine.Random so
 * that the next roll lands where a test needs it.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static GameHost;

public class FightTests
{
    /// <summary>
    /// The assertions compare against the message table of the current language rather than fixed
    /// text, so they hold in Japanese as well.
    /// </summary>
    static string Msg(int i) { return LanguageMgr.current.GetMsg(i); }

    /// <summary>
    /// Turning an object off and then on changes its activeInHierarchy twice, which the stub passes
    /// to Engine.Propagate. An object that is already inactive changes only once, and one under an
    /// inactive parent does not change at all.
    /// </summary>
    static void Reopen(params Component[] cs)
    {
        foreach (Component c in cs)
        {
            c.gameObject.SetActive(false);
            c.gameObject.SetActive(true);
        }
    }

    /// <summary>Opens the fight panel and clicks through the dialogue into the tap game.</summary>
    static FightClick ToTapGame()
    {
        Open<FightManager>();
        // Four clicks take the dialogue past the enemy's lines; the fatigue test checks that
        // afterwards MessageBox is hidden and FightBox is shown.
        for (int i = 0; i < 4; i++)
            Get<FightManager>().OnClickNext();
        return Get<FightClick>();
    }

    static void TapUntilWon(FightClick tap)
    {
        // The cap of 400 taps, with two frames each, stops a test from hanging, and the assert
        // after the loop fails it if the reward flag never came.
        for (int i = 0; i < 400 && !Field<bool>(tap, "OnReward"); i++)
        {
            tap.OnClick();
            Frames(2);
        }
        Assert.True(Field<bool>(tap, "OnReward"));
    }

    /// <summary>A seed whose first Random.Range(min, max) gives a value the test needs.</summary>
    static void SeedRandom(int min, int max, Func<int, bool> wanted)
    {
        // Tries seeds 0 to 999 and keeps the first whose fresh Random gives a wanted first
        // Next(min, max). Random.Range calls Engine.Random.Next(min, max) when max is above min,
        // so the next Range call with the same bounds gives that value, provided it is the next
        // draw. If no seed fits, First throws.
        Engine.Random = new System.Random(Enumerable.Range(0, 1000).First(s => wanted(new System.Random(s).Next(min, max))));
    }

    [Fact]
    public void StageListShowsAndLocksStagesByStageClearIndex()
    {
        Start();
        StageActive stage = Get<StageActive>();
        ColorChangeBtn btn = Get<ColorChangeBtn>();
        Showsdw sdw = Get<Showsdw>();
        StageClearDisable more = Get<StageClearDisable>();
        // These indexes are the thresholds each widget compares with Save.StageClearIndex.
        stage.iOpenIndex = 3;
        btn.iIndex = 3;
        btn.Normal = Color.white;
        sdw.iIndex = 2;

        // With 2 cleared, stage 3 is hidden behind its block and button 3 is disabled and gray.
        // The SDW label for index 2 still reads ???, so an index equal to the clear count counts
        // as locked there.
        Save.StageClearIndex = 2;
        Reopen(stage, btn, sdw, more);
        Assert.False(stage.gameObject.activeSelf);
        Assert.True(stage.BlockObj.activeSelf);
        Assert.False(btn.GetComponent<Button>().enabled);
        Assert.Equal(Color.gray, btn.GetComponent<Image>().color);
        Assert.Equal("SDW : ???", sdw.GetComponent<Text>().text);
        Assert.All(more.addStageArr.Take(3), o => Assert.False(o.activeSelf));

        // 33 lies above every threshold set here, so all widgets and the first three extra stage
        // objects open.
        Save.StageClearIndex = 33;
        Reopen(stage, btn, sdw, more);
        Assert.True(stage.gameObject.activeSelf);
        Assert.False(stage.BlockObj.activeSelf);
        Assert.True(btn.GetComponent<Button>().enabled);
        Assert.Equal(Color.white, btn.GetComponent<Image>().color);
        Assert.Equal("SDW :" + CharInfoSetting.current.EnemySDW(2), sdw.GetComponent<Text>().text);
        Assert.All(more.addStageArr.Take(3), o => Assert.True(o.activeSelf));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void StoryBBangSpendsOneBreadAndRockPaperScissorsDecidesWhoAttacksFirst()
    {
        Start();
        StoryBBang rps = Get<StoryBBang>();
        FightClick tap = Get<FightClick>();
        // Before any bread is set, spending is refused with message 1393 and the panel closes.
        rps.OnActiveThis(4);
        rps.OnSpendBBang();
        Assert.Equal(Msg(1393), rps.MsgText.text);
        Assert.True(rps.Msg.activeSelf);
        Assert.False(rps.gameObject.activeSelf);

        // In the tutorial the player always wins: first attack, fight 4, window 3.
        Save.Bread = 1;
        // With one bread, spending takes it to 0, updates the bread label and shows the
        // rock-paper-scissors choice.
        rps.OnActiveThis(4);
        rps.OnSpendBBang();
        Assert.Equal(0, Save.Bread);
        Assert.Equal("0", Get<PlayerData>().BreadTxt.text);
        Assert.True(rps.SelectObj.activeSelf);
        // In the tutorial pick 1 wins, with message 1402. Starting then closes the panel, sets
        // fight 4 with FirstAtk 2 and opens window 3.
        rps.OnStartRPS(1);
        Assert.Equal(Msg(1402), rps.RPSResultText.text);
        rps.OnStartClick();
        Assert.False(rps.gameObject.activeSelf);
        Assert.Equal(4, FightManager.m_iFightIndex);
        Assert.Equal(2, tap.FirstAtk);
        Assert.True(Get<WindowActive>().m_WindowList[3].activeSelf);

        // After the tutorial the opponent's pick is random: a draw goes back to the choice, a loss starts weaker.
        Save.TutorialEnd = true;
        Save.Bread = 1;
        rps.OnActiveThis(5);
        rps.OnSpendBBang();
        // The opponent also picks 0, so the result is the draw message 1404, and starting goes
        // back to the choice.
        SeedRandom(0, 3, other => other == 0);
        rps.OnStartRPS(0);
        Assert.Equal(Msg(1404), rps.RPSResultText.text);
        rps.OnStartClick();
        Assert.True(rps.SelectObj.activeSelf);
        // The opponent picks 1 against 0, which loses with message 1407, and the fight starts with
        // FirstAtk 1.
        SeedRandom(0, 3, other => other == 1);
        rps.OnStartRPS(0);
        Assert.Equal(Msg(1407), rps.RPSResultText.text);
        rps.OnStartClick();
        Assert.Equal(5, FightManager.m_iFightIndex);
        Assert.Equal(1, tap.FirstAtk);

        // The other start fights the next stage, with no first attack.
        Save.StageClearIndex = 7;
        // OnFightStart takes the fight index straight from StageClearIndex, so 7 gives fight 7
        // with FirstAtk 0.
        Get<EemySibi>().OnFightStart();
        Assert.Equal(7, FightManager.m_iFightIndex);
        Assert.Equal(0, tap.FirstAtk);

        // At 70 fatigue the panel refuses to open and DrawMsg shows message 0.
        Save.Fatigue = 70;
        rps.OnActiveThis(5);
        Assert.False(rps.gameObject.activeSelf);
        Assert.Equal(Msg(0), Get<DrawMsg>().GetComponent<Text>().text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void FightAddsFatigueRunsTheDialogueIntoTheTapGameWhereAFullGaugeWins()
    {
        Start();
        // Opening the panel adds 10 fatigue, so 60 becomes 70, shown as 70%.
        Save.Fatigue = 60;
        Get<FightManager>().SetFightIdx(2);
        Open<FightManager>();
        FightManager fight = Get<FightManager>();
        Assert.Equal(70, Save.Fatigue);
        Assert.Equal("70%", Get<PlayerData>().FatigueTxt.text);
        Assert.Equal(Msg(12), fight.EnemyName.text);
        Assert.Equal(Msg(13), fight.EnemyText.text);
        Assert.False(fight.FightBox.activeSelf);

        FightClick tap = ToTapGame();
        Assert.Equal(Msg(16), fight.EnemyText.text);
        Assert.False(fight.MessageBox.activeSelf);
        Assert.True(fight.FightBox.activeSelf);
        // The gauge to fill is the enemy's SDW times 100.
        Assert.Equal(CharInfoSetting.current.EnemySDW(2) * 100f, tap.GetComponent<Slider>().maxValue);
        TapUntilWon(tap);
        // A timer still above zero shows that the win came before time ran out.
        Assert.True(tap.m_fTimer > 0f);
        Assert.True(tap.ObjWin.activeSelf);
        Assert.True(Get<FightResultBtn>().gameObject.activeSelf);

        // At 70 fatigue the panel refuses to open.
        Get<FightManager>().gameObject.SetActive(false);
        // The refusal leaves fatigue at 70, so fatigue is only added when the panel actually
        // opens.
        Open<FightManager>();
        Assert.False(fight.gameObject.activeSelf);
        Assert.Equal(Msg(0), Get<DrawMsg>().GetComponent<Text>().text);
        Assert.Equal(70, Save.Fatigue);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TimeoutLosesOnceTheTutorialHasEnded()
    {
        Start();
        Save.StageClearIndex = 13;
        Get<EemySibi>().OnFightStart();
        FightClick tap = ToTapGame();
        // One tap, then 11 seconds: the timer shows 0.00s but no result appears while the tutorial
        // is running.
        tap.OnClick();
        Wait(11f);
        Assert.Equal("0.00s", tap.m_TimerText.text);
        Assert.False(Get<FightResultBtn>().gameObject.activeSelf);

        Save.TutorialEnd = true;
        // Once TutorialEnd is set, the next tick ends the fight as a loss: message 358, fight
        // index -1, no pay, and the clear index unchanged. Money stays at 100000, its starting
        // value.
        Wait(1.1f);
        Assert.True(Get<FightResultBtn>().gameObject.activeSelf);
        Assert.True(tap.ObjLose.activeSelf);
        Assert.False(tap.ObjWin.activeSelf);
        Assert.Equal("0", tap.RewardMONEY.text);
        Assert.Equal(Msg(358), Get<FightResultBtn>().ResultText.text);
        Assert.Equal(-1, FightManager.m_iFightIndex);
        Assert.Equal(13, Save.StageClearIndex);
        Assert.Equal(100000, Save.Money);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AFirstClearPaysWithTheJapaneseBonusAndTheResultWindowSavesAndGivesSibi()
    {
        string dir = Start(null, SystemLanguage.Japanese);
        Save.STR = 100000;
        Save.Fatigue = 20;
        Save.TutorialEnd = true;
        Save.StageClearIndex = 12;
        Get<EemySibi>().OnFightStart();
        FightClick tap = ToTapGame();
        TapUntilWon(tap);
        Assert.Equal(Msg(357), Get<FightResultBtn>().ResultText.text);
        Assert.Equal(13, Save.StageClearIndex);
        // Stage 13's 60000 and 1 bread, in Japanese a tenth of the money and twice the bread.
        Assert.Equal(new[] { 106000, 2, 0 }, new[] { Save.Money, Save.Bread, Save.SoBread });
        // The reward label shows the 6000 as 0.6 followed by message 1420. The gold label adds a
        // thousands separator.
        Assert.Equal("0.6" + Msg(1420), tap.RewardMONEY.text);
        Assert.Equal("106,000", Get<PlayerData>().GoldTxt.text);

        // The newest stage below 33 gives the fatigue tap instead of a booty roll.
        EemySibi sibi = Get<EemySibi>();
        // Stage 13 is the newest cleared stage and lies below 33, so opening the reward window
        // shows SibiTap and leaves fatigue at 20 until it is tapped.
        sibi.SibiTap.SetActive(false);
        Get<RewardItem>().OnActiveWindow();
        Assert.True(sibi.SibiTap.activeSelf);
        Assert.Equal(20, Save.Fatigue);
        // The reward window has also written XmlData.xml to the data folder, with the new clear
        // index and money.
        string saved = File.ReadAllText(Path.Combine(dir, "XmlData.xml"));
        Assert.Contains("<StageClearIndex>13</StageClearIndex>", saved);
        Assert.Contains("<Money>106000</Money>", saved);

        // Three taps take fatigue from 20 to 0.
        sibi.OnSibi();
        sibi.OnSibi();
        sibi.OnSibi();
        Assert.Equal(0, Save.Fatigue);

        // A replay of cleared stage 22 pays nothing, not even its Japanese bonus bread.
        Save.StageClearIndex = 30;
        // With 30 cleared, stage 22 is a replay. The panel is closed first so that ToTapGame opens
        // it afresh for fight 22.
        Get<FightManager>().gameObject.SetActive(false);
        Get<FightManager>().SetFightIdx(22);
        TapUntilWon(ToTapGame());
        Assert.Equal(new[] { 106000, 2, 0 }, new[] { Save.Money, Save.Bread, Save.SoBread });
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void StageTenEndsTheSchoolStoryAndDropsItsBootyAndAReplayPaysNothing()
    {
        string dir = Start();
        Save.STR = 100000;
        Save.StageClearIndex = 10;
        Get<EemySibi>().OnFightStart();
        TapUntilWon(ToTapGame());
        Assert.Equal(11, Save.StageClearIndex);
        // The first clear of stage 10 pays 300000 on top of the starting 100000, gives one SoBread
        // and moves the clear index to 11.
        Assert.Equal(100000 + 300000, Save.Money);
        Assert.Equal(1, Save.SoBread);

        RewardItem reward = Get<RewardItem>();
        reward.m_Window.SetActive(false);
        // A roll below 50 drops the booty: Toon1 becomes 2, DrawMsg shows 1777, the item window
        // opens with 1578, item 10 of type 1 is added and the saved file records Toon1.
        SeedRandom(0, 100, roll => roll < 50);
        reward.OnActiveWindow();
        Assert.Equal(2, Save.Toon1);
        Assert.Equal(Msg(1777), Get<DrawMsg>().GetComponent<Text>().text);
        Assert.True(reward.m_Window.activeSelf);
        Assert.Equal(Msg(1578), reward.ItemMsg.text);
        Assert.Contains(Save.Item, i => i.Type == 1 && i.ItemSN == 10);
        Assert.Contains("<Toon1>2</Toon1>", File.ReadAllText(Path.Combine(dir, "XmlData.xml")));

        // The replay: no pay, no second story step, the same booty is not given twice.
        Get<FightManager>().gameObject.SetActive(false);
        Get<FightManager>().SetFightIdx(10);
        FightClick tap = ToTapGame();
        TapUntilWon(tap);
        Assert.Equal(400000, Save.Money);
        Assert.Equal(11, Save.StageClearIndex);
        // No result objects are shown on a replay.
        Assert.All(tap.m_ResultObj, o => Assert.False(o.activeSelf));
        reward.m_Window.SetActive(false);
        SeedRandom(0, 100, roll => roll < 50);
        reward.OnActiveWindow();
        // The same winning roll no longer opens the window, and type 1 still holds a single item.
        Assert.False(reward.m_Window.activeSelf);
        Assert.Single(Save.Item, i => i.Type == 1);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AFullSetOfElevenBootyItemsUnlocksItsSkillOnceAFightAndShowsItsPopupOnce()
    {
        Start();
        // SNs 33 to 43 make a full set of eleven, while 44 to 53 make only ten, so at first only
        // Skill1 is usable.
        for (int sn = 33; sn <= 43; sn++)
            Save.Item.Add(new ITEMINFO { Type = 1, ItemSN = sn });
        for (int sn = 44; sn <= 53; sn++)
            Save.Item.Add(new ITEMINFO { Type = 1, ItemSN = sn });
        Save.StageClearIndex = 3;
        Get<EemySibi>().OnFightStart();
        FightClick tap = ToTapGame();
        SkillManager skills = Get<SkillManager>();
        Assert.Equal(new[] { true, false, false }, new[] { skills.Skill1.interactable, skills.Skill2.interactable, skills.Skill3.interactable });
        float timer = tap.m_fTimer;
        skills.UseSkill1();
        // Skill1 adds 1.5 seconds to the timer and is then disabled for the rest of the fight.
        Assert.Equal(timer + 1.5f, tap.m_fTimer, 3);
        Assert.False(skills.Skill1.interactable);

        // SN 54 completes the second set and 55 to 65 make the third. Reopen then lets the skill
        // buttons read the new sets.
        Save.Item.Add(new ITEMINFO { Type = 1, ItemSN = 54 });
        for (int sn = 55; sn <= 65; sn++)
            Save.Item.Add(new ITEMINFO { Type = 1, ItemSN = sn });
        Reopen(skills);
        skills.UseSkill2();
        Assert.True(tap.HellPunch);
        Assert.True(skills.Skill2Effect.activeSelf);
        Reopen(skills);
        float gauge = tap.GetComponent<Slider>().value;
        skills.UseSkill3();
        // Skill3 raises the gauge by 35% of its maximum. Because the stub Slider clamps value to
        // maxValue, this check only holds while the sum stays below the maximum.
        Assert.Equal(gauge + tap.GetComponent<Slider>().maxValue * 0.35f, tap.GetComponent<Slider>().value, 3);

        SkillGetReward popups = Get<SkillGetReward>();
        foreach (GameObject o in popups.ActiveGame.Take(3))
            o.SetActive(false);
        // With all three sets full, SetItem shows the first three popups and stores 1 under the
        // iHellFire pref.
        popups.SetItem();
        Assert.All(popups.ActiveGame.Take(3), o => Assert.True(o.activeSelf));
        Assert.Equal(1, PlayerPrefs.GetInt("iHellFire", 0));
        popups.ActiveGame[1].SetActive(false);
        // A second SetItem leaves popup 1 hidden, so a popup that has been shown is not shown
        // again.
        popups.SetItem();
        Assert.False(popups.ActiveGame[1].activeSelf);
        Assert.Empty(Engine.Errors);
    }
}
