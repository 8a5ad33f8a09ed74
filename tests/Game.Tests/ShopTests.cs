/*
 * Tests that drive the game's shops, character sheet, companion, quiz, bread exchange and event
 * panels by calling their handlers in the order a player's taps would, then check the save, the
 * on-screen text and Engine.Errors. ShopSaves builds the starting state for a test. It starts a
 * fresh game, lets the test edit the save, writes that save to disk and starts again on the same
 * directory, so every panel loads the edited save. Purchase tests follow one sequence: select an
 * item, pick the payment type with OnTypeSelect, then click buy. The outcome is read back through
 * Shown, the system message box, and compared with the current language's message table rather
 * than fixed text.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Saves made for a test: a new player's save, edited, then the game started again on it.</summary>
public static class ShopSaves
{
    /// <summary>
    /// Edits must go through this restart. Panels read the save when they start, so changing
    /// GameHost.Save after start-up would not reach text that was already drawn.
    /// </summary>
    public static string StartWith(Action<CharacterInfo> edit)
    {
        string dir = GameHost.Start();
        edit(GameHost.Save);
        // Writes the edited save to disk; without it the second start would load the save as it
        // was before the edit.
        XmlDataManager.inst().SetSaveData();
        // Returns the result of restarting on the same directory, which a test can pass to
        // GameHost.Start again to check what was written.
        return GameHost.Start(dir);
    }

    /// <summary>
    /// Adds one ITEMINFO for each serial without checking for duplicates, so owning a serial twice
    /// leaves two entries.
    /// </summary>
    public static void Own(this CharacterInfo c, ITEMTYPE type, params int[] serials)
    {
        foreach (int sn in serials)
            c.Item.Add(new ITEMINFO { Type = (int)type, ItemSN = sn });
    }

    /// <summary>
    /// Matches on both the type, stored as the enum's int value, and the serial, so the same serial
    /// under another type does not count.
    /// </summary>
    public static bool Owns(ITEMTYPE type, int sn) { return GameHost.Save.Item.Any(i => i.Type == (int)type && i.ItemSN == sn); }

    /// <summary>
    /// Raw-index overload for messages that have no LGMSGIDX member; both overloads read the
    /// current language's table.
    /// </summary>
    public static string Msg(int index) { return LanguageMgr.current.GetMsg(index); }

    public static string Msg(LGMSGIDX index) { return LanguageMgr.current.GetMsg((int)index); }

    /// <summary>The system message box's text.</summary>
    public static string Shown { get { return GameHost.Get<DrawMsg>().GetComponent<Text>().text; } }
}

public class ShopTests
{
    [Fact]
    public void CharacterSheetSwitchesDressAndBookOnTheAvatarAndThePopupsShowTheirTexts()
    {
        // Owned dresses 1 and 2, owned books 0 and 3, and one booty item. Nothing is equipped yet,
        // so the sheet starts on index 0.
        ShopSaves.StartWith(c => { c.Own(ITEMTYPE.DRESS, 1, 2); c.Own(ITEMTYPE.BOOK, 0, 3); c.Own(ITEMTYPE.BOOTY, 2); });
        CharInfoSetting sheet = GameHost.Get<CharInfoSetting>();
        Assert.Equal("기본패션", sheet.DressNameText.text);

        // The three presses must leave index 2, and the single back press must then leave index 1.
        sheet.OnDressNext();
        sheet.OnDressNext();
        sheet.OnDressNext();
        Assert.Equal(2, GameHost.Save.DressEquipIndex);
        Assert.Equal("lv2.흔남", sheet.DressNameText.text);
        sheet.OnDressPre();
        Assert.Equal(1, GameHost.Save.DressEquipIndex);
        // Assert.Same requires the avatar to use the very sprite object stored in DressSprite, not
        // just a sprite with the same name.
        Assert.Same(AvatarSetting.current.DressSprite[1], GameHost.Get<AvatarSetting>().AvatarImage.sprite);
        // From book 0, one press lands on 3, skipping serials 1 and 2, which are not owned.
        sheet.OnBookNext();
        Assert.Equal(3, GameHost.Save.BookEquipIndex);
        Assert.Equal("비급서 4권", sheet.BookName.text);

        CharItemPrint popup = GameHost.Get<CharItemPrint>();
        // The popup describes the dress now equipped (index 1), together with its SDW bonus line.
        popup.OnDrawDressitem();
        Assert.Equal(new[] { "lv1.패션고자", "+10% SDW" }, new[] { popup.ItemName.text, popup.SDWInfo.text });
        Assert.Same(AvatarSetting.current.DressSprite[1], popup.CharImg.sprite);
        popup.OnDrawGirlitem();
        Assert.Equal(ShopSaves.Msg(LGMSGIDX.ALICE_DESC), popup.GirlInfo.InfoText.text);
        popup.OnDrawMYInfo();
        // Contains is used because the info text holds several tab-aligned lines; only the dress
        // line and the total are pinned.
        Assert.Contains("옷 :\t\t    20.00%", popup.GirlInfo.InfoText.text);
        Assert.Contains("합계 :\t    \t41.82%", popup.GirlInfo.InfoText.text);

        // The stat score never falls as the stats rise, where the top band starts too.
        GameHost.Save.AGI = 3600;
        float below = sheet.OriCalcSDW();
        GameHost.Save.AGI = 3700;
        Assert.True(sheet.OriCalcSDW() >= below);
        // Engine.Errors collects errors logged during the test; each test ends by requiring it to
        // be empty.
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void BookShopTakesThePriceOwnsTheBookAndListsItOrGivesTheCodesMessage()
    {
        // A new player's other values apply, including 0 bread, which the later bread payment
        // relies on.
        ShopSaves.StartWith(c => c.Money = 1000000);
        StoreBookBuy shop = GameHost.Get<StoreBookBuy>();
        shop.OnBuyItemBook(1);
        // true selects paying with money, as the prompt's won price shows.
        shop.OnTypeSelect(true);
        Assert.Equal("비급서 2권을 950,000원에 구매하시겠습니까?", shop.BuyText.text);
        shop.OnBuyItemClick();
        Assert.Equal(ShopSaves.Msg(1398), ShopSaves.Shown);
        // 1,000,000 minus the 950,000 price leaves 50,000, shown with a thousands separator.
        Assert.Equal("50,000", GameHost.Get<PlayerData>().GoldTxt.text);
        Assert.True(ShopSaves.Owns(ITEMTYPE.BOOK, 1));
        // Only the book just bought is switched on in BookClearManager; the unowned book 0 stays
        // hidden.
        Assert.True(GameHost.Get<BookClearManager>().m_ItemObj[1].activeSelf);
        Assert.False(GameHost.Get<BookClearManager>().m_ItemObj[0].activeSelf);

        // Selecting a book already owned shows message 1401 at once, with no payment step.
        shop.OnBuyItemBook(1);
        Assert.Equal(ShopSaves.Msg(1401), ShopSaves.Shown);
        shop.OnBuyItemBook(0);
        shop.OnTypeSelect(true);
        // Only 50,000 remains, so the money purchase of book 0 is refused with 1399.
        shop.OnBuyItemClick();
        Assert.Equal(ShopSaves.Msg(1399), ShopSaves.Shown);
        // false selects bread. The player has 0 bread, so the purchase is refused with 1400.
        shop.OnTypeSelect(false);
        shop.OnBuyItemClick();
        Assert.Equal(ShopSaves.Msg(1400), ShopSaves.Shown);
        Assert.False(ShopSaves.Owns(ITEMTYPE.BOOK, 0));

        // The book panel's own buy button equips the book bought and leaves the dress on.
        GameHost.Save.Bread = 3;
        // Dress 2 is owned but left unequipped, so the check below can show that the book purchase
        // did not change the dress.
        GameHost.Save.Own(ITEMTYPE.DRESS, 2);
        // Open activates the panel so its start-up code runs before the handlers are called.
        GameHost.Open<BookItemBuy>();
        BookItemBuy panel = GameHost.Get<BookItemBuy>();
        // On this panel the handler takes a book serial, as the BOOK ownership check below shows;
        // bread pays for it.
        panel.OnBuyItemDRESS(2);
        panel.OnTypeSelect(false);
        panel.OnBuyItemClick();
        Assert.Equal(ShopSaves.Msg(1398), ShopSaves.Shown);
        Assert.True(ShopSaves.Owns(ITEMTYPE.BOOK, 2));
        Assert.Equal(new[] { 0, 2 }, new[] { GameHost.Save.DressEquipIndex, GameHost.Save.BookEquipIndex });
        Assert.Equal("기본패션", GameHost.Get<CharInfoSetting>().DressNameText.text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void CompanionShopBuysWhenDressLevelAllowsRefusesOtherwiseDismissesAndKicks()
    {
        // Owning dresses 1 and 2 decides which companions accept, according to the test's name.
        ShopSaves.StartWith(c => c.Own(ITEMTYPE.DRESS, 1, 2));
        StoreFriendBuy shop = GameHost.Get<StoreFriendBuy>();
        GirlDashMsg dash = GameHost.Get<GirlDashMsg>();

        // Companion 3 refuses: the dash box shows her name and failure line, and nothing is added
        // to the save.
        shop.OnBuyItemFriend(3);
        Assert.Equal(new[] { ShopSaves.Msg(LGMSGIDX.RIE), ShopSaves.Msg(LGMSGIDX.RIE_FAIL) }, new[] { dash.Name.text, dash.Message.text });
        Assert.False(ShopSaves.Owns(ITEMTYPE.FRIEND, 3));

        // Companion 1 accepts, and the character sheet picks up her name straight away.
        shop.OnBuyItemFriend(1);
        Assert.Equal(new[] { "엄앵두", ShopSaves.Msg(LGMSGIDX.YUKI_OK) }, new[] { dash.Name.text, dash.Message.text });
        Assert.True(ShopSaves.Owns(ITEMTYPE.FRIEND, 1));
        Assert.Equal("엄앵두", GameHost.Get<CharInfoSetting>().FriendName.text);
        // While companion 1 is held, a second companion is refused with 1377.
        shop.OnBuyItemFriend(2);
        Assert.Equal(ShopSaves.Msg(1377), ShopSaves.Shown);

        // Buying the companion already held dismisses her: a kick line, message 1374, and her
        // FRIEND item is removed.
        shop.OnBuyItemFriend(1);
        Assert.Equal(ShopSaves.Msg(LGMSGIDX.YUKI_KICK), dash.Message.text);
        Assert.Equal(ShopSaves.Msg(1374), ShopSaves.Shown);
        Assert.False(ShopSaves.Owns(ITEMTYPE.FRIEND, 1));

        shop.OnBuyItemFriend(2);
        // Ending the ten weeks moves companion 2 from the items into GirlK, which ends up holding
        // only her entry.
        shop.OnEndFriend10Week();
        Assert.Equal(ShopSaves.Msg(1375), ShopSaves.Shown);
        Assert.Equal(2, Assert.Single(GameHost.Save.GirlK).ItemSN);
        // Once she has been moved to GirlK, buying her again is refused with 1376, and no FRIEND
        // item is left.
        shop.OnBuyItemFriend(2);
        Assert.Equal(ShopSaves.Msg(1376), ShopSaves.Shown);
        Assert.DoesNotContain(GameHost.Save.Item, i => i.Type == (int)ITEMTYPE.FRIEND);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void GirlfriendQuizShowsWinOrLoseForAnswerAndTimeoutAndClosesThreeSecondsAfterTheResult()
    {
        // No save edits are needed here, so a plain start is enough.
        GameHost.Start();
        GirlMessage quiz = GameHost.Get<GirlMessage>();
        GirlResult result = GameHost.Get<GirlResult>();

        GameHost.Open<GirlMessage>();
        Assert.Equal(new[] { "TWAICE", "SORA AOI", "HATSUNE YUKA" }, quiz.ButtonText.Take(3).Select(t => t.text));
        // Answer 3 wins; the answer buttons are hidden, which activeInHierarchy checks even when a
        // parent is the object turned off.
        quiz.OnClick(3);
        Assert.Equal("승리", result.ResultText.text);
        Assert.True(result.gameObject.activeSelf);
        Assert.False(quiz.ButtonText[0].gameObject.activeInHierarchy);
        GameHost.Save.FriendTalkCnt = 4;
        quiz.OnResultClick();
        // The close is timed from OnResultClick: the quiz is still open at 2.9 s and closed at 3.1
        // s.
        GameHost.Wait(2.9f);
        Assert.True(quiz.gameObject.activeSelf);
        GameHost.Wait(0.2f);
        Assert.False(quiz.gameObject.activeSelf);
        Assert.False(result.gameObject.activeSelf);
        // A finished quiz adds companion 0 to GirlK and resets the talk count from 4 to 0.
        Assert.Equal(0, Assert.Single(GameHost.Save.GirlK).ItemSN);
        Assert.Equal(0, GameHost.Save.FriendTalkCnt);

        GameHost.Open<GirlMessage>();
        quiz.OnClick(1);
        Assert.Equal("패배", result.ResultText.text);
        Assert.Equal("에~~? 어이가 없다데스요!!", quiz.m_Message.text);

        // The quiz is turned off and opened again so that it starts fresh. Clearing the result
        // text makes the timeout's write visible.
        GameHost.Get<GirlMessage>().gameObject.SetActive(false);
        GameHost.Open<GirlMessage>();
        result.ResultText.text = "";
        // No answer is given: at 9.8 s nothing is shown, and by 10.1 s the timeout has shown a
        // loss.
        GameHost.Wait(9.8f);
        Assert.Equal("", result.ResultText.text);
        GameHost.Wait(0.3f);
        Assert.Equal("패배", result.ResultText.text);

        // A timed-out question where every pick loses does not make the next right pick lose.
        GameHost.Save.Own(ITEMTYPE.FRIEND, 1);
        quiz.gameObject.SetActive(false);
        // iQIndex is set before Open so the question it selects is the one asked.
        quiz.iQIndex = 1;
        GameHost.Open<GirlMessage>();
        // Waiting past the ten-second limit lets this question time out unanswered.
        GameHost.Wait(10.1f);
        quiz.gameObject.SetActive(false);
        quiz.iQIndex = 0;
        GameHost.Open<GirlMessage>();
        // Pick 1 on question 0 must win here, even though the timed-out question before it was
        // lost.
        quiz.OnClick(1);
        Assert.Equal("승리", result.ResultText.text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void DressShopTakesThePriceOwnsAndEquipsTheDressOrGivesTheCodesMessage()
    {
        // 1,500,000 money and 3 bread: enough money for dress 1, but, as the later refusals show,
        // not enough of either for dress 2.
        ShopSaves.StartWith(c => { c.Money = 1500000; c.Bread = 3; });
        StoreItemBuy shop = GameHost.Get<StoreItemBuy>();
        shop.OnBuyItemDRESS(1);
        shop.OnTypeSelect(true);
        // The prompt shows the price in units of 10,000 won, while the gold display below shows
        // the full amount.
        Assert.Equal("lv1.패션고자(으)로100만원에 진화합니다.", shop.BuyText.text);
        shop.OnBuyItemClick();
        Assert.Equal(ShopSaves.Msg(1726), ShopSaves.Shown);
        // 1,500,000 minus 1,000,000 leaves 500,000.
        Assert.Equal("500,000", GameHost.Get<PlayerData>().GoldTxt.text);
        Assert.True(ShopSaves.Owns(ITEMTYPE.DRESS, 1));
        // A dress bought from this shop is equipped at once, unlike the book bought through
        // BookItemBuy.
        Assert.Equal(1, GameHost.Save.DressEquipIndex);
        Assert.Equal("lv1.패션고자", GameHost.Get<CharInfoSetting>().DressNameText.text);
        Assert.True(GameHost.Get<DressClearManager>().m_ItemObj[1].activeSelf);

        shop.OnBuyItemDRESS(1);
        Assert.Equal(ShopSaves.Msg(1725), ShopSaves.Shown);
        shop.OnBuyItemDRESS(2);
        shop.OnTypeSelect(true);
        shop.OnBuyItemClick();
        Assert.Equal(ShopSaves.Msg(1399), ShopSaves.Shown);
        shop.OnTypeSelect(false);
        shop.OnBuyItemClick();
        Assert.Equal(ShopSaves.Msg(1400), ShopSaves.Shown);
        // The refused bread purchase leaves the bread count at 3.
        Assert.Equal("3", GameHost.Get<PlayerData>().BreadTxt.text);
        shop.OnBuyItemDRESS(13);
        // Dress 13 shows its own fixed text straight away instead of a table message or a payment
        // step.
        Assert.Equal("전국짱이 되어야 얻을 수 있습니다.", ShopSaves.Shown);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void BreadExchangeGoesBothWaysSavedAndRefusesTooLittle()
    {
        // The directory is kept so the test can restart on it and check that the exchange was
        // saved.
        string dir = ShopSaves.StartWith(c => { c.Bread = 12; c.SoBread = 1; });
        TransBread trans = GameHost.Get<TransBread>();
        trans.OnSetIndex(1);
        Assert.Equal(ShopSaves.Msg(1320), trans.Msg.text);
        // The first click turns the single small bread into 10 bread (12 + 10 = 22). The second
        // click, with no small bread left, is refused with 1751.
        trans.OnClick();
        Assert.Equal(ShopSaves.Msg(1750), ShopSaves.Shown);
        trans.OnClick();
        Assert.Equal(ShopSaves.Msg(1751), ShopSaves.Shown);
        Assert.Equal(new[] { "22", "0" }, new[] { GameHost.Get<PlayerData>().BreadTxt.text, GameHost.Get<PlayerData>().SoBreadTxt.text });

        trans.OnSetIndex(2);
        // Three clicks in the other direction leave 0 bread and 2 small bread, and the last click
        // shows the refusal 1752.
        trans.OnClick();
        trans.OnClick();
        trans.OnClick();
        Assert.Equal(ShopSaves.Msg(1752), ShopSaves.Shown);
        // The restart reloads from disk, so the values checked below must have been written by the
        // exchange itself.
        GameHost.Start(dir);
        Assert.Equal(new[] { 0, 2 }, new[] { GameHost.Save.Bread, GameHost.Save.SoBread });
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void EventShopOpensItsStoreAndRandomBreadGivesBreadSmallBreadOrNothing()
    {
        GameHost.Start();
        DosaEvent dosa = GameHost.Get<DosaEvent>();
        GameHost.Open<DosaEvent>();
        dosa.OnBuy();
        // Buying from the event shows only the store window and hides the tab and select windows.
        Assert.Equal(new[] { false, false, true }, new[] { dosa.TapWindow, dosa.SelectWindow, dosa.StoreWindow }.Select(w => w.activeSelf));
        dosa.gameObject.SetActive(false);
        // Turning the event panel off also hides its store window.
        Assert.False(dosa.StoreWindow.activeSelf);

        RewardBread reward = GameHost.Get<RewardBread>();
        // A fixed seed makes the reward draws repeat from run to run, so 30 tries are enough to
        // see all three outcomes.
        Engine.Random = new System.Random(1);
        var seen = new System.Collections.Generic.HashSet<string>();
        for (int i = 0; i < 30 && seen.Count < 3; i++)
        {
            int bread = GameHost.Save.Bread, so = GameHost.Save.SoBread;
            // The panel is turned off before each Open so that every opening draws a new reward.
            reward.gameObject.SetActive(false);
            GameHost.Open<RewardBread>();
            string got = reward.ItemMsg.text;
            seen.Add(got);
            // Message 1686 gives one bread, message 1671 gives one small bread, and any other
            // result changes neither count.
            Assert.Equal(bread + (got == ShopSaves.Msg(1686) ? 1 : 0), GameHost.Save.Bread);
            Assert.Equal(so + (got == ShopSaves.Msg(1671) ? 1 : 0), GameHost.Save.SoBread);
            // Message 1670 is the empty reward and uses result sprite 1; the other two use sprite
            // 0.
            Assert.Same(reward.m_ResultSprite[got == ShopSaves.Msg(1670) ? 1 : 0], reward.ItemResult.sprite);
        }
        // Both sides are sorted because only the set of outcomes matters, not the order in which
        // they appeared.
        Assert.Equal(new[] { ShopSaves.Msg(1670), ShopSaves.Msg(1671), ShopSaves.Msg(1686) }.OrderBy(s => s), seen.OrderBy(s => s));
        Assert.Equal(GameHost.Save.Bread.ToString(), GameHost.Get<PlayerData>().BreadTxt.text);
        // The reward window closes by itself within 2.1 seconds.
        GameHost.Wait(2.1f);
        Assert.False(reward.m_Window.activeSelf);
        Assert.Empty(Engine.Errors);
    }
}
