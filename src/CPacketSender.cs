/*
 * Builds and sends the client's request packets and filters chat text before sending it. Each send
 * method creates a packet for one protocol code and pushes its fields in a fixed order. It then
 * hands the packet to the shared static network_manager. Most ranking, search and fight requests
 * read the player's ID and region codes from the character that XmlDataManager returns. The chat
 * path strips apostrophes and filtered words from a message before it is packed. The static
 * network_manager must be set before any send method runs.
 */
using System;
using FreeNet;
using LineCrushGameServer;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

// 패킷 송신 코드 처리.
public static class CPacketSender
{
    // 네트워크 연결 관련.
    public static CNetworkManager network_manager
    {
        // Shared by every send method in the class; it stays null until outside code assigns it,
        // and only isNetManager, DisConnect and SDW_MSG_SEND check for that.
        get;
        set;
    }
    // 네트워크메니저가 있는지
    public static bool isNetManager()
    {
        // Returns true whenever a manager has been assigned, whether or not its connection is
        // still open.
        if (network_manager != null)
        {
            return true;
        }
        return false;
    }
    // 연결해제
    public static void DisConnect()
    {
        if (isNetManager())
        {
            // The isNetManager guard makes DisConnect do nothing when no manager is set, rather
            // than throw.
            network_manager.Disconnect();
        }
    }
    /************************************************/
    // 이름 레이팅 등록 요청.
    public static void REG_REQ_SEND(
        string Name,
        int High,
        int Mid,
        int Low
       )
    {
        // The packet carries the name followed by three integers; the order of push calls sets the
        // field order in the packet.
        var packet =
            CPacket.create((short)PROTOCOL.REG_REQ);

        // A name is sent as given here, with no chat filtering applied to it.
        packet.push(Name);
        packet.push(High);
        packet.push(Mid);
        packet.push(Low);

        // 이름-> Rank DataBase에 등록 요청.
        network_manager.send(packet);
    }
    //채팅 필터링.
    public static string CheckList(string msg)
    {
        // The copy taken before any removal lets the end of the method see whether this pass
        // changed anything.
        string before = msg;
        //채팅 단어 필터링.
        msg = msg.Replace("강간", string.Empty);
        msg = msg.Replace("살인", string.Empty);
        msg = msg.Replace("장기매매", string.Empty);
        msg = msg.Replace("매춘", string.Empty);
        msg = msg.Replace("창녀", string.Empty);
        msg = msg.Replace("오피", string.Empty);
        msg = msg.Replace("오피녀", string.Empty);
        msg = msg.Replace("룸사롱", string.Empty);
        msg = msg.Replace("풀싸롱", string.Empty);
        msg = msg.Replace("풀사롱", string.Empty);
        msg = msg.Replace("소라넷", string.Empty);
        msg = msg.Replace("스와핑", string.Empty);
        msg = msg.Replace("토렌트", string.Empty);
        msg = msg.Replace("민주화", string.Empty);
        msg = msg.Replace("조센징", string.Empty);
        msg = msg.Replace("춍", string.Empty);
        msg = msg.Replace("바카라", string.Empty);
        msg = msg.Replace("사다리", string.Empty);
        msg = msg.Replace("장애", string.Empty);
        msg = msg.Replace("간통", string.Empty);
        msg = msg.Replace("꽃뱀", string.Empty);
        msg = msg.Replace("홍어", string.Empty);
        msg = msg.Replace("마약", string.Empty);
        msg = msg.Replace("농약", string.Empty);
        msg = msg.Replace("대포차", string.Empty);
        msg = msg.Replace("대포통장", string.Empty);
        msg = msg.Replace("대포폰", string.Empty);
        msg = msg.Replace("망가", string.Empty);
        msg = msg.Replace("민증위조", string.Empty);
        msg = msg.Replace("스너프", string.Empty);
        msg = msg.Replace("엑스터시", string.Empty);
        msg = msg.Replace("헤로인", string.Empty);
        msg = msg.Replace("히로뽕", string.Empty);
        msg = msg.Replace("suicide", string.Empty);
        msg = msg.Replace("zassal", string.Empty);
        msg = msg.Replace("대딸", string.Empty);
        msg = msg.Replace("립방", string.Empty);
        msg = msg.Replace("유리방", string.Empty);
        msg = msg.Replace("사행성", string.Empty);
        msg = msg.Replace("주민등록증", string.Empty);
        msg = msg.Replace("주민등록번", string.Empty);
        msg = msg.Replace("민증번호", string.Empty);
        msg = msg.Replace("주민번호", string.Empty);
        msg = msg.Replace("민증", string.Empty);
        msg = msg.Replace("p2p", string.Empty);
        msg = msg.Replace("조건녀", string.Empty);
        msg = msg.Replace("조건만남", string.Empty);
        msg = msg.Replace("현피", string.Empty);
        // These match only where a number starts (a phone number's prefix), so "2010" stays as it is.
        msg = Regex.Replace(msg, @"(?<!\d)010", string.Empty);
        // Same rule as the line above: "070" is dropped unless a digit comes right before it.
        msg = Regex.Replace(msg, @"(?<!\d)070", string.Empty);
        msg = msg.Replace("룸망주", string.Empty);
        msg = msg.Replace("룸녀", string.Empty);
        msg = msg.Replace("벙개", string.Empty);
        msg = msg.Replace("만남", string.Empty);
        msg = msg.Replace("화대", string.Empty);
        msg = msg.Replace("화간", string.Empty);
        msg = msg.Replace("떡값", string.Empty);
        msg = msg.Replace("시발", string.Empty);
        msg = msg.Replace("씨발", string.Empty);
        msg = msg.Replace("좆", string.Empty);
        msg = msg.Replace("좆나", string.Empty);
        msg = msg.Replace("존나", string.Empty);
        msg = msg.Replace("창녀", string.Empty);
        msg = msg.Replace("샹년", string.Empty);
        msg = msg.Replace("썅년", string.Empty);
        msg = msg.Replace("샹놈", string.Empty);
        msg = msg.Replace("썅놈", string.Empty);
        msg = msg.Replace("개새끼", string.Empty);
        msg = msg.Replace("씹새끼", string.Empty);
        msg = msg.Replace("좆같은새끼", string.Empty);
        msg = msg.Replace("시발년", string.Empty);
        msg = msg.Replace("시발놈", string.Empty);
        msg = msg.Replace("씨발년", string.Empty);
        msg = msg.Replace("씨발놈", string.Empty);
        msg = msg.Replace("좆년", string.Empty);
        msg = msg.Replace("좆놈", string.Empty);
        msg = msg.Replace("좆새끼", string.Empty);
        msg = msg.Replace("니애미", string.Empty);
        msg = msg.Replace("앰창", string.Empty);
        msg = msg.Replace("애미창년", string.Empty);
        msg = msg.Replace("애비", string.Empty);
        msg = msg.Replace("니애비", string.Empty);
        msg = msg.Replace("애비창놈", string.Empty);
        msg = msg.Replace("느금마", string.Empty);
        msg = msg.Replace("느검마", string.Empty);
        msg = msg.Replace("느그엄마", string.Empty);
        msg = msg.Replace("니엄마", string.Empty);
        msg = msg.Replace("네엄마", string.Empty);
        msg = msg.Replace("육시랄", string.Empty);
        msg = msg.Replace("좆같은년", string.Empty);
        msg = msg.Replace("시부랄", string.Empty);
        msg = msg.Replace("시부럴", string.Empty);
        msg = msg.Replace("씨부랄", string.Empty);
        msg = msg.Replace("씨부럴", string.Empty);
        msg = msg.Replace("sibal", string.Empty);
        msg = msg.Replace("cibal", string.Empty);
        msg = msg.Replace("개년", string.Empty);
        msg = msg.Replace("시팔", string.Empty);
        msg = msg.Replace("씨팔", string.Empty);
        msg = msg.Replace("씨벌", string.Empty);
        msg = msg.Replace("시펄", string.Empty);
        msg = msg.Replace("씨펄", string.Empty);
        msg = msg.Replace("쓰벌년", string.Empty);
        msg = msg.Replace("쓰부럴년", string.Empty);
        msg = msg.Replace("싀발", string.Empty);
        msg = msg.Replace("씌발", string.Empty);
        msg = msg.Replace("자지", string.Empty);
        msg = msg.Replace("보지", string.Empty);
        msg = msg.Replace("좆", string.Empty);
        msg = msg.Replace("씹", string.Empty);
        msg = msg.Replace("불알", string.Empty);
        msg = msg.Replace("젖", string.Empty);
        msg = msg.Replace("섹스", string.Empty);
        msg = msg.Replace("쎅스", string.Empty);
        msg = msg.Replace("섹", string.Empty);
        msg = msg.Replace("쎅", string.Empty);
        msg = msg.Replace("입싸", string.Empty);
        msg = msg.Replace("입사", string.Empty);
        msg = msg.Replace("질싸", string.Empty);
        msg = msg.Replace("질사", string.Empty);
        msg = msg.Replace("귀두", string.Empty);
        msg = msg.Replace("사까시", string.Empty);
        msg = msg.Replace("자위", string.Empty);
        msg = msg.Replace("씹질", string.Empty);
        msg = msg.Replace("후장", string.Empty);
        msg = msg.Replace("짬지", string.Empty);
        msg = msg.Replace("잠지", string.Empty);
        msg = msg.Replace("씹보지", string.Empty);
        msg = msg.Replace("씹자지", string.Empty);
        msg = msg.Replace("오랄", string.Empty);
        msg = msg.Replace("오럴", string.Empty);
        msg = msg.Replace("창녀", string.Empty);
        msg = msg.Replace("blowjob", string.Empty);
        msg = msg.Replace("oral", string.Empty);
        msg = msg.Replace("sex", string.Empty);
        msg = msg.Replace("boji", string.Empty);
        msg = msg.Replace("jaji", string.Empty);
        msg = msg.Replace("jot", string.Empty);
        // Letters on neither side may touch the match, so "zero" and "hero" keep their letters
        // while a lone "ero" or "ero!" loses them, leaving "" or "!".
        msg = Regex.Replace(msg, "(?<![A-Za-z])ero(?![A-Za-z])", string.Empty);
        msg = msg.Replace("porno", string.Empty);
        msg = msg.Replace("씹물", string.Empty);
        msg = msg.Replace("블로우잡", string.Empty);
        msg = msg.Replace("파이즈리", string.Empty);
        msg = msg.Replace("질내사정", string.Empty);
        msg = msg.Replace("보짓물", string.Empty);
        msg = msg.Replace("보지물", string.Empty);
        msg = msg.Replace("정액", string.Empty);
        msg = msg.Replace("망가", string.Empty);
        msg = msg.Replace("포르노", string.Empty);
        msg = msg.Replace("에로", string.Empty);
        msg = msg.Replace("섹스코리아", string.Empty);
        msg = msg.Replace("소라넷", string.Empty);
        msg = msg.Replace("강간", string.Empty);
        msg = msg.Replace("야동", string.Empty);
        msg = msg.Replace("창년", string.Empty);
        msg = msg.Replace("페티쉬", string.Empty);
        msg = msg.Replace("누드", string.Empty);
        msg = msg.Replace("딸딸이", string.Empty);
        msg = msg.Replace("떡치기", string.Empty);
        msg = msg.Replace("떢치기", string.Empty);
        msg = msg.Replace("돌림빵", string.Empty);
        msg = msg.Replace("뽀르노", string.Empty);
        msg = msg.Replace("성기", string.Empty);
        msg = msg.Replace("뒷치기", string.Empty);
        msg = msg.Replace("유두", string.Empty);
        msg = msg.Replace("전립선", string.Empty);
        msg = msg.Replace("로리타", string.Empty);
        msg = msg.Replace("미아리", string.Empty);
        msg = msg.Replace("빠구리", string.Empty);
        msg = msg.Replace("색스", string.Empty);
        msg = msg.Replace("야설", string.Empty);
        msg = msg.Replace("야한동영상", string.Empty);
        msg = msg.Replace("야사", string.Empty);
        msg = msg.Replace("성폭행", string.Empty);
        msg = msg.Replace("색마", string.Empty);
        msg = msg.Replace("섹마", string.Empty);
        msg = msg.Replace("체위", string.Empty);
        msg = msg.Replace("성인용품", string.Empty);
        msg = msg.Replace("클리토리스", string.Empty);
        msg = msg.Replace("자궁", string.Empty);
        msg = msg.Replace("자살", string.Empty);
        msg = msg.Replace("개세끼", string.Empty);
        msg = msg.Replace("오피", string.Empty);
        msg = msg.Replace("뒤치기", string.Empty);


        // Empty input comes back empty. A null msg throws on the first Replace, so callers must
        // pass a string; SDW_MSG_SEND substitutes " " first. A pass that removed something runs
        // again, since a removal can join the pieces of a word checked earlier.
        return msg == before ? msg : CheckList(msg);
    }
    // 채팅 쓰기 요청.
    public static void SDW_MSG_SEND(int SN, float SDW,
        string Msg,int Dress)
    {
        // ★ 네트워크 매니저가 없으면 돌아가자.★
        if (network_manager == null)
        {
            // Without a manager the message is dropped silently, with no filtering and no packet.
            return;
        }

        // A null message is swapped for a single space before the Replace calls below, which would
        // otherwise throw on null.
        if (Msg == null)
        {
            Msg = " ";
        }
        // ★ 채팅에 ' 들어가면 바로 Drop 하니 해당 문자 삭제.★
        Msg = Msg.Replace("'", string.Empty);
        // Apostrophes are removed before filtering, so a word split by them is joined first and
        // then caught: "s'ex" becomes "sex" and then "".
        Msg = CheckList(Msg);


        // Fields go out in parameter order: SN, SDW as a float, the filtered text, then Dress.
        var packet =
            CPacket.create((short)PROTOCOL.SDW_MSG_REQ);

        packet.push(SN);
        packet.push(SDW);
        packet.push(Msg);
        packet.push(Dress);

        network_manager.send(packet);
    }
    /***********************************/
    // 전체 랭킹 요청. (파라미터 없다.)
    public static void RANKALL_REQ_SEND()
    {
        // This request carries no fields beyond its protocol code.
        var packet =
            CPacket.create((short)PROTOCOL.RANKALL_REQ);

        // 전체 랭킹 요청(DB).
        network_manager.send(packet);
    }
    // 도/시 랭킹 요청.
    public static void RANKCITY_REQ_SEND()
    {
        var packet =
          CPacket.create(
             (short)PROTOCOL.RANKCITY_REQ
          );

        // The region codes come from the current character at send time, so a region change takes
        // effect on the next request without other steps.
        packet.push(
        XmlDataManager.inst().GetChar().iFirst);
        
        network_manager.send(packet);
    }
    // 구/군 랭킹 요청.
    public static void RANKGU_REQ_SEND()
    {
        var packet =
          CPacket.create(
             (short)PROTOCOL.RANKGU_REQ
          );

        // The city request sends only iFirst, this one adds iSecond, and the dong request adds
        // iThird. Each finer level therefore sends every coarser code ahead of its own.
        packet.push(
        XmlDataManager.inst().GetChar().iFirst);
        packet.push(
        XmlDataManager.inst().GetChar().iSecond);

        network_manager.send(packet);
    }
    // 동/읍 랭킹 요청.
    public static void RANKDONG_REQ_SEND()
    {
        var packet =
          CPacket.create(
            (short)PROTOCOL.RANKDONG_REQ
         );
        packet.push(
        XmlDataManager.inst().GetChar().iFirst);
        packet.push(
        XmlDataManager.inst().GetChar().iSecond);
        packet.push(
        XmlDataManager.inst().GetChar().iThird);
        network_manager.send(packet);
    }
    /***********************************/
    /// <summary>
    /// 랭크 요청.
    /// </summary>
    /***********************************/
    // 전체 내 순위 요청. (파라미터 이름만.)
    public static void CHECKMYRANKALL_REQ_SEND()
    {
        var packet =
            CPacket.create((short)PROTOCOL.CHECKMYRANKALL_REQ);

        // The overall rank check sends only the character's ID.
        packet.push(XmlDataManager
            .inst().GetChar().ID);


        network_manager.send(packet);
    }
    // 도/시 내 순위 요청.
    public static void CHECKMYRANKSI_REQ_SEND()
    {
        var packet =
               CPacket.create(
               (short)PROTOCOL.CHECKMYRANKSI_REQ);

        // The regional rank checks send the ID first, then the same region codes in the same order
        // as the matching ranking requests.
        packet.push(XmlDataManager
            .inst().GetChar().ID);

        packet.push(XmlDataManager
            .inst().GetChar().iFirst); // 도/시 내 에서의 내 등수요청.



        network_manager.send(packet);
    }
    // 구/군 내 순위 요청.
    public static void CHECKMYRANKDO_REQ_SEND()
    {
        var packet =
            CPacket.create(
            (short)PROTOCOL.CHECKMYRANKDO_REQ);
        // ID, then iFirst and iSecond, in that order.
        packet.push(XmlDataManager
       .inst().GetChar().ID);
        packet.push(XmlDataManager
            .inst().GetChar().iFirst);
        packet.push(XmlDataManager
            .inst().GetChar().iSecond);


        network_manager.send(packet);
    }
    // 동/읍 내 순위 요청.
    public static void CHECKMYRANKDONG_REQ_SEND()
    {
        var packet =
            CPacket.create(
            (short)PROTOCOL.CHECKMYRANKDONG_REQ);

        // ID followed by all three region codes, from the broadest to the narrowest.
        packet.push(XmlDataManager
            .inst().GetChar().ID);

        packet.push(XmlDataManager
            .inst().GetChar().iFirst); //  도시
        packet.push(XmlDataManager
            .inst().GetChar().iSecond); // 구군
        packet.push(XmlDataManager
            .inst().GetChar().iThird); // 동읍

        network_manager.send(packet);
    }
    /***********************************/
    /// <summary>
    /// 플레이어 검색 함수.
    /// </summary>
    /***********************************/
    public static void FIND_PLAYER_REQ_SEND()
    {
        var packet =
            CPacket.create(
            (short)PROTOCOL.FIND_PLAYER_REG);

        // Only the ID is sent; any area or radius used to pick opponents is not part of this
        // packet.
        packet.push(XmlDataManager
            .inst().GetChar().ID);
        // 현재 허용 된 시, 도 구, 군, 읍, 동 리.반경에서의 
        // 대결 가능한 유저 리스트 요청(DB).
        network_manager.send(packet);
    }
    /***********************************/
    /// <summary>
    /// 대결 결과 등록.
    /// </summary>
    /***********************************/
    public static void FIGHT_RESULT_REG_SEND(
        byte win,int OtherMMr)
    {
        var packet =
            CPacket.create(
            (short)PROTOCOL.FIGHT_RESULT_REG);

        // The push order is ID, OtherMMr, then win, which differs from the parameter order (win,
        // OtherMMr).
        packet.push(XmlDataManager
            .inst().GetChar().ID);

        // 상대 MMr.
        packet.push(OtherMMr);

        // win is pushed as a byte, so it takes a single byte in the packet rather than the width
        // of an int.
        packet.push(win);

        // 대결 결과 등록.
        network_manager.send(packet);
    }
    //요청했던 유저 정보 파일 로드했어요~.
    public static void FILE_LOAD_ACK_SEND(int SN)
    {
        // Sends back the SN it is given, with no other fields.
        var packet =
           CPacket.create((short)PROTOCOL.FILE_LOAD_ACK);

        packet.push(SN);

        network_manager.send(packet);
    }
    //내ID 로 MMR 검색 요청(로비->InGame 맴버 가져오기용)
    public static void CHECKMYMMR_REQ_SEND(string Name)
    {
        var packet =
            CPacket.create((short)PROTOCOL.CHECKMYMMR_REQ);

        // Unlike the rank checks, this request takes the name from its caller instead of reading
        // the character's ID.
        packet.push(Name);
        network_manager.send(packet);
    }
    // 타이틀 대결 팝업창 뒤로가기 눌렀을 시 평균 Mmr 적용 풀어주기. 
    public static void FIGHTQUIT_REG_SEND(int SN)
    {
        // Sends only the SN passed in, with no other data.
        var packet =
            CPacket.create((short)PROTOCOL.FIGHTQUIT_REG);
        packet.push(SN);

        network_manager.send(packet);
    }
}
