/*
 * Tests a new player's first run: scene 0 shows its loading text and leads to scene 1, where the
 * save file is created and the HUD shows the starting values. The test then edits the save, writes
 * it and restarts on the same directory to check that the saved value is loaded.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests
{
    [Fact]
    public void SceneZeroLoadsSceneOneWhereANewPlayerIsSavedAndShownThenLoadedAtTheNextStart()
    {
        string dir = GameHost.NewDataDir();
        Scenes.Start(dir, SystemLanguage.Korean);
        Assert.Equal(0, Engine.CurrentScene);
        // loadingText is read through GameHost.Field because it is not a public member.
        Assert.Equal("Loading...", GameHost.Field<Text>(GameHost.Get<SceneLoader>(), "loadingText").text);

        GameHost.Start(dir);
        Assert.True(File.Exists(Path.Combine(dir, "XmlData.xml")));
        PlayerData hud = GameHost.Get<PlayerData>();
        // A new player's HUD shows 100,000 gold, no bread of either kind and 0% fatigue.
        Assert.Equal(new[] { "100,000", "0", "0", "0%" }, new[] { hud.GoldTxt.text, hud.BreadTxt.text, hud.SoBreadTxt.text, hud.FatigueTxt.text });
        // The new save starts with exactly two items, of types 0 and 3, in that order.
        Assert.Equal(new[] { 0, 3 }, GameHost.Save.Item.ConvertAll(i => i.Type));

        GameHost.Save.Bread = 7;
        // Without this write, the restart would load the file saved at creation, and the HUD would
        // still show 0.
        XmlDataManager.inst().SetSaveData();
        GameHost.Start(dir);
        Assert.Equal("7", GameHost.Get<PlayerData>().BreadTxt.text);
        Assert.Empty(Engine.Errors);
    }
}
