/*
 * Checks the offline parts of the game through GameHost: the HUD's money and fatigue text, when
 * quitting writes the save, the data reset, the window toggles, the tooltip and the collection
 * panels. Each test starts the game and changes the save or calls UI handlers directly. Where the
 * game reacts in its update or enable code, the test runs frames or toggles objects first. Every
 * test ends by asserting that the engine logged no errors.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LocalTests
{
    [Fact]
    public void HudShowsTheSaveQuitSavesOnlyAfterTheTutorialAndInitializeDataResetsAndQuits()
    {
        // Money 5000 is shown with a thousands separator as "5,000", and fatigue 30 as "30%" on a
        // slider whose maximum is 100.
        string dir = ShopSaves.StartWith(c => { c.Money = 5000; c.Fatigue = 30; });
        PlayerData hud = GameHost.Get<PlayerData>();
        Assert.Equal(new[] { "5,000", "30%" }, new[] { hud.GoldTxt.text, hud.FatigueTxt.text });
        Assert.Equal(30f, hud.FatigueSlider.value);
        Assert.Equal(100f, hud.FatigueSlider.maxValue);
        // A second PlayerData goes, and the first stays the live one.
        Object.Instantiate(hud.gameObject);
        // The frame lets the copy run its start-up code before the check, which then finds the
        // original still alive and still current.
        GameHost.Frames(1);
        Assert.True(PlayerData.current == hud && hud != null);

        // This quit comes before the tutorial ends, so nothing is written: the in-memory Money of
        // 1 is lost and the restart reads 5000 from the same folder.
        GameHost.Save.Money = 1;
        Application.Quit();
        GameHost.Start(dir);
        Assert.Equal(5000, GameHost.Save.Money);
        GameHost.Save.Money = 2;
        // Once TutorialEnd is set, the quit writes the save, so Money 2 survives the next start.
        GameHost.Save.TutorialEnd = true;
        Application.Quit();
        GameHost.Start(dir);
        Assert.Equal(2, GameHost.Save.Money);

        // InitializeData requests a quit. The next start reads the defaults: items of types 0 and
        // 3, no money or fatigue, BookEquipIndex -1 and the tutorial not done.
        GameHost.Get<PlayerData>().InitializeData();
        Assert.True(Engine.QuitRequested);
        GameHost.Start(dir);
        Assert.Equal(new[] { 0, 3 }, GameHost.Save.Item.ConvertAll(i => i.Type));
        Assert.Equal(new[] { 0, -1, 0 }, new[] { GameHost.Save.Money, GameHost.Save.BookEquipIndex, GameHost.Save.Fatigue });
        Assert.False(GameHost.Save.TutorialEnd);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void WindowsToggleAndForceOpenAndTheToolTipShowsATip()
    {
        GameHost.Start();
        WindowActive win = GameHost.Get<WindowActive>();
        Assert.DoesNotContain(win.m_WindowList, w => w.activeSelf);

        // Only window 2 of the seven is active afterwards, and add button 0 is hidden while a
        // window is open.
        win.OnWinActive(2);
        Assert.Equal(new[] { 2 }, Enumerable.Range(0, 7).Where(i => win.m_WindowList[i].activeSelf));
        Assert.False(win.AddBtnList[0].activeSelf);
        win.OnWinActive(5);
        Assert.Equal(new[] { 5 }, Enumerable.Range(0, 7).Where(i => win.m_WindowList[i].activeSelf));
        // A second call with the index of the open window closes it, so none is open and add
        // button 0 shows again.
        win.OnWinActive(5);
        Assert.DoesNotContain(win.m_WindowList, w => w.activeSelf);
        Assert.True(win.AddBtnList[0].activeSelf);

        // Unlike OnWinActive, calling OnCompActive twice with 4 leaves window 4 open. An index of
        // -1 then closes every window.
        win.OnCompActive(4);
        win.OnCompActive(4);
        Assert.Equal(new[] { 4 }, Enumerable.Range(0, 7).Where(i => win.m_WindowList[i].activeSelf));
        win.OnCompActive(-1);
        Assert.DoesNotContain(win.m_WindowList, w => w.activeSelf);

        string tip = GameHost.Get<ToolTip>().GetComponent<UnityEngine.UI.Text>().text;
        // The tooltip text must equal one of the 19 messages numbered 1727 to 1745.
        Assert.Contains(tip, Enumerable.Range(1727, 19).Select(ShopSaves.Msg));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void CollectionsListWhatTheSaveHoldsWhenOpened()
    {
        GameHost.Start();
        GameHost.Save.StageClearIndex = 12;
        GameHost.Save.Own(ITEMTYPE.DRESS, 2, 11);
        GameHost.Save.Count.Add(new CountINFO { Type = 1, ItemSN = 2, Count = 4 });
        GameHost.Save.Count.Add(new CountINFO { Type = 2, ItemSN = 3, Count = 9 });
        GameHost.Get<SchaulCountManager>().DayEventTypeIdx = 1;
        // Each panel is switched off and on so that its enable code runs, since that is when it
        // reads the changed save and sets its slots.
        foreach (GameObject panel in new Component[] { GameHost.Get<StageClearManager>(), GameHost.Get<DressClearManager>(),
            GameHost.Get<FriendClearManager>(), GameHost.Get<RestClearManager>(), GameHost.Get<SchaulCountManager>() }.Select(c => c.gameObject))
        {
            panel.SetActive(false);
            panel.SetActive(true);
        }

        // Returns the indexes of the active slots among the first 14.
        int[] Shown(GameObject[] slots) { return Enumerable.Range(0, 14).Where(i => slots[i].activeSelf).ToArray(); }
        // StageClearIndex 12 shows slots 0 to 12, which is 13 slots.
        Assert.Equal(Enumerable.Range(0, 13), Shown(GameHost.Get<StageClearManager>().m_ItemObj));
        Assert.Equal(new[] { 0, 1, 2, 11 }, Shown(GameHost.Get<DressClearManager>().m_ItemObj));
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 10, 11, 12, 13 }, Shown(GameHost.Get<FriendClearManager>().m_ItemObj));
        Assert.Equal(new[] { 0 }, Shown(GameHost.Get<RestClearManager>().m_ItemObj));
        // Special outfit 10 shows its own slot, not ordinary outfit 9's.
        GameHost.Save.Own(ITEMTYPE.DRESS, 10);
        GameHost.Get<DressClearManager>().gameObject.SetActive(false);
        GameHost.Get<DressClearManager>().gameObject.SetActive(true);
        Assert.Equal(new[] { 0, 1, 2, 10, 11 }, Shown(GameHost.Get<DressClearManager>().m_ItemObj));
        SchaulCountManager counts = GameHost.Get<SchaulCountManager>();
        // With DayEventTypeIdx 1, count text 2 shows the count 4 stored above followed by message
        // 1807, while text 3 stays empty even though an entry with count 9 exists.
        Assert.Equal("4" + ShopSaves.Msg(1807), counts.CountTxt[2].text);
        Assert.True(string.IsNullOrEmpty(counts.CountTxt[3].text));
        Assert.Empty(Engine.Errors);
    }
}
