/*
 * Tests options and start-up settings: volume and vibration kept across a restart, the community
 * link, the escape key's quit dialog, and the Korean or Japanese choice of text, sprites and
 * language-dependent objects. Calling GameHost.Start again with the same data folder shows what
 * was stored. Engine.Output is swapped for a StringWriter to capture what opening the link prints.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class OptionsTests
{
    [Fact]
    public void VolumeSlidersAndVibrationAreKeptAcrossARestartAndTheCommunityLinkOpens()
    {
        string dir = GameHost.Start();
        OptioonWindow options = GameHost.Get<OptioonWindow>();
        // A new save starts the music slider at 0.5.
        Assert.Equal(0.5f, options.m_BGMSlider.value);
        options.m_BGMSlider.value = 0.2f;
        options.m_EffectSlider.value = 0.7f;
        // OnSaveData stores both slider values. After the restart, both sliders and the music
        // source's volume read them back.
        options.OnSaveData();
        // OnClick(false) turns vibration off, which is stored as 0 under the Vivv key. The GetInt
        // default of 1 would show if nothing were stored.
        GameHost.Get<UIVIVE>().OnClick(false);
        TextWriter console = Engine.Output;
        var output = new StringWriter();
        Engine.Output = output;
        // Engine.Output is shared with later tests, so the finally block restores the console
        // writer even if the click throws.
        try
        {
            options.OnWebSiteClick();
        }
        finally
        {
            Engine.Output = console;
        }
        Assert.Contains("http://cafe.example/gamecommunity/", output.ToString());

        GameHost.Start(dir);
        options = GameHost.Get<OptioonWindow>();
        Assert.Equal(new[] { 0.2f, 0.7f }, new[] { options.m_BGMSlider.value, options.m_EffectSlider.value });
        Assert.Equal(0.2f, GameHost.Get<SoundManager>().BGMAudioSource.volume);
        Assert.Equal(0, PlayerPrefs.GetInt("Vivv", 1));
        GameHost.Frames(1);
        // After one frame the server-only button is hidden, because no connection was made in this
        // run.
        Assert.False(options.OnActiveBtb1.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void EscapeOpensTheQuitDialogAndQuitFctQuits()
    {
        GameHost.Start();
        QuitWindow quit = GameHost.Get<QuitWindow>();
        Assert.False(quit.QuitWindowObj.activeSelf);
        // The key press is read in the next frame's update, so the dialog is open only after
        // Frames(1).
        Engine.PressKey(KeyCode.Escape);
        GameHost.Frames(1);
        Assert.True(quit.QuitWindowObj.activeSelf);
        quit.QuitFct();
        Assert.True(Engine.QuitRequested);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>An ImageChange placed in a scene: it picks its sprite on waking and removes itself.</summary>
    static Image ChangedImage()
    {
        // The object starts inactive so that both sprites are assigned before ImageChange wakes.
        // Activating it then runs that code with the sprites in place.
        var go = new GameObject("Logo");
        go.SetActive(false);
        Image image = go.AddComponent<Image>();
        ImageChange change = go.AddComponent<ImageChange>();
        change.Korea = new Sprite { name = "Korea" };
        change.Japan = new Sprite { name = "Japan" };
        go.SetActive(true);
        GameHost.Frames(1);
        Assert.Null(go.GetComponent<ImageChange>());
        return image;
    }

    [Fact]
    public void JapaneseStartGivesJapaneseTextAndArtAndSwitchesTheLanguageObjectsKoreanOtherwise()
    {
        // A Japanese start picks the Japan sprites and text, leaves KoreaDisable's object active
        // and hides ServerDisable's object. A Korean start reverses both.
        GameHost.Start(null, SystemLanguage.Japanese);
        Assert.Equal("確認", GameHost.Get<ToonScene>().BtnText.text);
        Assert.Equal("ToonSpriteJapan[0]", GameHost.Get<ToonScene>().ToonImage.sprite.name);
        Assert.Equal("BreadJapan", GameHost.Get<Tutorial>().Bread.name);
        Assert.Equal("Japan", ChangedImage().sprite.name);
        Assert.True(GameHost.Get<KoreaDisable>().gameObject.activeSelf);
        Assert.False(GameHost.Get<ServerDisable>().gameObject.activeSelf);

        GameHost.Start(null, SystemLanguage.Korean);
        Assert.Equal("확인", GameHost.Get<ToonScene>().BtnText.text);
        Assert.Equal("ToonSprite[0]", GameHost.Get<ToonScene>().ToonImage.sprite.name);
        Assert.Equal("Bread", GameHost.Get<Tutorial>().Bread.name);
        Assert.Equal("Korea", ChangedImage().sprite.name);
        Assert.False(GameHost.Get<KoreaDisable>().gameObject.activeSelf);
        Assert.True(GameHost.Get<ServerDisable>().gameObject.activeSelf);
        Assert.Empty(Engine.Errors);
    }
}
