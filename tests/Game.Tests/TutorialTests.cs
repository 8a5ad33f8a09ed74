/*
 * Tests the intro and ending comics and the guided tutorials: the main guide, the bread and
 * ranking guides, and the companion chat. Progress is read from the guide's private iCount through
 * GameHost.Field. TapUntil and StartGuide bring a new player to a chosen step, and ReadSave reads
 * the save file straight from disk, so the tests can check what the guide saved and then restart
 * on the same directory to see it resume.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class TutorialTests
{
    static Tutorial Guide { get { return GameHost.Get<Tutorial>(); } }

    /// <summary>
    /// iCount is the guide's next step; the save stores one less than this while the guide is
    /// running.
    /// </summary>
    static int Step { get { return GameHost.Field<int>(Guide, "iCount"); } }

    /// <summary>Taps the guide's dialogue until the given step is the next one.</summary>
    static void TapUntil(int step)
    {
        // Only OnClick is pressed here. A step that advances through other input, such as
        // OnPredClick or fight dialogue, must be passed by the caller first, as the fight test
        // does.
        while (Step < step)
            Guide.OnClick();
    }

    /// <summary>A new player: the intro comic, whose second press starts the guide.</summary>
    static string StartGuide()
    {
        string dir = GameHost.Start();
        GameHost.Get<ToonScene>().OnClickNext();
        GameHost.Get<ToonScene>().OnClickNext();
        return dir;
    }

    [Fact]
    public void IntroComicShowsWhileToon1IsZeroItsSecondPressStartsTheGuideAndLaterComicsFollowToon1()
    {
        string dir = GameHost.Start();
        ToonScene toon = GameHost.Get<ToonScene>();
        Assert.True(toon.gameObject.activeSelf);
        Assert.Equal("ToonSprite[0]", toon.ToonImage.sprite.name);
        // Showing page 0 has already moved Toon1 from 0 to 1.
        Assert.Equal(1, GameHost.Save.Toon1);

        toon.OnClickNext();
        Assert.Equal(new[] { "ToonSprite[1]", "종료" }, new[] { toon.ToonImage.sprite.name, toon.BtnText.text });
        // Step 0 means the guide has not started while the comic is still open.
        Assert.Equal(0, Step);
        toon.OnClickNext();
        Assert.False(toon.gameObject.activeSelf);
        Assert.True(Guide.TutoObj.activeSelf);
        Assert.Equal("도무지 학교에 가고싶지가 않아..", Guide.Msg.text);

        // With Toon1 set to 4, ToonStart shows page 4 at its own vertical offset and moves Toon1
        // on to 5.
        GameHost.Save.Toon1 = 4;
        GameHost.Get<ToonStart>().OnClick();
        Assert.True(toon.gameObject.activeSelf);
        Assert.Equal("ToonSprite[4]", toon.ToonImage.sprite.name);
        Assert.Equal(-5007.341f, toon.ToonImage.transform.localPosition.y);
        Assert.Equal(5, GameHost.Save.Toon1);

        XmlDataManager.inst().SetSaveData();
        GameHost.Start(dir);
        // Toon1 is no longer 0 in the saved file, so the intro comic stays closed on restart.
        Assert.False(GameHost.Get<ToonScene>().gameObject.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void EndingComicShowsThreePagesAndMokoShowsTheLinesOfItsToon1()
    {
        GameHost.Start();
        GameHost.Open<ToonSceneEnding>();
        ToonSceneEnding ending = GameHost.Get<ToonSceneEnding>();
        Assert.Equal("ToonSprite[0]", ending.ToonImage.sprite.name);
        ending.OnClickNext();
        ending.OnClickNext();
        // The ending comic has three pages; on the last one the button text changes, and the next
        // press closes it.
        Assert.Equal(new[] { "ToonSprite[2]", "종료" }, new[] { ending.ToonImage.sprite.name, ending.BtnText.text });
        ending.OnClickNext();
        Assert.False(ending.gameObject.activeSelf);

        // Toon1 12 selects the lines shown next: messages 1769 through 1774, one per click.
        GameHost.Save.Toon1 = 12;
        GameHost.Open<MokoMsh>();
        MokoMsh moko = GameHost.Get<MokoMsh>();
        Assert.Equal(LanguageMgr.current.GetMsg(1769), moko.msg.text);
        for (int i = 0; i < 5; i++)
            moko.OnClick();
        Assert.Equal(LanguageMgr.current.GetMsg(1774), moko.msg.text);
        Assert.True(moko.MsgObj.activeSelf);
        // The sixth click hides the dialogue and fills the two closing texts with messages 1775
        // and 1776.
        moko.OnClick();
        Assert.False(moko.MsgObj.activeSelf);
        Assert.Equal(LanguageMgr.current.GetMsg(1775), moko.LastToptxt.text);
        Assert.Equal(LanguageMgr.current.GetMsg(1776), moko.LastBottomtxt.text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void GuideSavesItsStepARestartResumesItAndTheLastStepEndsItForGood()
    {
        string dir = StartGuide();
        TapUntil(11);
        // At step 11 the file holds 10.
        Assert.Equal(10, ReadSave(dir).TutorialIndex);

        GameHost.Start(dir);
        // The restart resumes at step 11, one past the saved index, and shows that step's message.
        Assert.Equal(11, Step);
        Assert.Equal(LanguageMgr.current.GetMsg(1487), Guide.Msg.text);
        Assert.True(Guide.TutoObj.activeSelf);

        TapUntil(115);
        CharacterInfo saved = ReadSave(dir);
        Assert.True(saved.TutorialEnd);
        // Ending the guide saves the end flag with index 114, hides the guide and restores the
        // normal time scale.
        Assert.Equal(114, saved.TutorialIndex);
        Assert.False(Guide.TutoObj.activeSelf);
        Assert.Equal(1f, Time.timeScale);

        GameHost.Start(dir);
        // After the end flag is saved, the restart sits at step 114 with an empty message rather
        // than resuming dialogue.
        Assert.Equal(114, Step);
        Assert.Equal("", Guide.Msg.text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void StepsSeventeenAndTwentyFiveSetUpTheScriptedFightsWhoseDialogueMovesTheGuideOn()
    {
        string dir = StartGuide();
        TapUntil(13);
        Assert.True(GameHost.Get<TutoBlind>().gameObject.activeSelf);
        // The highlight shown at step 13 holds the guide until OnPredClick(13) is called.
        Guide.OnPredClick(13);
        TapUntil(18);
        Assert.Equal(0, FightManager.m_iFightIndex);
        Assert.True(GameHost.Get<WindowActive>().m_WindowList[3].activeSelf);
        // The scripted fight's setup selects fight 0, opens window 3 and pauses time.
        Assert.Equal(0f, Time.timeScale);

        // A press for 22 while the guide is at step 18 leaves the step unchanged.
        Guide.OnPredClick(22);
        Assert.Equal(18, Step);
        GameHost.Open<FightManager>();
        // Four presses through the fight's dialogue move the guide from 18 to 19.
        for (int i = 0; i < 4; i++)
            GameHost.Get<FightManager>().OnClickNext();
        Assert.Equal(19, Step);
        Assert.Equal(LanguageMgr.current.GetMsg(1494), Guide.Msg.text);

        TapUntil(22);
        Assert.Equal(1f, Time.timeScale);
        Guide.OnPredClick(22);
        // Past step 25 the second scripted fight, index 1, is set up, and the saved index is 25.
        TapUntil(26);
        Assert.Equal(1, FightManager.m_iFightIndex);
        Assert.Equal(25, ReadSave(dir).TutorialIndex);

        // Fatigue is read from the file before the restart, so the check below measures what the
        // restart adds.
        int fatigue = ReadSave(dir).Fatigue;
        GameHost.Start(dir);
        Assert.Equal(26, Step);
        Assert.Equal(1, FightManager.m_iFightIndex);
        Assert.True(GameHost.Get<FightManager>().gameObject.activeSelf);
        // Resuming at step 26 reopens fight 1 and adds 10 fatigue to the saved value.
        Assert.Equal(fatigue + 10, GameHost.Save.Fatigue);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void BreadTutorialRunsItsFourStepsOnlyWhileTheGuideIsUnfinished()
    {
        GameHost.Start();
        GameHost.Open<Tutorial2>();
        Tutorial2 bread = GameHost.Get<Tutorial2>();
        TutoBlind blind = GameHost.Get<TutoBlind>();
        // When it opens, the bread guide shows its highlight with the dialogue hidden. The first
        // click swaps them and shows message 1808.
        Assert.True(blind.gameObject.activeSelf);
        Assert.False(bread.TutoObj.activeSelf);
        bread.OnClick();
        Assert.False(blind.gameObject.activeSelf);
        Assert.Equal(LanguageMgr.current.GetMsg(1808), bread.Msg.text);
        bread.OnClick();
        // Two more clicks end it, with both the highlight and the dialogue hidden.
        bread.OnClick();
        Assert.False(blind.gameObject.activeSelf);
        Assert.False(bread.TutoObj.activeSelf);

        GameHost.Start();
        // With the main guide marked finished, opening the bread guide shows no highlight and
        // leaves its step at 0.
        GameHost.Save.TutorialEnd = true;
        GameHost.Open<Tutorial2>();
        Assert.False(GameHost.Get<TutoBlind>().gameObject.activeSelf);
        Assert.Equal(0, GameHost.Field<int>(GameHost.Get<Tutorial2>(), "iCount"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void RankingTutorialOpensOnRegistrationAndAKeyOnItsHighlightMovesItOn()
    {
        GameHost.Start();
        // System message 1 opens the ranking guide.
        GameHost.Get<DrawMsg>().OnSystemMessage(1);
        Tutorial3 rank = GameHost.Get<Tutorial3>();
        Assert.True(rank.gameObject.activeSelf);
        Assert.Equal("또 만나서 반갑군! 랭킹에서는 전국에 수많은 강호들과 맞붙어 볼 수 있어", rank.Msg.text);

        rank.OnClick();
        rank.OnClick();
        TutoBlind1 blind = GameHost.Get<TutoBlind1>();
        Assert.True(blind.gameObject.activeSelf);
        Assert.Equal("자기소개", blind.Talk.text);
        // Any key press, here KeyCode.None, takes effect on the next frame: the highlight closes
        // and the dialogue moves on.
        Engine.PressKey(KeyCode.None);
        GameHost.Frames(1);
        Assert.False(blind.gameObject.activeSelf);
        Assert.StartsWith("이곳에서 자기소개를", rank.Msg.text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void GirlChatShowsThreeLinesByFriendIndexCntThenOpensTheQuiz()
    {
        GameHost.Start();
        FriendMgr friend = GameHost.Get<FriendMgr>();
        Assert.False(friend.FriendImage.gameObject.activeSelf);
        // The GirlEventBool preference is set before each update, and the two updates together
        // leave the talk count at 1 with the companion image shown.
        PlayerPrefs.SetInt("GirlEventBool", 1);
        friend.OnUpdateImage();
        friend.OnUpdateImage();
        Assert.Equal(1, GameHost.Save.FriendTalkCnt);
        Assert.True(friend.FriendImage.gameObject.activeSelf);
        Assert.Equal("FriendSprite[0]", friend.FriendImage.sprite.name);

        GameHost.Save.FriendIndexCnt = 4;
        // Opening the chat moves FriendIndexCnt, here 4, into the quiz's question index and resets
        // the count to 0.
        GameHost.Open<GirlChat>();
        GirlChat chat = GameHost.Get<GirlChat>();
        Assert.Equal(0, GameHost.Save.FriendIndexCnt);
        Assert.Equal("AudioList[3]", GameHost.Field<AudioSource>(GameHost.Get<SoundManager>(), "audioSource").clip.name);
        Assert.Equal(LanguageMgr.current.GetMsg(778), chat.Message.text);
        chat.OnNext();
        Assert.Equal(LanguageMgr.current.GetMsg(779), chat.Message.text);
        chat.OnNext();
        Assert.Equal(LanguageMgr.current.GetMsg(780), chat.Message.text);
        // The chat's third line is its last; the next press closes it and opens the quiz.
        chat.OnNext();
        Assert.False(chat.gameObject.activeSelf);
        GirlMessage quiz = GameHost.Get<GirlMessage>();
        Assert.True(quiz.gameObject.activeSelf);
        Assert.Equal(4, quiz.iQIndex);

        // When the flag is set with a talk count of 3, the update resets the count, hides the
        // image and adds companion 0 to GirlK.
        GameHost.Save.FriendTalkCnt = 3;
        PlayerPrefs.SetInt("GirlEventBool", 1);
        friend.OnUpdateImage();
        Assert.Equal(0, GameHost.Save.FriendTalkCnt);
        Assert.False(friend.FriendImage.gameObject.activeSelf);
        Assert.Equal(0, GameHost.Save.GirlK[0].ItemSN);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheReturnedMikosChatShowsThePlayersReplyUnderThePlayersName()
    {
        GameHost.Start();
        // Setting the type 3 item's serial to 10 selects the chat whose speaker switches between
        // the companion and the player.
        GameHost.Save.Item.Find(i => i.Type == 3).ItemSN = 10;
        GameHost.Open<GirlChat>();
        GirlChat chat = GameHost.Get<GirlChat>();
        Assert.Equal("돌아온미코짱", chat.Name.text);
        chat.OnNext();
        Assert.Equal(new[] { "나", "ItemSprite[0]" }, new[] { chat.Name.text, chat.SpriteImage.sprite.name });
        chat.OnNext();
        Assert.Equal("돌아온미코짱", chat.Name.text);
    }

    /// <summary>
    /// Deserializes the whole save file as a list of CharacterInfo and returns the first entry. It
    /// reads the disk, not GameHost.Save, so it checks what was written.
    /// </summary>
    static CharacterInfo ReadSave(string dir)
    {
        var xml = new System.Xml.Serialization.XmlSerializer(typeof(System.Collections.Generic.List<CharacterInfo>));
        using (FileStream f = File.OpenRead(Path.Combine(dir, "XmlData.xml")))
            return ((System.Collections.Generic.List<CharacterInfo>)xml.Deserialize(f))[0];
    }
}
