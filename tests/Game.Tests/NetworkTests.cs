/*
 * Tests the online features against a game server started inside the test process. The features
 * are connecting, registration, the profile message, the four rankings with their rank-one
 * rewards, online fights with their mmr changes, and uploading a save and loading it by code. Each
 * test gets its own server on a free port, whose address reaches the game through the GAME_SERVER
 * environment variable. Dispose stops the server and clears the variable. The helpers build on one
 * another: Connect starts the game and waits for the connection, Register also sends the
 * registration and waits for the saved SN, and Ranking reopens the list and waits for the reply.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The online jobs against the server stand-in, started in-process for each test.</summary>
public class NetworkTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance of the test class for each test, so each test gets a fresh
    /// server with no registered players or uploads.
    /// </summary>
    readonly LineCrushGameServer.CGameServer server = new LineCrushGameServer.CGameServer();

    public NetworkTests()
    {
        // Start(0) lets the system choose the port, and the port it returns forms the address the
        // game is given.
        Environment.SetEnvironmentVariable("GAME_SERVER", "127.0.0.1:" + server.Start(0));
    }

    public void Dispose()
    {
        server.Stop();
        // Clearing the variable keeps a stopped server's address out of later tests.
        Environment.SetEnvironmentVariable("GAME_SERVER", null);
    }

    /// <summary>A new start with that data folder, connected as the server button does.</summary>
    static string Connect(string dir = null)
    {
        dir = GameHost.Start(dir);
        GameHost.Get<CMainTitle>().OnServerEnter();
        // Connecting is asynchronous, so frames run until the sender's network manager reports a
        // connection.
        GameHost.Until(() => CPacketSender.network_manager.is_connected());
        return dir;
    }

    /// <summary>Picks 경기 / 성남시 분당구 / 판교동 in the three dropdowns, types the name and sends.</summary>
    static void SendReg(string name)
    {
        CitySelect city = GameHost.Get<CitySelect>();
        city.First.value = 8;
        city.Second.value = 12;
        city.Third.value = 16;
        city.TextName.text = name;
        city.OnSendReg();
    }

    static string Register(string name, string dir = null)
    {
        dir = Connect(dir);
        SendReg(name);
        // SN stays 0 until the server's reply is stored in the save, so a non-zero SN marks a
        // finished registration.
        GameHost.Until(() => GameHost.Save.SN != 0);
        return dir;
    }

    static string MsgText { get { return GameHost.Get<DrawMsg>().GetComponent<Text>().text; } }

    [Fact]
    public void ServerEnterConnectsAndTheServerOnlyButtonsFollowTheConnection()
    {
        GameHost.Start();
        OptioonWindow options = GameHost.Get<OptioonWindow>();
        // One frame lets the options window update its server-only buttons. With no connection
        // they stay hidden.
        GameHost.Frames(1);
        Assert.False(options.OnActiveBtb1.activeSelf);

        GameObject button = GameHost.Get<ServerActiveBtn>().gameObject;
        Assert.False(button.activeSelf);
        GameHost.Get<CMainTitle>().OnServerEnter();
        GameHost.Frames(1);
        // The connection is up after a single frame, but the server button only appears after
        // later frames, so the test waits for it.
        Assert.True(GameHost.Get<CSaveServerNet>().network_manager.is_connected());
        Assert.True(options.OnActiveBtb1.activeSelf && options.OnActiveBtn2.activeSelf);
        GameHost.Until(() => button.activeSelf);

        // Stopping the server drops the connection. On later frames the game hides the options
        // buttons and the server button again.
        server.Stop();
        GameHost.Until(() => !options.OnActiveBtb1.activeSelf);
        Assert.False(button.activeSelf);
        // The server button comes back with the connection.
        Environment.SetEnvironmentVariable("GAME_SERVER", "127.0.0.1:" + server.Start(0));
        // Entering again connects to the new port taken from GAME_SERVER.
        GameHost.Get<CMainTitle>().OnServerEnter();
        GameHost.Until(() => button.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void WithoutAServerRegistrationSaysTheConnectionFailed()
    {
        // The server is stopped before the start, so entering fails. Opening the registration
        // window then shows the connection-failure message at once, without any frames.
        server.Stop();
        GameHost.Start();
        GameHost.Get<CMainTitle>().OnServerEnter();
        GameHost.Get<CitySelect>().OnRegWindowActive();
        Assert.Equal("서버 연결 실패", MsgText);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void RegistrationSavesNameAndAddressAndRefusesAnEmptyOrTakenName()
    {
        string dir = Connect();
        // An empty name is refused straight away with a message, and no reply is awaited.
        SendReg("");
        Assert.Equal("이름을 입력하세요", MsgText);

        SendReg("철수");
        GameHost.Until(() => GameHost.Save.SN != 0);
        Assert.Equal("가입 성공!", MsgText);
        CharacterInfo save = GameHost.Save;
        // The first registration on a fresh server gets SN 1. The save keeps the dropdown indexes
        // 8, 12 and 16 together with their three texts.
        Assert.Equal(new object[] { 1, "철수", 8, 12, 16, "경기", "성남시 분당구", "판교동" },
            new object[] { save.SN, save.ID, save.iFirst, save.iSecond, save.iThird, save.strFirst, save.strSecond, save.strThird });
        // The registration is also written to XmlData.xml in the data folder.
        Assert.Contains("<ID>철수</ID>", File.ReadAllText(Path.Combine(dir, "XmlData.xml")));

        // A fresh data folder tries the same name again. The server refuses it, and the save's SN
        // stays 0.
        Connect();
        SendReg("철수");
        GameHost.Until(() => MsgText == "이미 존재하는 이름입니다.");
        Assert.Equal(0, GameHost.Save.SN);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>Opens the ranking list of that kind as its tab does and waits for the replies.</summary>
    static RecvPlayerInsert[] Ranking(RecvServerUser.RANK_TYPE kind, Func<int> myRank)
    {
        RecvServerUser list = GameHost.Get<RecvServerUser>();
        list.gameObject.SetActive(false);
        // fRecvCheck is private, so it is read through GameHost.Field by reflection.
        if (GameHost.Field<bool>(list, "fRecvCheck"))
        {
            // The list takes a new request 20 s after the last reply; let that game time pass in few frames.
            Time.timeScale = 10;
            // A frame is 1/30 s times the time scale. At scale 10 each frame covers 1/3 s, so 20 s
            // of game time takes about 60 frames instead of 600.
            GameHost.Wait(20);
            // Time.timeScale is static, so it is set back before the list is reopened.
            Time.timeScale = 1;
        }
        list.m_Rank = kind;
        // m_Rank is set while the list is inactive, so re-enabling it requests that kind of
        // ranking.
        list.gameObject.SetActive(true);
        // The own rank is set by the reply. One more frame is run so that the rows exist under
        // ParList before they are read.
        GameHost.Until(() => myRank() != 0);
        GameHost.Frames(1);
        return Enumerable.Range(0, list.ParList.transform.childCount)
            .Select(i => list.ParList.transform.GetChild(i).GetComponent<RecvPlayerInsert>()).ToArray();
    }

    [Fact]
    public void TheProfileMessageIsFilteredAndShownInTheRankings()
    {
        Register("영희");
        // The text contains an apostrophe. The save keeps the message exactly as typed, but the
        // ranking row below shows only " 친구".
        GameHost.Get<ServerInfo>().InputTxt.text = "사다'리 친구";
        GameHost.Get<ServerInfo>().On_SDW_MSG_REQ();
        Assert.Equal("사다'리 친구", GameHost.Save.strMSG);

        // Only one player is registered, so Single checks that the list has exactly one row.
        RecvPlayerInsert row = Ranking(RecvServerUser.RANK_TYPE.RANALL, () => GameHost.Save.iAllRank).Single();
        Assert.Equal(new[] { "영희", "SDW:0.10", " 친구" }, new[] { row.Name.text, row.SDW.text, row.MSG.text });
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void RankingsListThePlayersGiveTheOwnRankAndRewardRankOne()
    {
        // Each Register call uses a new data folder. The first folder is kept so the test can
        // reconnect as that player later.
        string first = Register("영희");
        Register("철수");
        GameHost.Get<ServerInfo>().On_SDW_MSG_REQ();     // the higher SDW,
        CPacketSender.FIGHT_RESULT_REG_SEND(0, 1000);  // the lower 평판 after a lost online fight
        // The lost fight lowers the second player's mmr from 1000 to 990, and the test waits for
        // that before listing.
        GameHost.Until(() => GameHost.Save.mmr == 990);
        RecvPlayerInsert[] rows = Ranking(RecvServerUser.RANK_TYPE.RANALL, () => GameHost.Save.iAllRank);
        Assert.Equal(new[] { "영희", "철수" }, rows.Select(r => r.Name.text));
        Assert.Equal(2, GameHost.Save.iAllRank);
        // Rank 2 gives no reward outfit, so DressEquipIndex stays 0.
        Assert.Equal(0, GameHost.Save.DressEquipIndex);

        // Reconnecting with the first folder plays as the first player, who holds rank 1 in every
        // list.
        Connect(first);
        CMainTitle title = GameHost.Get<CMainTitle>();
        // The reward popups are hidden first, so the final check sees only the popups that these
        // rankings open.
        foreach (GameObject popup in new[] { title.GlovalZzangReward, title.SiZzangReward, title.GuZzangReward, title.DongZzangReward })
            popup.SetActive(false);
        CharacterInfo save = GameHost.Save;
        // Each tuple pairs a list with the save field for its rank and the dress expected
        // afterwards. The all-ranking gives 13, 시 gives 12, and both 구 and 동 expect 11.
        foreach (var (kind, rank, dress) in new (RecvServerUser.RANK_TYPE, Func<int>, int)[] {
            (RecvServerUser.RANK_TYPE.RANALL, () => save.iAllRank, 13), (RecvServerUser.RANK_TYPE.RANSI, () => save.iSiRank, 12),
            (RecvServerUser.RANK_TYPE.RANGU, () => save.iDoRank, 11), (RecvServerUser.RANK_TYPE.RANDONG, () => save.iDongRank, 11) })
        {
            rows = Ranking(kind, rank);
            Assert.Equal(new[] { "영희", "철수" }, rows.Select(r => r.Name.text));
            // The second row shows the three address parts joined by spaces, and 평판 990.
            Assert.Equal(new[] { "경기 성남시 분당구 판교동", " 평판:990" }, new[] { rows[1].AdressTxt.text, rows[1].FightPoint.text });
            Assert.Equal(1, rank());
            Assert.Equal(dress, save.DressEquipIndex);
        }
        // 구짱 already holds dress 11, so being 동짱 adds no dress 10.
        Assert.Equal(new[] { 0, 13, 12, 11 }, save.Item.Where(i => i.Type == 0).Select(i => i.ItemSN));
        // Only three popups open. The 동 popup stays closed, in line with the dress that was not
        // added.
        Assert.Equal(new[] { true, true, true, false },
            new[] { title.GlovalZzangReward, title.SiZzangReward, title.GuZzangReward, title.DongZzangReward }.Select(p => p.activeSelf));
        // The first player never fought, so the mmr is still the starting 1000.
        Assert.Equal(1000, save.mmr);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AnOnlineFightIsWonByTappingAndLostByTimeoutAndMmrFollows()
    {
        // The player registered last is the one playing, and the search finds the first player as
        // the opponent, with score 1000.
        Register("철수");
        Register("영희");
        FindFight find = GameHost.Get<FindFight>();
        find.OnFindPlayer();
        // The test waits until the name text is filled, then lets 10 s of game time pass before
        // the result window is checked.
        GameHost.Until(() => find.NameText.text.Length > 0);
        GameHost.Wait(10);
        Assert.True(find.FindResultWindow.activeSelf);
        Assert.StartsWith("이름:철수\n주소:경기 성남시 분당구 판교동\n점수:1000", find.NameText.text);

        // One bread pays for the fight. The loop keeps choosing 0 and confirming until the
        // NetBBang panel closes, however many rounds that takes.
        GameHost.Save.Bread = 1;
        NetBBang rps = GameHost.Get<NetBBang>();
        rps.OnActiveThis(0);
        rps.OnSpendBBang();
        while (rps.gameObject.activeSelf)
        {
            rps.OnStartRPS(0);
            rps.OnStartClick();
        }
        Assert.Equal(0, GameHost.Save.Bread);
        // Two talk clicks bring up FightingObj.
        find.OnTalkClick();
        find.OnTalkClick();
        Assert.True(find.FightingObj.activeSelf);

        NetFightClick tap = GameHost.Get<NetFightClick>();
        NetFightResult result = GameHost.Get<NetFightResult>();
        // After 0.6 s of game time, each attempt taps and runs a frame until the win text appears.
        GameHost.Wait(0.6f);
        GameHost.Until(() => { tap.OnClick(); GameHost.Frames(1); return result.ResultWinText.text == "승리"; });
        // The win shows +10 as "10", and the server reply raises mmr from 1000 to 1010.
        Assert.Equal("10", result.ResultText.text);
        GameHost.Until(() => GameHost.Save.mmr == 1010);

        find.OnFightStart();
        find.OnTalkClick();
        find.OnTalkClick();
        // With no taps, 10.1 s of game time ends the fight as a loss, shown as "-10", and mmr
        // falls from 1010 back to 1000.
        GameHost.Wait(10.1f);
        GameHost.Until(() => result.ResultWinText.text == "패배");
        Assert.Equal("-10", result.ResultText.text);
        GameHost.Until(() => GameHost.Save.mmr == 1000);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ACloudSaveIsLoadedInAnotherFolderByItsCodeAndAnUnknownCodeFails()
    {
        // SetSaveData writes Bread 5 to XmlData.xml, so the upload contains it.
        string first = Connect();
        GameHost.Save.Bread = 5;
        XmlDataManager.inst().SetSaveData();
        GameHost.Get<ServerSave>().OnServerSaveSend();
        CMainTitle title = GameHost.Get<CMainTitle>();
        // The server answers with the code of the upload. The first upload on a fresh server gets
        // code 1.
        GameHost.Until(() => title.ResultCode.text == "1");
        // The file's bytes are kept for comparison with what the load writes in another folder.
        byte[] uploaded = File.ReadAllBytes(Path.Combine(first, "XmlData.xml"));

        string second = Connect();
        GameHost.Get<ServerSave>().InputInfo.text = "1";
        // Loading code 1 in a fresh folder replaces that folder's XmlData.xml with the uploaded
        // bytes and requests a quit.
        GameHost.Get<ServerSave>().OnServerLoadSend();
        GameHost.Until(() => Engine.QuitRequested);
        Assert.Equal(uploaded, File.ReadAllBytes(Path.Combine(second, "XmlData.xml")));

        Connect();
        // Code 99 was never uploaded. The unknown-code message appears first, and 5 s of game time
        // later it is replaced by the load-failure message, with no quit.
        GameHost.Get<ServerSave>().InputInfo.text = "99";
        GameHost.Get<ServerSave>().OnServerLoadSend();
        GameHost.Until(() => MsgText == "해당 코드는 존재하지않습니다! 다시 입력해주세요");
        GameHost.Wait(5);
        Assert.Equal("데이터 로드 실패! 코드를 다시 입력하세요", MsgText);
        Assert.False(Engine.QuitRequested);
        Assert.Empty(Engine.Errors);
    }
}
