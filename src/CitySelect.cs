/*
 * Drives a three-level address picker built from three Unity dropdowns, and uses the chosen
 * address for a registration request and for saved character data. GetFirstList, GetSecondList and
 * GetThirdList are hard-coded tables. The position of an entry at one level is the case number
 * that selects its child list at the next level. OnSecond refills the second dropdown when the
 * first changes. OnThird refills the third when the second changes, and OnLast records the third
 * choice, so each step cascades into the levels below it and keeps the index and caption fields in
 * step with the dropdowns. OnRegWindowActive and OnSendReg check the connection, the name and
 * those fields before opening a window or sending the three indices, and SetCityXML copies the
 * same fields into save data.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour whose public fields are assigned in the Inspector. OnSecond, OnThird and OnLast
/// each take an int, which is the shape of a Dropdown's onValueChanged callback. OnRegWindowActive,
/// OnSendReg and SetCityXML take no arguments and can be called from buttons or from other code.
/// </summary>
public class CitySelect : MonoBehaviour {

    /// <summary>
    /// Awake assigns this, so it points at the most recently awakened instance. If several
    /// CitySelect objects exist, the last one to wake wins. Nothing here clears it, so it keeps its
    /// reference after that object is destroyed.
    /// </summary>
    public static CitySelect current;

    /// <summary>
    /// Its option positions must follow GetFirstList order, because First.value is passed to
    /// GetSecondList and GetThirdList as the first-level index.
    /// </summary>
    public Dropdown First;
    /// <summary>
    /// Its options are replaced wholesale by OnSecond, so its value is always a position in
    /// GetSecondList(First.value).
    /// </summary>
    public Dropdown Second;
    /// <summary>
    /// Its options are replaced by OnThird, so its value is always a position in
    /// GetThirdList(First.value, Second.value).
    /// </summary>
    public Dropdown Third;

    /// <summary>
    /// These hold caption texts copied from the dropdowns at selection time. SetCityXML saves them,
    /// but OnSendReg does not send them; only the indices go over the network.
    /// </summary>
    public string strFirst;
    public string strSecond;
    public string strThird;

    /// <summary>
    /// -1 means no selection has been recorded yet, and both registration handlers refuse while any
    /// of the three is -1. After the first OnSecond call, all three are 0 or more: iFirst comes
    /// from First.value, and the other two are forced to 0.
    /// </summary>
    public int iFirst = -1;
    public int iSecond = -1;
    public int iThird = -1;

    /// <summary>
    /// Its text is sent as the name by OnSendReg and saved as the ID by SetCityXML. An exactly
    /// empty text blocks both registration handlers.
    /// </summary>
    public InputField TextName;

    /// <summary>
    /// Receives a user-facing text through OnSystemMessage whenever a registration check fails;
    /// each failing check shows one message and stops.
    /// </summary>
    public DrawMsg MyMsg;
    /// <summary>
    /// Activated only by OnRegWindowActive, after every check passes. Nothing in this class
    /// deactivates it.
    /// </summary>
    public GameObject RegWindow;

    /// <summary>
    /// Awake runs when the object loads, before any Start in the same scene load. Registering here
    /// lets other objects' Start methods already use CitySelect.current.
    /// </summary>
    private void Awake()
    {
        current = this;
    }

    /// <summary>
    /// Handles a change of the first dropdown; value is the new first-level index. It rebuilds
    /// Second from GetSecondList(value), empties Third, and cascades through OnThird(0) and
    /// OnLast(0) so that Third shows the children of the new Second's first entry. It then resets
    /// the second-level index to 0. Example: value 2 loads the 8 entries of case 2 into Second, and
    /// OnThird(0) loads case 0 of the First == 2 branch into Third.
    /// </summary>
    public void OnSecond(int value)
    {
        // The list is fetched before any dropdown is touched. A value outside 0..16 matches no
        // case, so the list is empty and Second ends up with no options.
        List<string> SecondList = GetSecondList(value);

        // Both fields are read from First itself, not from value. They agree when this runs from
        // First's change event, because Unity updates the caption to the new option before it
        // raises that event.
        this.strFirst = First.captionText.text;
        this.iFirst = First.value;

        // ClearOptions comes first because AddOptions appends; without the clear, the previous
        // region's entries would stay at the top and shift every index the tables rely on.
        this.Second.ClearOptions();
        this.Second.AddOptions(SecondList);

        // Third is emptied so that nothing from the previous first-level region survives.
        // OnThird(0), just below, refills it with the list for second-level index 0.
        this.Third.ClearOptions();
        // Replacing Second's options does not raise Second's change event, so OnThird is called
        // directly to refresh strSecond, iSecond and Third's contents for the new list. The 0
        // matches the position that Second is set to below.
        OnThird(0);
        // This runs after OnThird so it reads Third's refilled contents. It records Third's
        // caption and index as the current third-level choice; the argument is ignored.
        OnLast(0);

        // iSecond is set to 0 to match the index passed to OnThird above, so the recorded
        // second-level index and the third-level list come from the same Second entry.
        this.iSecond = 0;
        // Unity raises a dropdown's change event only when the assigned value differs from the
        // current one. This line makes Second display position 0, while the cascade itself was
        // already done by the direct OnThird(0) call.
        this.Second.value = 0;

    }

    /// <summary>
    /// Returns the 17 first-level entries at indices 0..16. These are exactly the case labels in
    /// GetSecondList and the First values tested in GetThirdList. A new list is built on every
    /// call, so callers may modify it freely. Inserting or reordering an entry shifts every later
    /// index and would require moving the matching switch cases in both other tables.
    /// </summary>
    public static List<string> GetFirstList()
    {
        List<string> FirstList = new List<string>();
        // Index 0 selects case 0 in GetSecondList, which has 25 entries, and the First == 0 branch
        // in GetThirdList, which has matching cases 0..24.
        FirstList.Add("서울");
        FirstList.Add("부산");
        FirstList.Add("대구");
        FirstList.Add("인천");
        FirstList.Add("광주");
        FirstList.Add("대전");
        FirstList.Add("울산");
        // Index 7. Its third level is the one branch of GetThirdList with no numbered cases, so
        // every second-level choice under it leads to the same single option.
        FirstList.Add("세종");
        // Index 8 selects the longest second-level list, 42 entries, and GetThirdList has a case
        // for each of them, 0..41.
        FirstList.Add("경기");
        FirstList.Add("강원");
        FirstList.Add("충북");
        FirstList.Add("충남");
        FirstList.Add("전북");
        FirstList.Add("전남");
        FirstList.Add("경북");
        FirstList.Add("경남");
        // Index 16 is the last position; a First value of 17 or more matches nothing in either of
        // the other tables.
        FirstList.Add("제주");
        return FirstList;
    }

    /// <summary>
    /// First is a position in GetFirstList. Each case adds the child entries in display order, and
    /// an entry's position becomes the Second argument of GetThirdList for the same First. There is
    /// no default, so any First outside 0..16 returns an empty list. Example: GetSecondList(4)
    /// yields 5 entries at positions 0..4, and the entry at position 3 makes OnThird call
    /// GetThirdList(4, 3).
    /// </summary>
    public static List<string> GetSecondList(int First)
    {
        List<string> SecondList = new List<string>();
        switch (First)
        {
            // This case holds 25 entries at positions 0..24. Each position is a case label in the
            // First == 0 branch of GetThirdList; for example, the entry at position 4 leads to
            // GetThirdList(0, 4), a three-entry list.
            case 0:
                SecondList.Add("강남구");
                SecondList.Add("강동구");
                SecondList.Add("강북구");
                SecondList.Add("강서구");
                SecondList.Add("관악구");
                SecondList.Add("광진구");
                SecondList.Add("구로구");
                SecondList.Add("금천구");
                SecondList.Add("노원구");
                SecondList.Add("도봉구");
                SecondList.Add("동대문구");
                SecondList.Add("동작구");
                SecondList.Add("마포구");
                SecondList.Add("서대문구");
                SecondList.Add("서초구");
                SecondList.Add("성동구");
                SecondList.Add("성북구");
                SecondList.Add("송파구");
                SecondList.Add("양천구");
                SecondList.Add("영등포구");
                SecondList.Add("용산구");
                SecondList.Add("은평구");
                SecondList.Add("종로구");
                SecondList.Add("중구");
                SecondList.Add("중랑구");
                break;
            // This case holds 16 entries at positions 0..15, matching cases 0..15 of the First ==
            // 1 branch of GetThirdList.
            case 1:
                SecondList.Add("강서구");
                SecondList.Add("금정구");
                SecondList.Add("기장군");
                SecondList.Add("남구");
                SecondList.Add("동구");
                SecondList.Add("동래구");
                SecondList.Add("부산진구");
                SecondList.Add("북구");
                SecondList.Add("사상구");
                SecondList.Add("사하구");
                SecondList.Add("서구");
                SecondList.Add("수영구");
                SecondList.Add("연제구");
                SecondList.Add("영도구");
                SecondList.Add("중구");
                SecondList.Add("해운대구");
                break;
            // This case holds 8 entries at positions 0..7, matching cases 0..7 of the First == 2
            // branch.
            case 2:
                SecondList.Add("남구");
                SecondList.Add("달서구");
                SecondList.Add("달성군");
                SecondList.Add("동구");
                SecondList.Add("북구");
                SecondList.Add("서구");
                SecondList.Add("수성구");
                SecondList.Add("중구");
                break;
            // This case holds 10 entries at positions 0..9, matching cases 0..9 of the First == 3
            // branch.
            case 3:
                SecondList.Add("강화군");
                SecondList.Add("계양구");
                SecondList.Add("남구");
                SecondList.Add("남동구");
                SecondList.Add("동구");
                SecondList.Add("부평구");
                SecondList.Add("서구");
                SecondList.Add("연수구");
                SecondList.Add("옹진군");
                SecondList.Add("중구");
                break;
            // This case holds 5 entries at positions 0..4, matching cases 0..4 of the First == 4
            // branch; the first of them leads to a 79-entry third-level list.
            case 4:
                SecondList.Add("광산구");
                SecondList.Add("남구");
                SecondList.Add("동구");
                SecondList.Add("북구");
                SecondList.Add("서구");
                break;
            // This case holds 5 entries at positions 0..4, matching cases 0..4 of the First == 5
            // branch.
            case 5:
                SecondList.Add("대덕구");
                SecondList.Add("동구");
                SecondList.Add("서구");
                SecondList.Add("유성구");
                SecondList.Add("중구");
                break;
            // This case holds 5 entries at positions 0..4, matching cases 0..4 of the First == 6
            // branch. Order here, not spelling, is what ties each entry to its third-level case.
            case 6:
                SecondList.Add("남구");
                SecondList.Add("동구");
                SecondList.Add("북구");
                SecondList.Add("중구");
                SecondList.Add("울주군");
                break;
            // This case holds 24 entries, but GetThirdList ignores Second when First is 7. Any of
            // these positions yields the same one-entry third list, so iThird is always 0 under
            // this region.
            case 7:
                SecondList.Add("조치원읍");
                SecondList.Add("연기면");
                SecondList.Add("연동면");
                SecondList.Add("부강면");
                SecondList.Add("금남면");
                SecondList.Add("장군면");
                SecondList.Add("연서면");
                SecondList.Add("전의면");
                SecondList.Add("전동면");
                SecondList.Add("소정면");
                SecondList.Add("반곡동");
                SecondList.Add("소담동");
                SecondList.Add("보람동");
                SecondList.Add("대평동");
                SecondList.Add("가람동");
                SecondList.Add("한솔동");
                SecondList.Add("나성동");
                SecondList.Add("새롬동");
                SecondList.Add("다정동");
                SecondList.Add("어진동");
                SecondList.Add("종촌동");
                SecondList.Add("고운동");
                SecondList.Add("아름동");
                SecondList.Add("도담동");
                break;
            // This case holds 42 entries at positions 0..41, the largest second-level list,
            // matching cases 0..41 of the First == 8 branch. Entries that share a leading city
            // word are still separate positions with separate third-level cases.
            case 8:
                SecondList.Add("고양시");
                SecondList.Add("과천시");
                SecondList.Add("광명시");
                SecondList.Add("광주시");
                SecondList.Add("구리시");
                SecondList.Add("군포시");
                SecondList.Add("김포시");
                SecondList.Add("남양주시");
                SecondList.Add("동두천시");
                SecondList.Add("부천시 소사구");
                SecondList.Add("부천시 오정구");
                SecondList.Add("부천시 원미구");
                SecondList.Add("성남시 분당구");
                SecondList.Add("성남시 수정구");
                SecondList.Add("성남시 중원구");
                SecondList.Add("수원시 권선구");
                SecondList.Add("수원시 영통구");
                SecondList.Add("수원시 장안구");
                SecondList.Add("수원시 팔달구");
                SecondList.Add("시흥시");
                SecondList.Add("안산시 단원구");
                SecondList.Add("안산시 상록구");
                SecondList.Add("안성시");
                SecondList.Add("안양시 동안구");
                SecondList.Add("안양시 만안구");
                SecondList.Add("양주시");
                SecondList.Add("오산시");
                SecondList.Add("용인시 처인구");
                SecondList.Add("용인시 기흥구");
                SecondList.Add("용인시 수지구");
                SecondList.Add("의왕시");
                SecondList.Add("의정부시");
                SecondList.Add("이천시");
                SecondList.Add("파주시");
                SecondList.Add("평택시");
                SecondList.Add("포천시");
                SecondList.Add("하남시");
                SecondList.Add("화성시");
                SecondList.Add("가평군");
                SecondList.Add("양평군");
                SecondList.Add("여주시");
                SecondList.Add("연천군");
                break;
            // This case holds 18 entries at positions 0..17, matching cases 0..17 of the First ==
            // 9 branch.
            case 9:
                SecondList.Add("강릉시");
                SecondList.Add("동해시");
                SecondList.Add("삼척시");
                SecondList.Add("속초시");
                SecondList.Add("원주시");
                SecondList.Add("춘천시");
                SecondList.Add("태백시");
                SecondList.Add("고성군");
                SecondList.Add("양구군");
                SecondList.Add("양양군");
                SecondList.Add("영월군");
                SecondList.Add("인제군");
                SecondList.Add("정선군");
                SecondList.Add("철원군");
                SecondList.Add("평창군");
                SecondList.Add("홍천군");
                SecondList.Add("화천군");
                SecondList.Add("횡성군");
                break;
            // This case holds 13 entries at positions 0..12, matching cases 0..12 of the First ==
            // 10 branch.
            case 10:
                SecondList.Add("제천시");
                SecondList.Add("청주시 상당구");
                SecondList.Add("청주시 흥덕구");
                SecondList.Add("충주시");
                SecondList.Add("괴산군");
                SecondList.Add("단양군");
                SecondList.Add("보은군");
                SecondList.Add("영동군");
                SecondList.Add("옥천군");
                SecondList.Add("음성군");
                SecondList.Add("증평군");
                SecondList.Add("진천군");
                SecondList.Add("청원군");
                break;
            // This case holds 16 entries at positions 0..15, matching cases 0..15 of the First ==
            // 11 branch.
            case 11:
                SecondList.Add("계롱시");
                SecondList.Add("공주시");
                SecondList.Add("논산시");
                SecondList.Add("보령시");
                SecondList.Add("서산시");
                SecondList.Add("아산시");
                SecondList.Add("천안시");
                SecondList.Add("금산군");
                SecondList.Add("당진시");
                SecondList.Add("부여군");
                SecondList.Add("서천군");
                SecondList.Add("연기군");
                SecondList.Add("예산군");
                SecondList.Add("청양군");
                SecondList.Add("태안군");
                SecondList.Add("홍성군");
                break;
            // This case holds 15 entries at positions 0..14, matching cases 0..14 of the First ==
            // 12 branch.
            case 12:
                SecondList.Add("군산시");
                SecondList.Add("김제시");
                SecondList.Add("남원시");
                SecondList.Add("익산시");
                SecondList.Add("전주시 덕진구");
                SecondList.Add("전주시 완산구");
                SecondList.Add("정읍시");
                SecondList.Add("고창군");
                SecondList.Add("무주군");
                SecondList.Add("부안군");
                SecondList.Add("순창군");
                SecondList.Add("완주군");
                SecondList.Add("임실군");
                SecondList.Add("장수군");
                SecondList.Add("진안군");
                break;
            // This case holds 22 entries at positions 0..21, matching cases 0..21 of the First ==
            // 13 branch.
            case 13:
                SecondList.Add("광양시");
                SecondList.Add("나주시");
                SecondList.Add("목포시");
                SecondList.Add("순천시");
                SecondList.Add("여수시");
                SecondList.Add("강진군");
                SecondList.Add("고흥군");
                SecondList.Add("곡성군");
                SecondList.Add("구례군");
                SecondList.Add("담양군");
                SecondList.Add("무안군");
                SecondList.Add("보성군");
                SecondList.Add("신안군");
                SecondList.Add("영광군");
                SecondList.Add("영암군");
                SecondList.Add("완도군");
                SecondList.Add("장성군");
                SecondList.Add("장흥군");
                SecondList.Add("진도군");
                SecondList.Add("함평군");
                SecondList.Add("해남군");
                SecondList.Add("화순군");
                break;
            // This case holds 23 entries at positions 0..22, matching cases 0..22 of the First ==
            // 14 branch.
            case 14:
                SecondList.Add("경산시");
                SecondList.Add("경주시");
                SecondList.Add("구미시");
                SecondList.Add("김천시");
                SecondList.Add("문경시");
                SecondList.Add("상주시");
                SecondList.Add("안동시");
                SecondList.Add("영주시");
                SecondList.Add("영천시");
                SecondList.Add("포항시");
                SecondList.Add("고령군");
                SecondList.Add("군위군");
                SecondList.Add("봉화군");
                SecondList.Add("성주군");
                SecondList.Add("영덕군");
                SecondList.Add("영양군");
                SecondList.Add("예천군");
                SecondList.Add("울릉군");
                SecondList.Add("울진군");
                SecondList.Add("의성군");
                SecondList.Add("청도군");
                SecondList.Add("청송군");
                SecondList.Add("칠곡군");
                break;
            // This case holds 20 entries at positions 0..19, matching cases 0..19 of the First ==
            // 15 branch.
            case 15:
                SecondList.Add("거제시");
                SecondList.Add("김해시");
                SecondList.Add("마산시");
                SecondList.Add("밀양시");
                SecondList.Add("사천시");
                SecondList.Add("양산시");
                SecondList.Add("진주시");
                SecondList.Add("진해시");
                SecondList.Add("창원시");
                SecondList.Add("통영시");
                SecondList.Add("거창군");
                SecondList.Add("고성군");
                SecondList.Add("남해군");
                SecondList.Add("산청군");
                SecondList.Add("의령군");
                SecondList.Add("창녕군");
                SecondList.Add("하동군");
                SecondList.Add("함안군");
                SecondList.Add("함양군");
                SecondList.Add("합천군");
                break;
            // This case holds 2 entries at positions 0 and 1, the shortest second-level list,
            // matching the two cases of the First == 16 branch.
            case 16:
                SecondList.Add("서귀포시");
                SecondList.Add("제주시");
                break;


        }
     
        // A new list is returned on every call, and it is empty when First matched no case.
        // OnSecond passes it straight to Second.AddOptions, so an empty list leaves Second with no
        // options.
        return SecondList;
    }

    /// <summary>
    /// Both arguments are positions: First in GetFirstList and Second in GetSecondList(First). An
    /// if/else chain picks the first-level branch, then a switch on Second adds that entry's
    /// children. A First outside 0..16, or a Second with no case in its branch, returns an empty
    /// list; the First == 7 branch is the only one that accepts every Second. Example:
    /// GetThirdList(16, 1) reaches the last branch and returns 32 entries.
    /// </summary>
    public static List<string> GetThirdList(int First, int Second)
    {
        List<string> ThirdList = new List<string>();

        // Each branch owns its own switch, so a Second value only means something together with
        // the First it was produced under. For example, Second 3 selects different lists under
        // First 0 and First 1.
        if (First==0)
        {
            // This switch has 25 cases, 0..24, one per entry of GetSecondList(0). GetThirdList(0,
            // 4) returns the three entries of case 4 because the fifth entry of that second-level
            // list sits at position 4.
            switch (Second)
            {
                // Reached by GetThirdList(0, 0). Its 14 entries become Third positions 0..13, and
                // iThird stores the chosen position, not the text.
                case 0:
                    ThirdList.Add("개포동");
                    ThirdList.Add("논현동");
                    ThirdList.Add("대치동");
                    ThirdList.Add("도곡동");
                    ThirdList.Add("삼성동");
                    ThirdList.Add("세곡동");
                    ThirdList.Add("수서동");
                    ThirdList.Add("신사동");
                    ThirdList.Add("압구정동");
                    ThirdList.Add("역삼동");
                    ThirdList.Add("율현동");
                    ThirdList.Add("일원동");
                    ThirdList.Add("자곡동");
                    ThirdList.Add("청담동");
                    break;
                // Reached by GetThirdList(0, 1); its 9 entries give Third positions 0..8.
                case 1:
                    ThirdList.Add("강일동");
                    ThirdList.Add("고덕동");
                    ThirdList.Add("길동");
                    ThirdList.Add("둔촌동");
                    ThirdList.Add("명일동");
                    ThirdList.Add("상일동");
                    ThirdList.Add("성내동");
                    ThirdList.Add("암사동");
                    ThirdList.Add("천호동");
                    break;
                // With only 4 entries, Third offers positions 0..3 here, so an iThird of 4 or more
                // cannot come from this list.
                case 2:
                    ThirdList.Add("미아동");
                    ThirdList.Add("번동");
                    ThirdList.Add("수유동");
                    ThirdList.Add("우이동");
                    break;
                case 3:
                    ThirdList.Add("가양동");
                    ThirdList.Add("개화동");
                    ThirdList.Add("공항동");
                    ThirdList.Add("과해동");
                    ThirdList.Add("내발산동");
                    ThirdList.Add("등촌동");
                    ThirdList.Add("마곡동");
                    ThirdList.Add("방화동");
                    ThirdList.Add("염창동");
                    ThirdList.Add("오곡동");
                    ThirdList.Add("오쇠동");
                    ThirdList.Add("외발산동");
                    ThirdList.Add("화곡동");
                    break;
                // This is the shortest list in the First == 0 branch: 3 entries at positions 0..2.
                case 4:
                    ThirdList.Add("남현동");
                    ThirdList.Add("봉천동");
                    ThirdList.Add("신림동");
                    break;
                // Reached by GetThirdList(0, 5); its 7 entries give positions 0..6.
                case 5:
                    ThirdList.Add("광장동");
                    ThirdList.Add("구의동");
                    ThirdList.Add("군자동");
                    ThirdList.Add("능동");
                    ThirdList.Add("자양동");
                    ThirdList.Add("중곡동");
                    ThirdList.Add("화양동");
                    break;
                case 6:
                    ThirdList.Add("가리봉동");
                    ThirdList.Add("개봉동");
                    ThirdList.Add("고척동");
                    ThirdList.Add("궁동");
                    ThirdList.Add("신도림동");
                    ThirdList.Add("오류동");
                    ThirdList.Add("온수동");
                    ThirdList.Add("천왕동");
                    ThirdList.Add("항동");
                    break;
                case 7:
                    ThirdList.Add("가양동");
                    ThirdList.Add("독산동");
                    ThirdList.Add("시흥동");
                    break;
                case 8:
                    ThirdList.Add("공릉동");
                    ThirdList.Add("상계동");
                    ThirdList.Add("월계동");
                    ThirdList.Add("중계동");
                    ThirdList.Add("하계동");
                    break;
                case 9:
                    ThirdList.Add("도봉동");
                    ThirdList.Add("방학동");
                    ThirdList.Add("쌍문동");
                    ThirdList.Add("창동");
                    break;
                case 10:
                    ThirdList.Add("답십리동");
                    ThirdList.Add("신설동");
                    ThirdList.Add("용두동");
                    ThirdList.Add("이문동");
                    ThirdList.Add("장안동");
                    ThirdList.Add("전농동");
                    ThirdList.Add("제기동");
                    ThirdList.Add("청량리동");
                    ThirdList.Add("회기동");
                    ThirdList.Add("휘경동");
                    break;
                case 11:
                    ThirdList.Add("노량진동");
                    ThirdList.Add("대방동");
                    ThirdList.Add("동작동");
                    ThirdList.Add("본동");
                    ThirdList.Add("사당동");
                    ThirdList.Add("상도1동");
                    ThirdList.Add("상도동");
                    ThirdList.Add("신대방동");
                    ThirdList.Add("흑석동");
                    break;
                // Reached by GetThirdList(0, 12); its 26 entries give Third positions 0..25.
                case 12:
                    ThirdList.Add("공덕동");
                    ThirdList.Add("구수동");
                    ThirdList.Add("노고산동");
                    ThirdList.Add("당인동");
                    ThirdList.Add("대흥동");
                    ThirdList.Add("도화동");
                    ThirdList.Add("동교동");
                    ThirdList.Add("마포동");
                    ThirdList.Add("망원동");
                    ThirdList.Add("상수동");
                    ThirdList.Add("상암동");
                    ThirdList.Add("서교동");
                    ThirdList.Add("성산동");
                    ThirdList.Add("신공덕동");
                    ThirdList.Add("신수동");
                    ThirdList.Add("신정동");
                    ThirdList.Add("아현동");
                    ThirdList.Add("연남동");
                    ThirdList.Add("염리동");
                    ThirdList.Add("용강동");
                    ThirdList.Add("중동");
                    ThirdList.Add("창전동");
                    ThirdList.Add("토정동");
                    ThirdList.Add("하중동");
                    ThirdList.Add("합정동");
                    ThirdList.Add("현석동");
                    break;
                // Reached by GetThirdList(0, 13); its 20 entries give positions 0..19.
                case 13:
                    ThirdList.Add("남가좌동");
                    ThirdList.Add("냉천동");
                    ThirdList.Add("대신동");
                    ThirdList.Add("대현동");
                    ThirdList.Add("미근동");
                    ThirdList.Add("봉원동");
                    ThirdList.Add("북가좌동");
                    ThirdList.Add("북아현동");
                    ThirdList.Add("신촌동");
                    ThirdList.Add("연희동");
                    ThirdList.Add("영천동");
                    ThirdList.Add("옥천동");
                    ThirdList.Add("창천동");
                    ThirdList.Add("천연동");
                    ThirdList.Add("충정로2가");
                    ThirdList.Add("충정로3가");
                    ThirdList.Add("합동");
                    ThirdList.Add("현저동");
                    ThirdList.Add("홍은동");
                    ThirdList.Add("홍제동");
                    break;
                case 14:
                    ThirdList.Add("내곡동");
                    ThirdList.Add("반포동");
                    ThirdList.Add("방배동");
                    ThirdList.Add("서초동");
                    ThirdList.Add("신원동");
                    ThirdList.Add("양재동");
                    ThirdList.Add("염곡동");
                    ThirdList.Add("우면동");
                    ThirdList.Add("원지동");
                    ThirdList.Add("잠원동");
                    break;
                case 15:
                    ThirdList.Add("금호동");
                    ThirdList.Add("도선동");
                    ThirdList.Add("마장동");
                    ThirdList.Add("사근동");
                    ThirdList.Add("상왕십리동");
                    ThirdList.Add("성수동");
                    ThirdList.Add("송정동");
                    ThirdList.Add("옥수동");
                    ThirdList.Add("용답동");
                    ThirdList.Add("응봉동");
                    ThirdList.Add("하왕십리동");
                    ThirdList.Add("행당동");
                    ThirdList.Add("홍익동");
                    break;
                case 16:
                    ThirdList.Add("길음동");
                    ThirdList.Add("돈암동");
                    ThirdList.Add("동선동");
                    ThirdList.Add("동소문동");
                    ThirdList.Add("보문동");
                    ThirdList.Add("삼선동");
                    ThirdList.Add("삼월곡동");
                    ThirdList.Add("석관동");
                    ThirdList.Add("성북동");
                    ThirdList.Add("안암동");
                    ThirdList.Add("장위동");
                    ThirdList.Add("정릉동");
                    ThirdList.Add("종암동");
                    ThirdList.Add("하월곡동");
                    break;
                case 17:
                    ThirdList.Add("가락동");
                    ThirdList.Add("거여동");
                    ThirdList.Add("마천동");
                    ThirdList.Add("문정동");
                    ThirdList.Add("방이동");
                    ThirdList.Add("삼천동");
                    ThirdList.Add("석촌동");
                    ThirdList.Add("송파동");
                    ThirdList.Add("신천동");
                    ThirdList.Add("오금동");
                    ThirdList.Add("잠실동");
                    ThirdList.Add("장지동");
                    ThirdList.Add("풍납동");
                    break;
                case 18:
                    ThirdList.Add("목동");
                    ThirdList.Add("신월동");
                    ThirdList.Add("신정동");
                    break;
                case 19:
                    ThirdList.Add("당산동");
                    ThirdList.Add("당산동");
                    ThirdList.Add("대림동");
                    ThirdList.Add("도림동");
                    ThirdList.Add("문래동");
                    ThirdList.Add("신길동");
                    ThirdList.Add("양평동");
                    ThirdList.Add("양평동");
                    ThirdList.Add("양화동");
                    ThirdList.Add("여의도동");
                    ThirdList.Add("영등포동");
                    break;
                // Reached by GetThirdList(0, 20); its 24 entries give positions 0..23.
                case 20:
                    ThirdList.Add("갈원동");
                    ThirdList.Add("남영동");
                    ThirdList.Add("도원동");
                    ThirdList.Add("도빙고동");
                    ThirdList.Add("동자동");
                    ThirdList.Add("문배동");
                    ThirdList.Add("보광동");
                    ThirdList.Add("산천동");
                    ThirdList.Add("서계동");
                    ThirdList.Add("서빙고동");
                    ThirdList.Add("신계동");
                    ThirdList.Add("신창동");
                    ThirdList.Add("용문동");
                    ThirdList.Add("용산동");
                    ThirdList.Add("원효로");
                    ThirdList.Add("이촌동");
                    ThirdList.Add("이태원동");
                    ThirdList.Add("주성동");
                    ThirdList.Add("청암동");
                    ThirdList.Add("청파동");
                    ThirdList.Add("한강로");
                    ThirdList.Add("한남동");
                    ThirdList.Add("효창동");
                    ThirdList.Add("후암동");
                    break;
                case 21:
                    ThirdList.Add("갈현동");
                    ThirdList.Add("구산동");
                    ThirdList.Add("녹번동");
                    ThirdList.Add("대조동");
                    ThirdList.Add("불광동");
                    ThirdList.Add("수색동");
                    ThirdList.Add("신사동");
                    ThirdList.Add("역촌동");
                    ThirdList.Add("응암동");
                    ThirdList.Add("증산동");
                    ThirdList.Add("진관동");
                    break;
                // At 78 entries, this is the longest list in the First == 0 branch, giving Third
                // positions 0..77. Its length affects only the dropdown's scroll list, not any
                // other table.
                case 22:
                    ThirdList.Add("가화동");
                    ThirdList.Add("견지동");
                    ThirdList.Add("경운동");
                    ThirdList.Add("계동");
                    ThirdList.Add("공평동");
                    ThirdList.Add("관수동");
                    ThirdList.Add("관철동");
                    ThirdList.Add("관훈동");
                    ThirdList.Add("교남동");
                    ThirdList.Add("교북동");
                    ThirdList.Add("구기동");
                    ThirdList.Add("궁정동");
                    ThirdList.Add("권농동");
                    ThirdList.Add("낙원동");
                    ThirdList.Add("내수동");
                    ThirdList.Add("내자동");
                    ThirdList.Add("누상동");
                    ThirdList.Add("누하동");
                    ThirdList.Add("당주동");
                    ThirdList.Add("도렴동");
                    ThirdList.Add("돈의동");
                    ThirdList.Add("동숭동");
                    ThirdList.Add("명륜");
                    ThirdList.Add("묘동");
                    ThirdList.Add("무악동");
                    ThirdList.Add("봉익동");
                    ThirdList.Add("부암동");
                    ThirdList.Add("사간동");
                    ThirdList.Add("사직동");
                    ThirdList.Add("삼청동");
                    ThirdList.Add("서린동");
                    ThirdList.Add("세종로");
                    ThirdList.Add("소격동");
                    ThirdList.Add("송원동");
                    ThirdList.Add("송현동");
                    ThirdList.Add("수송동");
                    ThirdList.Add("숭인동");
                    ThirdList.Add("신교동");
                    ThirdList.Add("신문로");
                    ThirdList.Add("신영동");
                    ThirdList.Add("안국동");
                    ThirdList.Add("연건동");
                    ThirdList.Add("연지동");
                    ThirdList.Add("예지동");
                    ThirdList.Add("옥인동");
                    ThirdList.Add("와룡동");
                    ThirdList.Add("운니동");
                    ThirdList.Add("원남동");
                    ThirdList.Add("원서동");
                    ThirdList.Add("이화동");
                    ThirdList.Add("익선동");
                    ThirdList.Add("인사동");
                    ThirdList.Add("인의동");
                    ThirdList.Add("장사동");
                    ThirdList.Add("재동");
                    ThirdList.Add("적선동");
                    ThirdList.Add("종로");
                    ThirdList.Add("중학동");
                    ThirdList.Add("창성동");
                    ThirdList.Add("창신동");
                    ThirdList.Add("청운동");
                    ThirdList.Add("청진동");
                    ThirdList.Add("체부동");
                    ThirdList.Add("충신동");
                    ThirdList.Add("통의동");
                    ThirdList.Add("통인동");
                    ThirdList.Add("팔판동");
                    ThirdList.Add("평동");
                    ThirdList.Add("평창동");
                    ThirdList.Add("필운동");
                    ThirdList.Add("행촌동");
                    ThirdList.Add("혜화동");
                    ThirdList.Add("홍지동");
                    ThirdList.Add("홍파동");
                    ThirdList.Add("화동");
                    ThirdList.Add("효자동");
                    ThirdList.Add("효제동");
                    ThirdList.Add("훈정동");
                    break;
                // Reached by GetThirdList(0, 23); its 45 entries give positions 0..44.
                case 23:
                    ThirdList.Add("광희동");
                    ThirdList.Add("남대문로");
                    ThirdList.Add("남산동");
                    ThirdList.Add("남창동");
                    ThirdList.Add("남학동");
                    ThirdList.Add("다동");
                    ThirdList.Add("만리동");
                    ThirdList.Add("명동");
                    ThirdList.Add("무교동");
                    ThirdList.Add("무학동");
                    ThirdList.Add("묵정동");
                    ThirdList.Add("방산동");
                    ThirdList.Add("봉래동");
                    ThirdList.Add("북창동");
                    ThirdList.Add("산림동");
                    ThirdList.Add("삼각동");
                    ThirdList.Add("서소문동");
                    ThirdList.Add("소공동");
                    ThirdList.Add("수표동");
                    ThirdList.Add("수하동");
                    ThirdList.Add("순화동");
                    ThirdList.Add("신당동");
                    ThirdList.Add("쌍림동");
                    ThirdList.Add("예관동");
                    ThirdList.Add("예장동");
                    ThirdList.Add("오장동");
                    ThirdList.Add("을지로");
                    ThirdList.Add("의주로");
                    ThirdList.Add("인현동");
                    ThirdList.Add("입정동");
                    ThirdList.Add("장교동");
                    ThirdList.Add("장충동");
                    ThirdList.Add("저동");
                    ThirdList.Add("정동");
                    ThirdList.Add("주교동");
                    ThirdList.Add("주자동");
                    ThirdList.Add("중림동");
                    ThirdList.Add("초동");
                    ThirdList.Add("충무로");
                    ThirdList.Add("충정로");
                    ThirdList.Add("태평로");
                    ThirdList.Add("필동");
                    ThirdList.Add("황학동");
                    ThirdList.Add("회현동");
                    ThirdList.Add("흥인동");
                    break;
                // This is the last numbered case of the branch, matching the 25th and final entry
                // of GetSecondList(0).
                case 24:
                    ThirdList.Add("망우동");
                    ThirdList.Add("면목동");
                    ThirdList.Add("묵동");
                    ThirdList.Add("상봉동");
                    ThirdList.Add("신내동");
                    ThirdList.Add("중화동");
                    break;
                // A Second of 25 or more, or a negative one, ends here with an empty list. Third
                // then has no options, Unity shows an empty caption, and the caption check in the
                // registration handlers refuses the address even though iThird is 0.
                default:
                    break;

            }
        }
        else if (First == 1)
        {
            // This switch has 16 cases, 0..15, one per entry of GetSecondList(1). Case labels
            // restart at 0 in every branch.
            switch (Second)
            {
                // Reached by GetThirdList(1, 0); its 21 entries give Third positions 0..20.
                case 0:
                    ThirdList.Add("강동동");
                    ThirdList.Add("구랑동");
                    ThirdList.Add("녹산동");
                    ThirdList.Add("눌차동");
                    ThirdList.Add("대저동");
                    ThirdList.Add("대항동");
                    ThirdList.Add("동선동");
                    ThirdList.Add("명지동");
                    ThirdList.Add("미음동");
                    ThirdList.Add("범방동");
                    ThirdList.Add("봉림동");
                    ThirdList.Add("생곡동");
                    ThirdList.Add("성북동");
                    ThirdList.Add("송정동");
                    ThirdList.Add("식만동");
                    ThirdList.Add("신호동");
                    ThirdList.Add("죽동동");
                    ThirdList.Add("죽림동");
                    ThirdList.Add("지사동");
                    ThirdList.Add("천성동");
                    ThirdList.Add("화전동");
                    break;
                case 1:
                    ThirdList.Add("구서동");
                    ThirdList.Add("금사동");
                    ThirdList.Add("금성동");
                    ThirdList.Add("남산동");
                    ThirdList.Add("노포동");
                    ThirdList.Add("두구동");
                    ThirdList.Add("부곡동");
                    ThirdList.Add("서동");
                    ThirdList.Add("선동");
                    ThirdList.Add("오륜동");
                    ThirdList.Add("장전동");
                    ThirdList.Add("청룡동");
                    ThirdList.Add("회동동");
                    break;
                // Reached by GetThirdList(1, 2); its 5 entries give positions 0..4.
                case 2:
                    ThirdList.Add("기장읍");
                    ThirdList.Add("일광면");
                    ThirdList.Add("장안읍");
                    ThirdList.Add("정관면");
                    ThirdList.Add("철마면");
                    break;
                case 3:
                    ThirdList.Add("감만동");
                    ThirdList.Add("대연동");
                    ThirdList.Add("문현동");
                    ThirdList.Add("용당동");
                    ThirdList.Add("용호동");
                    ThirdList.Add("우암동");
                    break;
                case 4:
                    ThirdList.Add("범일동");
                    ThirdList.Add("수정동");
                    ThirdList.Add("좌천동");
                    ThirdList.Add("초량동");
                    break;
                case 5:
                    ThirdList.Add("낙민동");
                    ThirdList.Add("명륜동");
                    ThirdList.Add("명장동");
                    ThirdList.Add("복천동");
                    ThirdList.Add("사직동");
                    ThirdList.Add("수안동");
                    ThirdList.Add("안락동");
                    ThirdList.Add("온천동");
                    ThirdList.Add("칠산동");
                    break;
                case 6:
                    ThirdList.Add("가야동");
                    ThirdList.Add("개금동");
                    ThirdList.Add("당감동");
                    ThirdList.Add("범전동");
                    ThirdList.Add("범천동");
                    ThirdList.Add("부암동");
                    ThirdList.Add("부전동");
                    ThirdList.Add("양정동");
                    ThirdList.Add("연지동");
                    ThirdList.Add("전포동");
                    ThirdList.Add("초읍동");
                    break;
                case 7:
                    ThirdList.Add("구포동");
                    ThirdList.Add("금곡동");
                    ThirdList.Add("덕천동");
                    ThirdList.Add("만덕동");
                    ThirdList.Add("화명동");
                    break;
                case 8:
                    ThirdList.Add("감전동");
                    ThirdList.Add("괘법동");
                    ThirdList.Add("덕포동");
                    ThirdList.Add("모라동");
                    ThirdList.Add("삼락동");
                    ThirdList.Add("엄궁동");
                    ThirdList.Add("주례동");
                    ThirdList.Add("학장동");
                    break;
                case 9:
                    ThirdList.Add("감천동");
                    ThirdList.Add("괴정동");
                    ThirdList.Add("구평동");
                    ThirdList.Add("다대동");
                    ThirdList.Add("당리동");
                    ThirdList.Add("신평동");
                    ThirdList.Add("장림동");
                    ThirdList.Add("하단동");
                    break;
                case 10:
                    ThirdList.Add("남부민동");
                    ThirdList.Add("동대신동");
                    ThirdList.Add("부민동");
                    ThirdList.Add("부용동");
                    ThirdList.Add("서대신동");
                    ThirdList.Add("아미동");
                    ThirdList.Add("암남동");
                    ThirdList.Add("초장동");
                    ThirdList.Add("충무동");
                    ThirdList.Add("토성동");
                    break;
                case 11:
                    ThirdList.Add("광안동");
                    ThirdList.Add("남천동");
                    ThirdList.Add("망미동");
                    ThirdList.Add("민락동");
                    ThirdList.Add("수영동");
                    break;
                // This is the shortest list in this branch: 2 entries at positions 0 and 1.
                case 12:
                    ThirdList.Add("거제동");
                    ThirdList.Add("연산동");
                    break;
                case 13:
                    ThirdList.Add("남항동");
                    ThirdList.Add("대교동");
                    ThirdList.Add("대평동");
                    ThirdList.Add("동삼동");
                    ThirdList.Add("봉래동");
                    ThirdList.Add("신선동");
                    ThirdList.Add("영선동");
                    ThirdList.Add("청학동");
                    break;
                case 14:
                    ThirdList.Add("광복동");
                    ThirdList.Add("남포동");
                    ThirdList.Add("대창동");
                    ThirdList.Add("대청동");
                    ThirdList.Add("동광동");
                    ThirdList.Add("보수동");
                    ThirdList.Add("부평동");
                    ThirdList.Add("신창동");
                    ThirdList.Add("영주동");
                    ThirdList.Add("중앙동");
                    ThirdList.Add("창천동");
                    break;
                // This is the last case, for position 15 of GetSecondList(1); its 8 entries give
                // positions 0..7.
                case 15:
                    ThirdList.Add("반송동");
                    ThirdList.Add("반여동");
                    ThirdList.Add("석대동");
                    ThirdList.Add("송정동");
                    ThirdList.Add("우동");
                    ThirdList.Add("재송동");
                    ThirdList.Add("좌동");
                    ThirdList.Add("중동");
                    break;
                // A Second beyond 15 returns an empty list; see the empty-caption note in the
                // First == 0 branch.
                default:
                    break;
            }
        }
        else if (First == 2)
        {
            // This switch has 8 cases, 0..7, matching the 8 entries of GetSecondList(2).
            switch (Second)
            {
                // Reached by GetThirdList(2, 0). This is what OnSecond(2) loads into Third,
                // because it calls OnThird(0).
                case 0:
                    ThirdList.Add("대명동");
                    ThirdList.Add("대명동");
                    ThirdList.Add("봉덕동");
                    ThirdList.Add("봉덕동");
                    ThirdList.Add("이천동");
                    break;
                case 1:
                    ThirdList.Add("갈산동");
                    ThirdList.Add("감삼동");
                    ThirdList.Add("대곡동");
                    ThirdList.Add("대천동");
                    ThirdList.Add("도원동");
                    ThirdList.Add("두류동");
                    ThirdList.Add("두류동");
                    ThirdList.Add("본동");
                    ThirdList.Add("본리동");
                    ThirdList.Add("상인동");
                    ThirdList.Add("상인동");
                    ThirdList.Add("성당동");
                    ThirdList.Add("성당동");
                    ThirdList.Add("송현동");
                    ThirdList.Add("송현동");
                    ThirdList.Add("신당동");
                    ThirdList.Add("용산동");
                    ThirdList.Add("용산동");
                    ThirdList.Add("월성동");
                    ThirdList.Add("월성동");
                    ThirdList.Add("월암동");
                    ThirdList.Add("유천동");
                    ThirdList.Add("이곡동");
                    ThirdList.Add("이곡동");
                    ThirdList.Add("장기동");
                    ThirdList.Add("장동");
                    ThirdList.Add("죽전동");
                    ThirdList.Add("진천동");
                    ThirdList.Add("파호동");
                    ThirdList.Add("호림동");
                    ThirdList.Add("호산동");
                    break;
                case 2:
                    ThirdList.Add("가창면");
                    ThirdList.Add("구지면");
                    ThirdList.Add("논공읍");
                    ThirdList.Add("다사읍");
                    ThirdList.Add("옥포면");
                    ThirdList.Add("유가면");
                    ThirdList.Add("하빈면");
                    ThirdList.Add("현풍면");
                    ThirdList.Add("화원읍");
                    break;
                // Reached by GetThirdList(2, 3); its 45 entries give Third positions 0..44.
                case 3:
                    ThirdList.Add("각산동");
                    ThirdList.Add("검사동");
                    ThirdList.Add("괴전동");
                    ThirdList.Add("금강동");
                    ThirdList.Add("내곡동");
                    ThirdList.Add("내동");
                    ThirdList.Add("능성동");
                    ThirdList.Add("대림동");
                    ThirdList.Add("덕곡동");
                    ThirdList.Add("도동");
                    ThirdList.Add("도학동");
                    ThirdList.Add("동내동");
                    ThirdList.Add("동호동");
                    ThirdList.Add("둔산동");
                    ThirdList.Add("매여동");
                    ThirdList.Add("미곡동");
                    ThirdList.Add("미대동");
                    ThirdList.Add("방촌동");
                    ThirdList.Add("백안동");
                    ThirdList.Add("봉무동");
                    ThirdList.Add("부동");
                    ThirdList.Add("불로동");
                    ThirdList.Add("사복동");
                    ThirdList.Add("상매동");
                    ThirdList.Add("서호동");
                    ThirdList.Add("송정동");
                    ThirdList.Add("숙천동");
                    ThirdList.Add("신기동");
                    ThirdList.Add("신무동");
                    ThirdList.Add("신서동");
                    ThirdList.Add("신암동");
                    ThirdList.Add("신용동");
                    ThirdList.Add("신천동");
                    ThirdList.Add("신평동");
                    ThirdList.Add("용계동");
                    ThirdList.Add("용수동");
                    ThirdList.Add("율암동");
                    ThirdList.Add("율하동");
                    ThirdList.Add("입석동");
                    ThirdList.Add("중대동");
                    ThirdList.Add("지묘동");
                    ThirdList.Add("지저동");
                    ThirdList.Add("진인동");
                    ThirdList.Add("평광동");
                    ThirdList.Add("효목동");
                    break;
                case 4:
                    ThirdList.Add("고성동");
                    ThirdList.Add("관음동");
                    ThirdList.Add("구암동");
                    ThirdList.Add("국우동");
                    ThirdList.Add("금호동");
                    ThirdList.Add("노곡동");
                    ThirdList.Add("노원동");
                    ThirdList.Add("대현동");
                    ThirdList.Add("도남동");
                    ThirdList.Add("동변동");
                    ThirdList.Add("동천동");
                    ThirdList.Add("동호동");
                    ThirdList.Add("매천동");
                    ThirdList.Add("복현동");
                    ThirdList.Add("사수동");
                    ThirdList.Add("산격동");
                    ThirdList.Add("서변동");
                    ThirdList.Add("연경동");
                    ThirdList.Add("읍내동");
                    ThirdList.Add("조야동");
                    ThirdList.Add("칠성동");
                    ThirdList.Add("침산동");
                    ThirdList.Add("태전동");
                    ThirdList.Add("팔달동");
                    ThirdList.Add("학정동");
                    break;
                case 5:
                    ThirdList.Add("내당동");
                    ThirdList.Add("비산동");
                    ThirdList.Add("상리동");
                    ThirdList.Add("원대동");
                    ThirdList.Add("이현동");
                    ThirdList.Add("중리동");
                    ThirdList.Add("평리동");
                    break;
                case 6:
                    ThirdList.Add("가천동");
                    ThirdList.Add("고모동");
                    ThirdList.Add("노변동");
                    ThirdList.Add("대흥동");
                    ThirdList.Add("두산동");
                    ThirdList.Add("만촌동");
                    ThirdList.Add("매호동");
                    ThirdList.Add("범물동");
                    ThirdList.Add("범어동");
                    ThirdList.Add("사월동");
                    ThirdList.Add("삼덕동");
                    ThirdList.Add("상동");
                    ThirdList.Add("성동");
                    ThirdList.Add("수성동");
                    ThirdList.Add("시지동");
                    ThirdList.Add("신매동");
                    ThirdList.Add("연호동");
                    ThirdList.Add("욱수동");
                    ThirdList.Add("이천동");
                    ThirdList.Add("중동");
                    ThirdList.Add("지산동");
                    ThirdList.Add("파동");
                    ThirdList.Add("황금동");
                    break;
                // This is the last case of the branch; its 43 entries give positions 0..42.
                case 7:
                    ThirdList.Add("계산동");
                    ThirdList.Add("공평동");
                    ThirdList.Add("교동");
                    ThirdList.Add("남산동");
                    ThirdList.Add("남성로");
                    ThirdList.Add("남일동");
                    ThirdList.Add("달성동");
                    ThirdList.Add("대봉동");
                    ThirdList.Add("대신동");
                    ThirdList.Add("대안동");
                    ThirdList.Add("덕산동");
                    ThirdList.Add("도원동");
                    ThirdList.Add("동문동");
                    ThirdList.Add("동산동");
                    ThirdList.Add("동성로");
                    ThirdList.Add("동인동");
                    ThirdList.Add("동일동");
                    ThirdList.Add("문화동");
                    ThirdList.Add("봉산동");
                    ThirdList.Add("북내동");
                    ThirdList.Add("북성로");
                    ThirdList.Add("사일동");
                    ThirdList.Add("삼덕동");
                    ThirdList.Add("상덕동");
                    ThirdList.Add("상서동");
                    ThirdList.Add("서내동");
                    ThirdList.Add("서문로");
                    ThirdList.Add("서성로");
                    ThirdList.Add("서야동");
                    ThirdList.Add("수동");
                    ThirdList.Add("수창동");
                    ThirdList.Add("시장북로");
                    ThirdList.Add("완전동");
                    ThirdList.Add("용덕동");
                    ThirdList.Add("인교동");
                    ThirdList.Add("장관동");
                    ThirdList.Add("전동");
                    ThirdList.Add("종로");
                    ThirdList.Add("태평로");
                    ThirdList.Add("포정동");
                    ThirdList.Add("하서동");
                    ThirdList.Add("향촌동");
                    ThirdList.Add("화전동");
                    break;
                // A Second of 8 or more ends here with an empty list.
                default:
                    break;
            }
        }
        else if (First == 3)
        {
            // This switch has 10 cases, 0..9, matching the 10 entries of GetSecondList(3).
            switch (Second)
            {
                case 0:
                    ThirdList.Add("강화읍");
                    ThirdList.Add("교동면");
                    ThirdList.Add("길상면");
                    ThirdList.Add("내가면");
                    ThirdList.Add("불은면");
                    ThirdList.Add("삼산면");
                    ThirdList.Add("서도면");
                    ThirdList.Add("선원면");
                    ThirdList.Add("송해면");
                    ThirdList.Add("양도면");
                    ThirdList.Add("양사면");
                    ThirdList.Add("하점면");
                    ThirdList.Add("화도면");
                    break;
                // Reached by GetThirdList(3, 1); its 24 entries give positions 0..23.
                case 1:
                    ThirdList.Add("갈현동");
                    ThirdList.Add("계산동");
                    ThirdList.Add("귤현동");
                    ThirdList.Add("노오지동");
                    ThirdList.Add("다남동");
                    ThirdList.Add("동양동");
                    ThirdList.Add("둑실동");
                    ThirdList.Add("목상동");
                    ThirdList.Add("박촌동");
                    ThirdList.Add("방축동");
                    ThirdList.Add("병방동");
                    ThirdList.Add("상야동");
                    ThirdList.Add("서운동");
                    ThirdList.Add("선주지동");
                    ThirdList.Add("오류동");
                    ThirdList.Add("용종동");
                    ThirdList.Add("이화동");
                    ThirdList.Add("임학동");
                    ThirdList.Add("작전동");
                    ThirdList.Add("작전서운동");
                    ThirdList.Add("장기동");
                    ThirdList.Add("평동");
                    ThirdList.Add("하야동");
                    ThirdList.Add("효성동");
                    break;
                case 2:
                    ThirdList.Add("관교동");
                    ThirdList.Add("도화동");
                    ThirdList.Add("문학동");
                    ThirdList.Add("숭의동");
                    ThirdList.Add("용현동");
                    ThirdList.Add("주안동");
                    ThirdList.Add("학익동");
                    break;
                case 3:
                    ThirdList.Add("간석동");
                    ThirdList.Add("고잔동");
                    ThirdList.Add("구월동");
                    ThirdList.Add("남촌동");
                    ThirdList.Add("논현동");
                    ThirdList.Add("도림동");
                    ThirdList.Add("만수동");
                    ThirdList.Add("서창동");
                    ThirdList.Add("수산동");
                    ThirdList.Add("운연동");
                    ThirdList.Add("장수동");
                    break;
                case 4:
                    ThirdList.Add("금곡동");
                    ThirdList.Add("만석동");
                    ThirdList.Add("송림동");
                    ThirdList.Add("송현동");
                    ThirdList.Add("창영동");
                    ThirdList.Add("화수동");
                    ThirdList.Add("화평동");
                    break;
                case 5:
                    ThirdList.Add("갈산동");
                    ThirdList.Add("구산동");
                    ThirdList.Add("부개동");
                    ThirdList.Add("부평동");
                    ThirdList.Add("산곡동");
                    ThirdList.Add("삼산동");
                    ThirdList.Add("십정동");
                    ThirdList.Add("일신동");
                    ThirdList.Add("청천동");
                    break;
                case 6:
                    ThirdList.Add("가정동");
                    ThirdList.Add("가좌동");
                    ThirdList.Add("검암동");
                    ThirdList.Add("경서동");
                    ThirdList.Add("공촌동");
                    ThirdList.Add("금곡동");
                    ThirdList.Add("당하동");
                    ThirdList.Add("대곡동");
                    ThirdList.Add("마전동");
                    ThirdList.Add("백석동");
                    ThirdList.Add("불로동");
                    ThirdList.Add("석남동");
                    ThirdList.Add("시천동");
                    ThirdList.Add("신현동");
                    ThirdList.Add("심곡동");
                    ThirdList.Add("연희동");
                    ThirdList.Add("오류동");
                    ThirdList.Add("왕길동");
                    ThirdList.Add("원당동");
                    ThirdList.Add("원창동");
                    break;
                case 7:
                    ThirdList.Add("동춘동");
                    ThirdList.Add("선학동");
                    ThirdList.Add("송도동");
                    ThirdList.Add("연수동");
                    ThirdList.Add("옥련동");
                    ThirdList.Add("청학동");
                    break;
                case 8:
                    ThirdList.Add("대청면");
                    ThirdList.Add("덕적면");
                    ThirdList.Add("백령면");
                    ThirdList.Add("북도면");
                    ThirdList.Add("연평면");
                    ThirdList.Add("영흥면");
                    ThirdList.Add("자월면");
                    break;
                // This is the last case, for position 9 of GetSecondList(3); its 29 entries give
                // positions 0..28.
                case 9:
                    ThirdList.Add("경동");
                    ThirdList.Add("관동");
                    ThirdList.Add("남북동");
                    ThirdList.Add("내동");
                    ThirdList.Add("답동");
                    ThirdList.Add("덕교동");
                    ThirdList.Add("도원동");
                    ThirdList.Add("무의동");
                    ThirdList.Add("북성동");
                    ThirdList.Add("사동");
                    ThirdList.Add("선린동");
                    ThirdList.Add("선화동");
                    ThirdList.Add("송월동");
                    ThirdList.Add("송학동");
                    ThirdList.Add("신생동");
                    ThirdList.Add("신포동");
                    ThirdList.Add("신흥동");
                    ThirdList.Add("용동");
                    ThirdList.Add("운남동");
                    ThirdList.Add("운북동");
                    ThirdList.Add("운서동");
                    ThirdList.Add("유동");
                    ThirdList.Add("율목동");
                    ThirdList.Add("을왕동");
                    ThirdList.Add("인현동");
                    ThirdList.Add("전동");
                    ThirdList.Add("중산동");
                    ThirdList.Add("항동");
                    ThirdList.Add("해안동");
                    break;
                // A Second of 10 or more ends here with an empty list.
                default:
                    break;
            }
        }
        else if (First==4)
        {
            // This switch has 5 cases, 0..4, matching the 5 entries of GetSecondList(4).
            switch (Second)
            {
                // At 79 entries, this is the longest list in this branch, giving Third positions
                // 0..78. OnSecond(4) loads it at once, because the cascade always starts from
                // second-level position 0.
                case 0:
                    ThirdList.Add("고룡동");
                    ThirdList.Add("광산동");
                    ThirdList.Add("남산동");
                    ThirdList.Add("내산동");
                    ThirdList.Add("대산동");
                    ThirdList.Add("덕림동");
                    ThirdList.Add("도덕동");
				    ThirdList.Add("도산동");
                    ThirdList.Add("도천동");
				    ThirdList.Add("도호동");
				    ThirdList.Add("동림동");
				    ThirdList.Add("동산동");
				    ThirdList.Add("동호동");
				    ThirdList.Add("두정동");
				    ThirdList.Add("등임동");
				    ThirdList.Add("명도동");
				    ThirdList.Add("명화동");
                    ThirdList.Add("박호동");
				    ThirdList.Add("복룡동");
				    ThirdList.Add("본덕동");
				    ThirdList.Add("북산동");
				    ThirdList.Add("비아동");
				    ThirdList.Add("사호동");
				    ThirdList.Add("산막동");
				    ThirdList.Add("산수동");
				    ThirdList.Add("산월동");
				    ThirdList.Add("산정동");
				    ThirdList.Add("삼거동");
				    ThirdList.Add("삼도동");
				    ThirdList.Add("서봉동");
				    ThirdList.Add("선동");
				    ThirdList.Add("선암동");
				    ThirdList.Add("소촌동");
				    ThirdList.Add("송대동");
				    ThirdList.Add("송산동");
				    ThirdList.Add("송정동");
				    ThirdList.Add("송촌동");
				    ThirdList.Add("송치동");
				    ThirdList.Add("송학동");
				    ThirdList.Add("수완동");
				    ThirdList.Add("신가동");
				    ThirdList.Add("신동");
				    ThirdList.Add("신룡동");
				    ThirdList.Add("산창동");
				    ThirdList.Add("신촌동");
				    ThirdList.Add("쌍암동");
				    ThirdList.Add("안청동");
				    ThirdList.Add("양동");
				    ThirdList.Add("양산동");
				    ThirdList.Add("연산동");
				    ThirdList.Add("오산동");
				    ThirdList.Add("오선동");
				    ThirdList.Add("오운동");
				    ThirdList.Add("옥동");
				    ThirdList.Add("왕동");
				    ThirdList.Add("요기동");
				    ThirdList.Add("용곡동");
				    ThirdList.Add("용동");
				    ThirdList.Add("용봉동");
				    ThirdList.Add("우산동");
				    ThirdList.Add("운남동");
				    ThirdList.Add("운수동");
				    ThirdList.Add("월계동");
				    ThirdList.Add("월곡동");
				    ThirdList.Add("월전동");
				    ThirdList.Add("유계동");
				    ThirdList.Add("임곡동");
				    ThirdList.Add("장덕동");
				    ThirdList.Add("장록동");
				    ThirdList.Add("장수동");
				    ThirdList.Add("지산동");
				    ThirdList.Add("지정동");
				    ThirdList.Add("지죽동");
				    ThirdList.Add("지평동");
				    ThirdList.Add("진곡동");
				    ThirdList.Add("하남동");
				    ThirdList.Add("하산동");
				    ThirdList.Add("황룡동");
				    ThirdList.Add("흑석동");
                    break;
                case 1:
				    ThirdList.Add("구동");
				    ThirdList.Add("구소동");
				    ThirdList.Add("노대동");
				    ThirdList.Add("대지동");
				    ThirdList.Add("덕남동");
				    ThirdList.Add("도금동");
				    ThirdList.Add("방림동");
				    ThirdList.Add("백운동");
				    ThirdList.Add("봉선동");
				    ThirdList.Add("사동");
				    ThirdList.Add("서동");
				    ThirdList.Add("석정동");
				    ThirdList.Add("송하동");
				    ThirdList.Add("승촌동");
				    ThirdList.Add("신장동");
				    ThirdList.Add("압촌동");
				    ThirdList.Add("양과동");
				    ThirdList.Add("양림동");
				    ThirdList.Add("양촌동");
				    ThirdList.Add("원산동");
				    ThirdList.Add("월산동");
				    ThirdList.Add("월성동");
				    ThirdList.Add("이장동");
				    ThirdList.Add("주월동");
				    ThirdList.Add("지석동");
				    ThirdList.Add("진월동");
				    ThirdList.Add("칠석동");
				    ThirdList.Add("행암동");
				    ThirdList.Add("화장동");
                    break;
                case 2:
                    ThirdList.Add("계림동");
                    ThirdList.Add("광산동");
                    ThirdList.Add("궁동");
                    ThirdList.Add("금남로");
                    ThirdList.Add("금동");
                    ThirdList.Add("남동");
                    ThirdList.Add("내남동");
                    ThirdList.Add("대의동");
                    ThirdList.Add("대인동");
                    ThirdList.Add("동명동");
                    ThirdList.Add("불로동");
                    ThirdList.Add("산수동");
                    ThirdList.Add("서석동");
                    ThirdList.Add("선교동");
                    ThirdList.Add("소태동");
                    ThirdList.Add("수기동");
                    ThirdList.Add("용신동");
                    ThirdList.Add("용연동");
                    ThirdList.Add("운림동");
                    ThirdList.Add("월남동");
                    ThirdList.Add("장동");
                    ThirdList.Add("지산동");
                    ThirdList.Add("충장로");
                    ThirdList.Add("학동");
                    ThirdList.Add("호남동");
                    ThirdList.Add("황금동");
                    break;
                // Reached by GetThirdList(4, 3); its 41 entries give positions 0..40.
                case 3:
                    ThirdList.Add("각화동");
                    ThirdList.Add("금곡동");
                    ThirdList.Add("누문동");
                    ThirdList.Add("대촌동");
                    ThirdList.Add("덕의동");
                    ThirdList.Add("동림동");
                    ThirdList.Add("두암동");
                    ThirdList.Add("망월동");
                    ThirdList.Add("매곡동");
                    ThirdList.Add("문흥동");
                    ThirdList.Add("본촌동");
                    ThirdList.Add("북동");
                    ThirdList.Add("삼각동");
                    ThirdList.Add("생용동");
                    ThirdList.Add("수곡동");
                    ThirdList.Add("신안동");
                    ThirdList.Add("신용동");
                    ThirdList.Add("양산동");
                    ThirdList.Add("연제동");
                    ThirdList.Add("오룡동");
                    ThirdList.Add("오치동");
                    ThirdList.Add("용강동");
                    ThirdList.Add("용두동");
                    ThirdList.Add("용봉동");
                    ThirdList.Add("용전동");
                    ThirdList.Add("우산동");
                    ThirdList.Add("운암동");
                    ThirdList.Add("운정동");
                    ThirdList.Add("월출동");
                    ThirdList.Add("유동");
                    ThirdList.Add("일곡동");
                    ThirdList.Add("임동");
                    ThirdList.Add("장등동");
                    ThirdList.Add("중흥동");
                    ThirdList.Add("지야동");
                    ThirdList.Add("청풍동");
                    ThirdList.Add("충효동");
                    ThirdList.Add("태령동");
                    ThirdList.Add("풍향동");
                    ThirdList.Add("화암동");
                    ThirdList.Add("효령동");
                    break;
                // This is the last case of the branch; its 18 entries give positions 0..17.
                case 4:
                    ThirdList.Add("광천동");
                    ThirdList.Add("금호동");
                    ThirdList.Add("내방동");
                    ThirdList.Add("농성동");
                    ThirdList.Add("덕흥동");
                    ThirdList.Add("마릉동");
                    ThirdList.Add("매월동");
                    ThirdList.Add("벽진동");
                    ThirdList.Add("서창동");
                    ThirdList.Add("세하동");
                    ThirdList.Add("쌍촌동");
                    ThirdList.Add("양동");
                    ThirdList.Add("용두동");
                    ThirdList.Add("유촌동");
                    ThirdList.Add("치평동");
                    ThirdList.Add("풍암동");
                    ThirdList.Add("화정동");
                    ThirdList.Add("동천동");
                    break;
                default:
                    break;
            }
        }
        else if (First == 5)
        {
            // This switch has 5 cases, 0..4, matching the 5 entries of GetSecondList(5).
            switch (Second)
            {
                case 0:
                    ThirdList.Add("갈전동");
				    ThirdList.Add("대화동");
				    ThirdList.Add("덕암동");
				    ThirdList.Add("목상동");
				    ThirdList.Add("문평동");
				    ThirdList.Add("미호동");
				    ThirdList.Add("법동");
				    ThirdList.Add("부수동");
				    ThirdList.Add("비래동");
				    ThirdList.Add("삼정동");
				    ThirdList.Add("상서동");
				    ThirdList.Add("석봉동");
				    ThirdList.Add("송촌동");
				    ThirdList.Add("신대동");
				    ThirdList.Add("신일동");
				    ThirdList.Add("신탄진동");
				    ThirdList.Add("연축동");
				    ThirdList.Add("오정동");
				    ThirdList.Add("와동");
				    ThirdList.Add("용호동");
				    ThirdList.Add("읍내동");
				    ThirdList.Add("이현동");
				    ThirdList.Add("장동");
				    ThirdList.Add("중리동");
				    ThirdList.Add("평촌동");
				    ThirdList.Add("황호동");
                    break;
                // Reached by GetThirdList(5, 1); its 45 entries give positions 0..44.
                case 1:
                    ThirdList.Add("가양동");
				    ThirdList.Add("가오동");
				    ThirdList.Add("구도동");
				    ThirdList.Add("낭월동");
				    ThirdList.Add("내탑동");
				    ThirdList.Add("대동");
				    ThirdList.Add("대별동");
				    ThirdList.Add("대성동");
				    ThirdList.Add("마산동");
				    ThirdList.Add("비룡동");
				    ThirdList.Add("사성동");
				    ThirdList.Add("삼괴동");
				    ThirdList.Add("삼성동");
				    ThirdList.Add("삼정동");
				    ThirdList.Add("상소동");
				    ThirdList.Add("성남동");
				    ThirdList.Add("세천동");
				    ThirdList.Add("소제동");
				    ThirdList.Add("소호동");
				    ThirdList.Add("신상동");
				    ThirdList.Add("신안동");
				    ThirdList.Add("신촌동");
				    ThirdList.Add("신하동");
				    ThirdList.Add("신흥동");
				    ThirdList.Add("오동");
				    ThirdList.Add("용계동");
				    ThirdList.Add("용운동");
				    ThirdList.Add("용전동");
				    ThirdList.Add("원동");
				    ThirdList.Add("이사동");
				    ThirdList.Add("인동");
				    ThirdList.Add("자양동");
				    ThirdList.Add("장척동");
				    ThirdList.Add("정동");
				    ThirdList.Add("주산동");
				    ThirdList.Add("주촌동");
				    ThirdList.Add("중동");
				    ThirdList.Add("직동");
				    ThirdList.Add("천동");
				    ThirdList.Add("추동");
				    ThirdList.Add("판암동");
				    ThirdList.Add("하소동");
				    ThirdList.Add("홍도동");
				    ThirdList.Add("효동");
				    ThirdList.Add("효평동");
                    break;
                case 2:
                    ThirdList.Add("가수원동");
				    ThirdList.Add("가장동");
				    ThirdList.Add("갈마동");
				    ThirdList.Add("관저동");
				    ThirdList.Add("괴곡동");
				    ThirdList.Add("괴정동");
				    ThirdList.Add("내동");
				    ThirdList.Add("도마동");
				    ThirdList.Add("도안동");
				    ThirdList.Add("둔산동");
				    ThirdList.Add("만년동");
				    ThirdList.Add("매노동");
				    ThirdList.Add("변동");
				    ThirdList.Add("복수동");
				    ThirdList.Add("봉곡동");
				    ThirdList.Add("산직동");
				    ThirdList.Add("삼천동");
				    ThirdList.Add("오동");
				    ThirdList.Add("용문동");
				    ThirdList.Add("용촌동");
				    ThirdList.Add("우명동");
				    ThirdList.Add("원정동");
				    ThirdList.Add("월평동");
				    ThirdList.Add("장안동");
				    ThirdList.Add("정림동");
				    ThirdList.Add("탄방동");
				    ThirdList.Add("평촌동");
				    ThirdList.Add("흑석동");
                    break;
                // Reached by GetThirdList(5, 3); its 53 entries give positions 0..52.
                case 3:
				    ThirdList.Add("가정동");
				    ThirdList.Add("갑동");
				    ThirdList.Add("계산동");
				    ThirdList.Add("관평동");
				    ThirdList.Add("교촌동");
				    ThirdList.Add("구룡동");
				    ThirdList.Add("구성동");
				    ThirdList.Add("구암동");
				    ThirdList.Add("궁동");
				    ThirdList.Add("금고동");
				    ThirdList.Add("금탄동");
				    ThirdList.Add("노은동");
				    ThirdList.Add("대동");
				    ThirdList.Add("대정동");
				    ThirdList.Add("덕명동");
				    ThirdList.Add("덕진동");
				    ThirdList.Add("도룡동");
				    ThirdList.Add("둔곡동");
				    ThirdList.Add("문지동");
				    ThirdList.Add("반석동");
				    ThirdList.Add("방동");
				    ThirdList.Add("방현동");
				    ThirdList.Add("복용동");
				    ThirdList.Add("봉명동");
				    ThirdList.Add("봉산동");
				    ThirdList.Add("상대동");
				    ThirdList.Add("성북동");
				    ThirdList.Add("세동");
				    ThirdList.Add("송강동");
				    ThirdList.Add("송정동");
				    ThirdList.Add("수남동");
				    ThirdList.Add("신동");
				    ThirdList.Add("신봉동");
				    ThirdList.Add("신성동");
				    ThirdList.Add("안산동");
				    ThirdList.Add("어은동");
				    ThirdList.Add("외삼동");
				    ThirdList.Add("용계동");
				    ThirdList.Add("용산동");
				    ThirdList.Add("원내동");
				    ThirdList.Add("원신흥동");
				    ThirdList.Add("원촌동");
				    ThirdList.Add("자운동");
				    ThirdList.Add("장대동");
				    ThirdList.Add("장동");
				    ThirdList.Add("전민동");
				    ThirdList.Add("죽동");
				    ThirdList.Add("지족동");
				    ThirdList.Add("추목동");
				    ThirdList.Add("탑림동");
				    ThirdList.Add("하기동");
				    ThirdList.Add("학하동");
				    ThirdList.Add("화암동");
                    break;
                case 4:
                    ThirdList.Add("구완동");
				    ThirdList.Add("금동");
				    ThirdList.Add("대사동");
				    ThirdList.Add("대흥동");
				    ThirdList.Add("목달동");
				    ThirdList.Add("목동");
				    ThirdList.Add("무수동");
				    ThirdList.Add("문찬동");
				    ThirdList.Add("문화동");
				    ThirdList.Add("부사동");
				    ThirdList.Add("사정동");
				    ThirdList.Add("산성동");
				    ThirdList.Add("석교동");
				    ThirdList.Add("선화동");
				    ThirdList.Add("안영동");
				    ThirdList.Add("어남동");
				    ThirdList.Add("오류동");
				    ThirdList.Add("옥계동");
				    ThirdList.Add("용두동");
				    ThirdList.Add("유천동");
				    ThirdList.Add("은행동");
				    ThirdList.Add("정생동");
				    ThirdList.Add("중촌동");
				    ThirdList.Add("침산동");
				    ThirdList.Add("태평동");
				    ThirdList.Add("호동");
                    break;
                // A Second of 5 or more ends here with an empty list.
                default:
                    break;
            }
        }
        else if (First == 6)
        {
            // This switch has 5 cases, 0..4, matching the 5 entries of GetSecondList(6).
            switch (Second)
            {
                case 0:
                    ThirdList.Add("고사동");
                    ThirdList.Add("남화동");
                    ThirdList.Add("달동");
                    ThirdList.Add("두왕동");
                    ThirdList.Add("매암동");
                    ThirdList.Add("무거동");
                    ThirdList.Add("부곡동");
                    ThirdList.Add("삼산동");
                    ThirdList.Add("상개동");
                    ThirdList.Add("선암동");
                    ThirdList.Add("성암동");
                    ThirdList.Add("신정동");
                    ThirdList.Add("야음동");
                    ThirdList.Add("여천동");
                    ThirdList.Add("옥동");
                    ThirdList.Add("용연동");
                    ThirdList.Add("용잠동");
                    ThirdList.Add("장생포동");
                    ThirdList.Add("황성동");
                    break;
                case 1:
				    ThirdList.Add("동부동");
				    ThirdList.Add("미포동");
				    ThirdList.Add("방어동");
				    ThirdList.Add("서부동");
				    ThirdList.Add("일산동");
				    ThirdList.Add("전하동");
				    ThirdList.Add("주전동");
				    ThirdList.Add("화정동");
                    break;
                case 2:
                    ThirdList.Add("가대동");
				    ThirdList.Add("구유동");
				    ThirdList.Add("달천동");
				    ThirdList.Add("당사동");
				    ThirdList.Add("대안동");
				    ThirdList.Add("매곡동");
				    ThirdList.Add("명촌동");
				    ThirdList.Add("무룡동");
				    ThirdList.Add("산하동");
				    ThirdList.Add("상안동");
				    ThirdList.Add("송정동");
				    ThirdList.Add("시례동");
				    ThirdList.Add("신명동");
				    ThirdList.Add("신천동");
				    ThirdList.Add("신현동");
				    ThirdList.Add("양정동");
				    ThirdList.Add("어물동");
				    ThirdList.Add("연암동");
				    ThirdList.Add("염포동");
				    ThirdList.Add("정자동");
				    ThirdList.Add("중산동");
				    ThirdList.Add("진장동");
				    ThirdList.Add("창평동");
				    ThirdList.Add("천곡동");
				    ThirdList.Add("호계동");
				    ThirdList.Add("화봉동");
				    ThirdList.Add("효문동");
                    break;
                case 3:
                    ThirdList.Add("교동");
				    ThirdList.Add("남외동");
				    ThirdList.Add("다운동");
				    ThirdList.Add("동동");
				    ThirdList.Add("반구동");
				    ThirdList.Add("복산동");
				    ThirdList.Add("북정동");
				    ThirdList.Add("서동");
				    ThirdList.Add("성남동");
				    ThirdList.Add("성안동");
				    ThirdList.Add("약사동");
				    ThirdList.Add("옥교동");
				    ThirdList.Add("우정동");
				    ThirdList.Add("유곡동");
				    ThirdList.Add("장현동");
				    ThirdList.Add("태화동");
				    ThirdList.Add("학산동");
				    ThirdList.Add("학성동");
                    break;
                // This is the last case of the branch; its 12 entries give positions 0..11.
                case 4:
				    ThirdList.Add("범서읍");
				    ThirdList.Add("언양읍");
				    ThirdList.Add("온산읍");
				    ThirdList.Add("온양읍");
				    ThirdList.Add("두동면");
				    ThirdList.Add("두서면");
				    ThirdList.Add("삼남면");
				    ThirdList.Add("삼동면");
				    ThirdList.Add("상북면");
				    ThirdList.Add("서생면");
				    ThirdList.Add("웅촌면");
				    ThirdList.Add("청량면");
                    break;
                default:
                    break;
            }
        }
        else if(First == 7)
        {
            // The switch has no numbered case, so every Second, even one that GetSecondList(7)
            // never yields such as 30, falls to default. Third then always holds exactly one
            // option, OnLast records iThird as 0, and strThird is always the same caption.
            switch (Second)
            {
                default:
                    ThirdList.Add("동네");
                    break;
            }
        }
        else if(First == 8)
        {
            // This switch has 42 cases, 0..41, matching the 42 entries of GetSecondList(8). It is
            // the widest switch in the method.
            switch (Second)
            {
                // This list has only 3 entries, and they end in 구, so for this second-level entry
                // the third level lists districts; Third positions are 0..2.
                case 0:
                    ThirdList.Add("덕양구");
				    ThirdList.Add("일산서구");
				    ThirdList.Add("일산동구");
                    break;
                case 1:
                    ThirdList.Add("갈현동");
				    ThirdList.Add("과천동");
				    ThirdList.Add("과문동");
				    ThirdList.Add("막계동");
				    ThirdList.Add("문원동");
				    ThirdList.Add("별양동");
				    ThirdList.Add("부림동");
				    ThirdList.Add("원문동");
				    ThirdList.Add("주암동");
				    ThirdList.Add("중앙동");
                    break;
                case 2:
                    ThirdList.Add("가학동");
				    ThirdList.Add("광명동");
				    ThirdList.Add("노온사동");
				    ThirdList.Add("소하동");
				    ThirdList.Add("옥길동");
				    ThirdList.Add("일직동");
				    ThirdList.Add("철산동");
				    ThirdList.Add("하안동");
                    break;
                case 3:
                    ThirdList.Add("경안동");
					ThirdList.Add("목동");
					ThirdList.Add("목현동");
					ThirdList.Add("삼동");
					ThirdList.Add("송정동");
					ThirdList.Add("쌍령동");
					ThirdList.Add("역동");
					ThirdList.Add("장지동");
					ThirdList.Add("중대동");
					ThirdList.Add("직동");
					ThirdList.Add("탄벌동");
					ThirdList.Add("태전동"); 
					ThirdList.Add("회덕동");
					ThirdList.Add("곤지암읍");
					ThirdList.Add("오포읍");
					ThirdList.Add("초월읍");
					ThirdList.Add("남종면");
					ThirdList.Add("도척면");
					ThirdList.Add("중부면");
					ThirdList.Add("퇴촌면");
                    break;
                case 4:
					ThirdList.Add("갈매동");
					ThirdList.Add("교문동");
					ThirdList.Add("사노동");
					ThirdList.Add("수택동");
					ThirdList.Add("아천동");
					ThirdList.Add("인창동");
					ThirdList.Add("토평동");
                    break;
                case 5:
					ThirdList.Add("금정동");
					ThirdList.Add("당동");
					ThirdList.Add("당정동");
					ThirdList.Add("대야미동");
					ThirdList.Add("도마교동");
					ThirdList.Add("둔대동");
					ThirdList.Add("부곡동");
					ThirdList.Add("산본동");
					ThirdList.Add("속달동");
                    break;
                case 6:
					ThirdList.Add("감정동");
					ThirdList.Add("걸포동");
					ThirdList.Add("북변동");
					ThirdList.Add("사우동");
					ThirdList.Add("운양동");
					ThirdList.Add("장기동");
					ThirdList.Add("풍무동");
					ThirdList.Add("통진읍");
					ThirdList.Add("고촌읍");
					ThirdList.Add("대곶면");
					ThirdList.Add("양촌읍");
					ThirdList.Add("월곶면");
					ThirdList.Add("하성면");
                    ThirdList.Add("마산동");
                    ThirdList.Add("구래동");
                    break;
                case 7:
					ThirdList.Add("가운동");
					ThirdList.Add("금곡동");
					ThirdList.Add("도농동");
					ThirdList.Add("삼패동");
					ThirdList.Add("수석동");
					ThirdList.Add("이패동");
					ThirdList.Add("일패동");
					ThirdList.Add("지금동");
					ThirdList.Add("평내동");
					ThirdList.Add("호평동");
					ThirdList.Add("오남읍");
					ThirdList.Add("와부읍");
					ThirdList.Add("진건읍");
					ThirdList.Add("진접읍");
					ThirdList.Add("화도읍");
					ThirdList.Add("별내면");
					ThirdList.Add("수동면");
					ThirdList.Add("조안면");
					ThirdList.Add("퇴계원면");
                    ThirdList.Add("별내동");
                    break;
                case 8:
					ThirdList.Add("걸산동");
					ThirdList.Add("광암동");
					ThirdList.Add("동두천동");
					ThirdList.Add("보산동");
					ThirdList.Add("상봉암동");
					ThirdList.Add("상패동");
					ThirdList.Add("생연동");
					ThirdList.Add("송내동");
					ThirdList.Add("안흥동");
					ThirdList.Add("중앙동");
					ThirdList.Add("지행동");
					ThirdList.Add("탑동동");
					ThirdList.Add("하봉암동");
                    break;
                case 9:
					ThirdList.Add("계수동");
					ThirdList.Add("괴안동");
					ThirdList.Add("범박동");
					ThirdList.Add("소사본동");
					ThirdList.Add("송내동");
					ThirdList.Add("삼곡본동");
					ThirdList.Add("옥길동");
                    break;
                case 10:
					ThirdList.Add("고강동");
					ThirdList.Add("내동");
					ThirdList.Add("대장동");
					ThirdList.Add("삼정동");
					ThirdList.Add("여월동");
					ThirdList.Add("오정동");
					ThirdList.Add("원종동");
					ThirdList.Add("작동");
                    break;
                case 11:
					ThirdList.Add("도당동");
					ThirdList.Add("상동");
					ThirdList.Add("소사동");
					ThirdList.Add("심곡동");
					ThirdList.Add("약대동");
					ThirdList.Add("역곡동");
					ThirdList.Add("원미동");
					ThirdList.Add("중동");
					ThirdList.Add("춘의동");
                    break;
                case 12:
					ThirdList.Add("구미동");
					ThirdList.Add("궁내동");
					ThirdList.Add("금곡동");
					ThirdList.Add("대장동");
					ThirdList.Add("동원동");
					ThirdList.Add("백현동");
					ThirdList.Add("분당동");
					ThirdList.Add("삼평동");
					ThirdList.Add("서현동");
					ThirdList.Add("석운동");
					ThirdList.Add("수내동");
					ThirdList.Add("야탑동");
					ThirdList.Add("운중동");
					ThirdList.Add("율동");
					ThirdList.Add("이매동");
					ThirdList.Add("정자동");
					ThirdList.Add("판교동");
					ThirdList.Add("하산운동");

                    break;
                case 13:
					ThirdList.Add("고등동");
					ThirdList.Add("금토동");
					ThirdList.Add("단대동");
					ThirdList.Add("둔전동");
					ThirdList.Add("복정동");
					ThirdList.Add("사송동");
					ThirdList.Add("산성동");
					ThirdList.Add("상적동");
					ThirdList.Add("수진동");
					ThirdList.Add("시흥동");
					ThirdList.Add("신촌동");
					ThirdList.Add("신흥동");
					ThirdList.Add("심곡동");
					ThirdList.Add("양지동");
					ThirdList.Add("오야동");
					ThirdList.Add("창곡동");
					ThirdList.Add("태평동");
                    break;
                case 14:
                    ThirdList.Add("갈현동");
					ThirdList.Add("금광동");
					ThirdList.Add("도촌동");
					ThirdList.Add("상대원동");
					ThirdList.Add("성남동");
					ThirdList.Add("여수동");
					ThirdList.Add("은행동");
					ThirdList.Add("중앙동");
					ThirdList.Add("하대원동");
                    break;
                case 15:
					ThirdList.Add("고색동");
					ThirdList.Add("곡반정동");
					ThirdList.Add("구운동");
					ThirdList.Add("권선동");
					ThirdList.Add("금곡동");
					ThirdList.Add("당수동");
					ThirdList.Add("대황교동");
					ThirdList.Add("서둔동");
					ThirdList.Add("세류동");
					ThirdList.Add("오목천동");
					ThirdList.Add("입북동");
					ThirdList.Add("장지동");
					ThirdList.Add("탑동");
					ThirdList.Add("평동");
					ThirdList.Add("평리동");
					ThirdList.Add("호매실동");
                    break;
                case 16:
					ThirdList.Add("망포동");
					ThirdList.Add("매탄동");
					ThirdList.Add("신동");
					ThirdList.Add("영통동");
					ThirdList.Add("원천동");
					ThirdList.Add("이의동");
					ThirdList.Add("하동");
                    break;
                case 17:
					ThirdList.Add("상광교동");
					ThirdList.Add("송죽동");
					ThirdList.Add("연무동");
					ThirdList.Add("영화동");
					ThirdList.Add("율전동");
					ThirdList.Add("이목동");
					ThirdList.Add("정자동");
					ThirdList.Add("조원동");
					ThirdList.Add("천천동");
					ThirdList.Add("파장동");
					ThirdList.Add("하광교동");
                    break;
                case 18:
					ThirdList.Add("고등동");
					ThirdList.Add("교동");
					ThirdList.Add("구천동");
					ThirdList.Add("남수동");
					ThirdList.Add("남창동");
					ThirdList.Add("매교동");
					ThirdList.Add("매산로");
					ThirdList.Add("매향동");
					ThirdList.Add("복수동");
					ThirdList.Add("신풍동");
					ThirdList.Add("영동");
					ThirdList.Add("우만동");
					ThirdList.Add("인계동");
					ThirdList.Add("장안동");
					ThirdList.Add("중동");
					ThirdList.Add("지동");
					ThirdList.Add("팔달로");
					ThirdList.Add("화서동");
                    break;
                case 19:
					ThirdList.Add("거모동");
					ThirdList.Add("계수동");
					ThirdList.Add("과림동");
					ThirdList.Add("광석동");
					ThirdList.Add("군자동");
					ThirdList.Add("금이동");
					ThirdList.Add("논곡동");
					ThirdList.Add("능곡동");
					ThirdList.Add("대야동");
					ThirdList.Add("도창동");
					ThirdList.Add("매화동");
					ThirdList.Add("목감동");
					ThirdList.Add("무지내동");
					ThirdList.Add("물왕동");
					ThirdList.Add("미산동");
					ThirdList.Add("방산동");
					ThirdList.Add("산현동");
					ThirdList.Add("신천동");
					ThirdList.Add("안현동");
					ThirdList.Add("월곶동");
					ThirdList.Add("은행동");
					ThirdList.Add("장곡동");
					ThirdList.Add("장현동");
					ThirdList.Add("정왕동");
					ThirdList.Add("조남동");
					ThirdList.Add("죽율동");
					ThirdList.Add("포동\t");
					ThirdList.Add("하상동");
					ThirdList.Add("하중동");
					ThirdList.Add("화정동");
                    break;
                case 20:
					ThirdList.Add("고잔동");
					ThirdList.Add("대부남동");
					ThirdList.Add("대부동동");
					ThirdList.Add("대부북동");
					ThirdList.Add("목내동");
					ThirdList.Add("선감동");
					ThirdList.Add("선부동");
					ThirdList.Add("성곡동");
					ThirdList.Add("신길동");
					ThirdList.Add("와동");
					ThirdList.Add("원곡동");
					ThirdList.Add("원시동");
					ThirdList.Add("초지동");
					ThirdList.Add("풍도동");
					ThirdList.Add("화정동");
                    break;
                case 21:
					ThirdList.Add("건건동");
					ThirdList.Add("본오동");
					ThirdList.Add("부곡동");
					ThirdList.Add("사동\t");
					ThirdList.Add("사사동");
					ThirdList.Add("성포동");
					ThirdList.Add("수암동");
					ThirdList.Add("양상동");
					ThirdList.Add("월피동");
					ThirdList.Add("이동\t");
					ThirdList.Add("일동\t");
					ThirdList.Add("장상동");
					ThirdList.Add("장하동");
					ThirdList.Add("팔곡동");
                    break;
                // Reached by GetThirdList(8, 22); its 45 entries give positions 0..44.
                case 22:
					ThirdList.Add("가사동");
					ThirdList.Add("가현동");
					ThirdList.Add("계동\t");
					ThirdList.Add("구포동");
					ThirdList.Add("금산동");
					ThirdList.Add("금석동");
					ThirdList.Add("낙원동");
					ThirdList.Add("당왕동");
					ThirdList.Add("대천동");
					ThirdList.Add("도기동");
					ThirdList.Add("동본동");
					ThirdList.Add("명륜동");
					ThirdList.Add("발화동");
					ThirdList.Add("봉남동");
					ThirdList.Add("봉산동");
					ThirdList.Add("사곡동");
					ThirdList.Add("서인동");
					ThirdList.Add("석정동");
					ThirdList.Add("성남동");
					ThirdList.Add("숭인동");
					ThirdList.Add("신건지동\t");
					ThirdList.Add("신모산동\t");
					ThirdList.Add("신소현동\t");
					ThirdList.Add("신흥동");
					ThirdList.Add("아양동");
					ThirdList.Add("연지동");
					ThirdList.Add("영동\t");
					ThirdList.Add("옥산동");
					ThirdList.Add("옥천동");
					ThirdList.Add("인지동");
					ThirdList.Add("중리동");
					ThirdList.Add("창전동");
					ThirdList.Add("현수동");
					ThirdList.Add("공도읍");
					ThirdList.Add("고삼면");
					ThirdList.Add("금광면");
					ThirdList.Add("대덕면");
					ThirdList.Add("미양면");
					ThirdList.Add("보개면");
					ThirdList.Add("삼죽면");
					ThirdList.Add("서운면");
					ThirdList.Add("양성면");
					ThirdList.Add("원곡면");
					ThirdList.Add("일죽면");
					ThirdList.Add("죽산면");
                    break;
                case 23:
					ThirdList.Add("관양동");
					ThirdList.Add("비산동");
					ThirdList.Add("평촌동");
					ThirdList.Add("호계동");
                    break;
                case 24:
					ThirdList.Add("박달동");
					ThirdList.Add("석수동");
					ThirdList.Add("안양동");
                    break;
                case 25:
					ThirdList.Add("고암동");
					ThirdList.Add("고읍동");
					ThirdList.Add("광사동");
					ThirdList.Add("남방동");
					ThirdList.Add("덕계동");
					ThirdList.Add("덕정동");
					ThirdList.Add("마전동");
					ThirdList.Add("만송동");
					ThirdList.Add("봉양동");
					ThirdList.Add("산북동");
					ThirdList.Add("삼숭동");
					ThirdList.Add("어둔동");
					ThirdList.Add("옥정동");
					ThirdList.Add("유양동");
					ThirdList.Add("율정동");
					ThirdList.Add("회암동");
					ThirdList.Add("회정동");
					ThirdList.Add("백석읍");
					ThirdList.Add("광적면");
					ThirdList.Add("남면\t");
					ThirdList.Add("은현면");
					ThirdList.Add("장흥면");
                    break;
                case 26:
					ThirdList.Add("가수동");
					ThirdList.Add("가장동");
					ThirdList.Add("갈곶동");
					ThirdList.Add("고현동");
					ThirdList.Add("궐동");
					ThirdList.Add("금암동");
					ThirdList.Add("내삼미동");
					ThirdList.Add("누읍동");
					ThirdList.Add("두곡동");
					ThirdList.Add("벌음동");
					ThirdList.Add("부산동");
					ThirdList.Add("서동");
					ThirdList.Add("서랑동");
					ThirdList.Add("세교동");
					ThirdList.Add("수청동");
					ThirdList.Add("양산동");
					ThirdList.Add("오산동");
					ThirdList.Add("외삼미동");
					ThirdList.Add("원동");
					ThirdList.Add("은계동");
					ThirdList.Add("지곶동");
					ThirdList.Add("청학동");
					ThirdList.Add("청호동");
					ThirdList.Add("탑동");
                    break;
                case 27:
					ThirdList.Add("고림동");
					ThirdList.Add("김량장동");
					ThirdList.Add("남동");
					ThirdList.Add("마평동");
					ThirdList.Add("삼가동");
					ThirdList.Add("역북동");
					ThirdList.Add("운학동");
					ThirdList.Add("유방동");
					ThirdList.Add("해곡동");
					ThirdList.Add("호동");
					ThirdList.Add("포곡읍");
					ThirdList.Add("남사면");
					ThirdList.Add("모현면");
					ThirdList.Add("백암면");
					ThirdList.Add("양지면");
					ThirdList.Add("원삼면");
					ThirdList.Add("이동면");
                    break;
                case 28:
					ThirdList.Add("고매동");
					ThirdList.Add("공세동");
					ThirdList.Add("구갈동");
					ThirdList.Add("농서동");
					ThirdList.Add("동백동");
					ThirdList.Add("마북동");
					ThirdList.Add("보라동");
					ThirdList.Add("보정동");
					ThirdList.Add("상갈동");
					ThirdList.Add("상하동");
					ThirdList.Add("서천동");
					ThirdList.Add("신갈동");
					ThirdList.Add("언남동");
					ThirdList.Add("영덕동");
					ThirdList.Add("중동");
					ThirdList.Add("지곡동");
					ThirdList.Add("청덕동");
					ThirdList.Add("하갈동");
                    break;
                case 29:
					ThirdList.Add("고기동");
					ThirdList.Add("동천동");
					ThirdList.Add("상현동");
					ThirdList.Add("성복동");
					ThirdList.Add("신봉동");
					ThirdList.Add("죽전동");
					ThirdList.Add("풍덕천동");
                    break;
                case 30:
					ThirdList.Add("고천동");
					ThirdList.Add("내손동");
					ThirdList.Add("삼동");
					ThirdList.Add("오전동");
					ThirdList.Add("왕곡동");
					ThirdList.Add("월암동");
					ThirdList.Add("이동");
					ThirdList.Add("청계동");
					ThirdList.Add("초평동");
					ThirdList.Add("포일동");
					ThirdList.Add("학의동");
                    break;
                case 31:
					ThirdList.Add("가능동");
					ThirdList.Add("고산동");
					ThirdList.Add("금오동");
					ThirdList.Add("낙양동");
					ThirdList.Add("녹양동");
					ThirdList.Add("민락동");
					ThirdList.Add("산곡동");
					ThirdList.Add("신곡동");
					ThirdList.Add("용현동");
					ThirdList.Add("의정부동");
					ThirdList.Add("자일동");
					ThirdList.Add("장암동");
					ThirdList.Add("호원동");
                    break;
                case 32:
					ThirdList.Add("갈산동");
					ThirdList.Add("고담동");
					ThirdList.Add("관고동");
					ThirdList.Add("단월동");
					ThirdList.Add("대포동");
					ThirdList.Add("사음동");
					ThirdList.Add("송정동");
					ThirdList.Add("안흥동");
					ThirdList.Add("율현동");
					ThirdList.Add("장록동");
					ThirdList.Add("중리동");
					ThirdList.Add("증일동");
					ThirdList.Add("증포동");
					ThirdList.Add("진리동");
					ThirdList.Add("창전동");
					ThirdList.Add("부발읍");
					ThirdList.Add("장호원읍");
					ThirdList.Add("대월면");
					ThirdList.Add("마장면");
					ThirdList.Add("모가면");
					ThirdList.Add("백사면");
					ThirdList.Add("설성면");
					ThirdList.Add("신둔면");
					ThirdList.Add("율면");
					ThirdList.Add("호법면");
                    break;
                case 33:
					ThirdList.Add("검산동");
					ThirdList.Add("금능동");
					ThirdList.Add("금촌동");
					ThirdList.Add("맥금동");
					ThirdList.Add("아동동");
					ThirdList.Add("야동동");
					ThirdList.Add("교하동");
					ThirdList.Add("문산읍");
					ThirdList.Add("법원읍");
					ThirdList.Add("조리읍");
					ThirdList.Add("파주읍");
					ThirdList.Add("광탄면");
					ThirdList.Add("군내면");
					ThirdList.Add("월롱면");
					ThirdList.Add("장단면");
					ThirdList.Add("적성면");
					ThirdList.Add("진동면");
					ThirdList.Add("진서면");
					ThirdList.Add("탄현면");
					ThirdList.Add("파평면");
                    ThirdList.Add("운정동");
                    ThirdList.Add("야당동");
                    ThirdList.Add("다율동");
                    ThirdList.Add("오도동");
                    ThirdList.Add("상지석동");
                    ThirdList.Add("산남동");
                    ThirdList.Add("동패동");
                    ThirdList.Add("당하동");
                    ThirdList.Add("문발동");
                    ThirdList.Add("송촌동");
                    ThirdList.Add("목동동");
                    ThirdList.Add("하지석동");
                    ThirdList.Add("서패동");
                    ThirdList.Add("신촌동");
                    ThirdList.Add("연다산동");
                    ThirdList.Add("와동동");
                    break;
                case 34:
					ThirdList.Add("가재동");
					ThirdList.Add("군문동");
					ThirdList.Add("도일동");
					ThirdList.Add("독곡동");
					ThirdList.Add("동삭동");
					ThirdList.Add("모곡동");
					ThirdList.Add("비전동");
					ThirdList.Add("서정동");
					ThirdList.Add("세교동");
					ThirdList.Add("소사동");
					ThirdList.Add("신대동");
					ThirdList.Add("신장동");
					ThirdList.Add("용이동");
					ThirdList.Add("월곡동");
					ThirdList.Add("유천동");
					ThirdList.Add("이충동");
					ThirdList.Add("장당동");
					ThirdList.Add("장안동");
					ThirdList.Add("죽백동");
					ThirdList.Add("지산동");
					ThirdList.Add("지제동");
					ThirdList.Add("청룡동");
					ThirdList.Add("칠괴동");
					ThirdList.Add("칠원동");
					ThirdList.Add("통복동");
					ThirdList.Add("평택동");
					ThirdList.Add("합정동");
					ThirdList.Add("안중읍");
					ThirdList.Add("팽성읍");
					ThirdList.Add("포승읍");
					ThirdList.Add("고덕면");
					ThirdList.Add("서탄면");
					ThirdList.Add("오성면");
					ThirdList.Add("진위면");
					ThirdList.Add("청북면");
					ThirdList.Add("현덕면");
                    break;
                case 35:
					ThirdList.Add("동교동");
					ThirdList.Add("선단동");
					ThirdList.Add("설운동");
					ThirdList.Add("신읍동");
					ThirdList.Add("어룡동");
					ThirdList.Add("자작동");
					ThirdList.Add("소흘읍");
					ThirdList.Add("가산면");
					ThirdList.Add("관인면");
					ThirdList.Add("군내면");
					ThirdList.Add("내촌면");
					ThirdList.Add("신북면");
					ThirdList.Add("영북면");
					ThirdList.Add("영중면");
					ThirdList.Add("이동면");
					ThirdList.Add("일동면");
					ThirdList.Add("창수면");
					ThirdList.Add("화현면");
					ThirdList.Add("창수면");
					ThirdList.Add("화현면");
                    break;
                case 36:
					ThirdList.Add("감북동");
					ThirdList.Add("감이동");
					ThirdList.Add("감일동");
					ThirdList.Add("광암동");
					ThirdList.Add("교산동");
					ThirdList.Add("당정동");
					ThirdList.Add("덕풍동");
					ThirdList.Add("망월동");
					ThirdList.Add("미사동");
					ThirdList.Add("배알미동");
					ThirdList.Add("상사창동");
					ThirdList.Add("상산곡동");
					ThirdList.Add("선동");
					ThirdList.Add("신장동");
					ThirdList.Add("창우동");
					ThirdList.Add("천현동");
					ThirdList.Add("초이동");
					ThirdList.Add("초일동");
					ThirdList.Add("춘궁동");
					ThirdList.Add("풍산동");
					ThirdList.Add("하사창동");
					ThirdList.Add("하산곡동");
					ThirdList.Add("학암동");
					ThirdList.Add("항동");
                    break;
                // Reached by GetThirdList(8, 37); its 41 entries give positions 0..40.
                case 37:
					ThirdList.Add("기산동");
					ThirdList.Add("기안동");
					ThirdList.Add("남양동");
					ThirdList.Add("능동");
					ThirdList.Add("무송동");
					ThirdList.Add("문호동");
					ThirdList.Add("반송동");
					ThirdList.Add("반월동");
					ThirdList.Add("반정동");
					ThirdList.Add("배양동");
					ThirdList.Add("병점동");
					ThirdList.Add("북양동");
					ThirdList.Add("석우동");
					ThirdList.Add("송림동");
					ThirdList.Add("송산동");
					ThirdList.Add("수화동");
					ThirdList.Add("시동");
					ThirdList.Add("신남동");
					ThirdList.Add("신외동");
					ThirdList.Add("안녕동");
					ThirdList.Add("안석동");
					ThirdList.Add("온석동");
					ThirdList.Add("원천동");
					ThirdList.Add("장덕동");
					ThirdList.Add("장전동");
					ThirdList.Add("진안동");
					ThirdList.Add("활초동");
					ThirdList.Add("황계동");
					ThirdList.Add("봉담읍");
					ThirdList.Add("우정읍");
					ThirdList.Add("향남읍");
					ThirdList.Add("동탄면");
					ThirdList.Add("마도면");
					ThirdList.Add("매송면");
					ThirdList.Add("비봉면");
					ThirdList.Add("서신면");
					ThirdList.Add("송산면");
					ThirdList.Add("양감면");
					ThirdList.Add("장안면");
					ThirdList.Add("정남면");
					ThirdList.Add("팔탄면");
                    break;
                case 38:
					ThirdList.Add("가평읍");
					ThirdList.Add("북면");
					ThirdList.Add("상면");
					ThirdList.Add("설악면");
					ThirdList.Add("청평면");
					ThirdList.Add("하면");
                    break;
                case 39:
					ThirdList.Add("양평읍");
					ThirdList.Add("강상면");
					ThirdList.Add("강하면");
					ThirdList.Add("개군면");
					ThirdList.Add("단월면");
					ThirdList.Add("서종면");
					ThirdList.Add("양동면");
					ThirdList.Add("양서면");
					ThirdList.Add("옥천면");
					ThirdList.Add("용문면");
					ThirdList.Add("지평면");
					ThirdList.Add("청운면");
                    break;
                case 40:
					ThirdList.Add("상동");
					ThirdList.Add("가남읍");
					ThirdList.Add("강천면");
					ThirdList.Add("금사면");
					ThirdList.Add("능서면");
					ThirdList.Add("대신면");
					ThirdList.Add("북내면");
					ThirdList.Add("산북면");
					ThirdList.Add("점동면");
					ThirdList.Add("흥천면");
					ThirdList.Add("가업동");
					ThirdList.Add("교동");
					ThirdList.Add("능현동");
					ThirdList.Add("단현동");
					ThirdList.Add("매룡동");
					ThirdList.Add("멱곡동");
					ThirdList.Add("삼교동");
					ThirdList.Add("상거동");
					ThirdList.Add("신진동");
					ThirdList.Add("연라동");
					ThirdList.Add("연양동");
					ThirdList.Add("오금동");
					ThirdList.Add("오학동");
					ThirdList.Add("우만동");
					ThirdList.Add("월송동");
					ThirdList.Add("점봉동");
					ThirdList.Add("창동");
					ThirdList.Add("천송동");
					ThirdList.Add("하거동");
					ThirdList.Add("하동");
					ThirdList.Add("현암동");
					ThirdList.Add("홍문동");
                    break;
                // This is the last case, for position 41 of GetSecondList(8); its 10 entries give
                // positions 0..9.
                case 41:
                    ThirdList.Add("연천읍");
                    ThirdList.Add("전곡읍");
                    ThirdList.Add("군남면");
                    ThirdList.Add("미산면");
                    ThirdList.Add("백학면");
                    ThirdList.Add("신서면");
                    ThirdList.Add("왕징면");
                    ThirdList.Add("장남면");
                    ThirdList.Add("중면");
                    ThirdList.Add("청산면");
                    break;
                // A Second of 42 or more ends here with an empty list.
                default:
                    break;
            }
        }
        else if (First == 9)
        {
            // This switch has 18 cases, 0..17, matching the 18 entries of GetSecondList(9).
            switch (Second)
            {
                // Reached by GetThirdList(9, 0), which is what OnSecond(9) loads first; its 47
                // entries give positions 0..46.
                case 0:
                    ThirdList.Add("강문동");
                    ThirdList.Add("견소동");
                    ThirdList.Add("교동");
                    ThirdList.Add("금학동");
                    ThirdList.Add("난곡동");
                    ThirdList.Add("남문동");
                    ThirdList.Add("남항진동");
                    ThirdList.Add("내곡동");
                    ThirdList.Add("노암정동");
                    ThirdList.Add("담산동");
                    ThirdList.Add("대전동");
                    ThirdList.Add("두산동");
                    ThirdList.Add("명주동");
                    ThirdList.Add("박월동");
                    ThirdList.Add("병산동");
                    ThirdList.Add("성남동");
                    ThirdList.Add("성내동");
                    ThirdList.Add("송정동");
                    ThirdList.Add("신석동");
                    ThirdList.Add("안현동");
                    ThirdList.Add("옥천동");
                    ThirdList.Add("용강동");
                    ThirdList.Add("운산동");
                    ThirdList.Add("운정동");
                    ThirdList.Add("월호평동");
                    ThirdList.Add("유산동");
                    ThirdList.Add("유천동");
                    ThirdList.Add("임당동");
                    ThirdList.Add("입암동");
                    ThirdList.Add("장현동");
                    ThirdList.Add("저동");
                    ThirdList.Add("죽헌동");
                    ThirdList.Add("지변동");
                    ThirdList.Add("청량동");
                    ThirdList.Add("초당동");
                    ThirdList.Add("포남동");
                    ThirdList.Add("학동");
                    ThirdList.Add("홍제동");
                    ThirdList.Add("회산동");
                    ThirdList.Add("주문집읍");
                    ThirdList.Add("강동면");
                    ThirdList.Add("구정면");
                    ThirdList.Add("사천명");
                    ThirdList.Add("성산면");
                    ThirdList.Add("연곡면");
                    ThirdList.Add("옥계면");
                    ThirdList.Add("왕산면");
                    break;
                case 1:
                    ThirdList.Add("괴란동");
                    ThirdList.Add("구미동");
                    ThirdList.Add("구호동");
                    ThirdList.Add("귀운동");
                    ThirdList.Add("나안동");
                    ThirdList.Add("내동");
                    ThirdList.Add("단봉동");
                    ThirdList.Add("달방동");
                    ThirdList.Add("대구동");
                    ThirdList.Add("대진동");
                    ThirdList.Add("동회동");
                    ThirdList.Add("만우동");
                    ThirdList.Add("망상동");
                    ThirdList.Add("묵호진동");
                    ThirdList.Add("발한동");
                    ThirdList.Add("부곡동");
                    ThirdList.Add("북평동");
                    ThirdList.Add("비천동");
                    ThirdList.Add("삼화동");
                    ThirdList.Add("송정동");
                    ThirdList.Add("쇄운동");
                    ThirdList.Add("신흥동");
                    ThirdList.Add("심곡동");
                    ThirdList.Add("어달동");
                    ThirdList.Add("용정동");
                    ThirdList.Add("이기동");
                    ThirdList.Add("이도동");
                    ThirdList.Add("이로동");
                    ThirdList.Add("지가동");
                    ThirdList.Add("지흥동");
                    ThirdList.Add("천곡동");
                    ThirdList.Add("초구동");
                    ThirdList.Add("추암동");
                    ThirdList.Add("평릉동");
                    ThirdList.Add("호현동");
                    ThirdList.Add("효가동");
                    break;
                case 2:
                    ThirdList.Add("갈천동");
                    ThirdList.Add("건지동");
                    ThirdList.Add("교동");
                    ThirdList.Add("근산동");
                    ThirdList.Add("남양동");
                    ThirdList.Add("당저동");
                    ThirdList.Add("도경동");
                    ThirdList.Add("등봉동");
                    ThirdList.Add("마달동");
                    ThirdList.Add("마평동");
                    ThirdList.Add("사직동");
                    ThirdList.Add("성남동");
                    ThirdList.Add("성내동");
                    ThirdList.Add("성북동");
                    ThirdList.Add("오분동");
                    ThirdList.Add("오사동");
                    ThirdList.Add("우지동");
                    ThirdList.Add("원당동");
                    ThirdList.Add("읍상동");
                    ThirdList.Add("읍중동");
                    ThirdList.Add("자원동");
                    ThirdList.Add("적노동");
                    ThirdList.Add("정상동");
                    ThirdList.Add("정하동");
                    ThirdList.Add("조비동");
                    ThirdList.Add("증산동");
                    ThirdList.Add("평전동");
                    ThirdList.Add("도계읍");
                    ThirdList.Add("원덕읍");
                    ThirdList.Add("가곡면");
                    ThirdList.Add("근덕면");
                    ThirdList.Add("노곡면");
                    ThirdList.Add("미로면");
                    ThirdList.Add("신기면");
                    ThirdList.Add("하장면");
                    break;
                case 3:
                    ThirdList.Add("교동");
                    ThirdList.Add("금호동");
                    ThirdList.Add("노학동");
                    ThirdList.Add("대포동");
                    ThirdList.Add("도문동");
                    ThirdList.Add("동명동");
                    ThirdList.Add("설악동");
                    ThirdList.Add("영랑동");
                    ThirdList.Add("장사동");
                    ThirdList.Add("조양동");
                    ThirdList.Add("중앙동");
                    ThirdList.Add("청학동");
                    ThirdList.Add("청호동");
                    break;
                case 4:
                    ThirdList.Add("가현동");
                    ThirdList.Add("개운동");
                    ThirdList.Add("관설동");
                    ThirdList.Add("단계동");
                    ThirdList.Add("단구동");
                    ThirdList.Add("명륜동");
                    ThirdList.Add("무실동");
                    ThirdList.Add("반곡동");
                    ThirdList.Add("봉산동");
                    ThirdList.Add("우산동");
                    ThirdList.Add("원동");
                    ThirdList.Add("인동");
                    ThirdList.Add("일산동");
                    ThirdList.Add("중앙동");
                    ThirdList.Add("태장동");
                    ThirdList.Add("평원동");
                    ThirdList.Add("학성동");
                    ThirdList.Add("행구동");
                    ThirdList.Add("문막읍");
                    ThirdList.Add("귀래면");
                    ThirdList.Add("부론면");
                    ThirdList.Add("소초면");
                    ThirdList.Add("신림면");
                    ThirdList.Add("지정면");
                    ThirdList.Add("판부면");
                    ThirdList.Add("호저면");
                    ThirdList.Add("흥업면");
                    break;
                case 5:
                    ThirdList.Add("소양로");
                    ThirdList.Add("중앙로");
                    ThirdList.Add("교동");
                    ThirdList.Add("근화동");
                    ThirdList.Add("낙원동");
                    ThirdList.Add("봉의동");
                    ThirdList.Add("사농동");
                    ThirdList.Add("삼천동");
                    ThirdList.Add("석사동");
                    ThirdList.Add("송암동");
                    ThirdList.Add("신동");
                    ThirdList.Add("약사동");
                    ThirdList.Add("옥천동");
                    ThirdList.Add("온의동");
                    ThirdList.Add("요선동");
                    ThirdList.Add("우두동");
                    ThirdList.Add("운교동");
                    ThirdList.Add("조양동");
                    ThirdList.Add("죽림동");
                    ThirdList.Add("중도동");
                    ThirdList.Add("칠전동");
                    ThirdList.Add("퇴계동");
                    ThirdList.Add("효자동");
                    ThirdList.Add("후평동");
                    ThirdList.Add("신북읍");
                    ThirdList.Add("남면");
                    ThirdList.Add("남산면");
                    ThirdList.Add("동내면");
                    ThirdList.Add("동면");
                    ThirdList.Add("동산면");
                    ThirdList.Add("북산면");
                    ThirdList.Add("사북면");
                    ThirdList.Add("서면");
                    ThirdList.Add("신동면");
                    break;
                case 6:
                    ThirdList.Add("금천동");
                    ThirdList.Add("동점동");
                    ThirdList.Add("문곡동");
                    ThirdList.Add("백산동");
                    ThirdList.Add("상사미동");
                    ThirdList.Add("원동");
                    ThirdList.Add("장성동");
                    ThirdList.Add("적각동");
                    ThirdList.Add("조탄동");
                    ThirdList.Add("창죽동");
                    ThirdList.Add("철암동");
                    ThirdList.Add("통동");
                    ThirdList.Add("하사미동");
                    ThirdList.Add("혈동");
                    ThirdList.Add("화전동");
                    ThirdList.Add("황지동");
                    break;
                case 7:
                    ThirdList.Add("간성읍");
                    ThirdList.Add("거진읍");
                    ThirdList.Add("수동면");
                    ThirdList.Add("죽왕면");
                    ThirdList.Add("토성면");
                    ThirdList.Add("현내면");
                    break;
                case 8:
                    ThirdList.Add("양구읍");
                    ThirdList.Add("남면");
                    ThirdList.Add("동면");
                    ThirdList.Add("방산면");
                    ThirdList.Add("해안면");
                    break;
                case 9:
                    ThirdList.Add("양양읍");
                    ThirdList.Add("강현면");
                    ThirdList.Add("서면");
                    ThirdList.Add("손양면");
                    ThirdList.Add("현남면");
                    ThirdList.Add("현북면");
                    break;
                case 10:
                    ThirdList.Add("상동읍");
                    ThirdList.Add("영월읍");
                    ThirdList.Add("남면");
                    ThirdList.Add("북면");
                    ThirdList.Add("한반도면");
                    ThirdList.Add("수주면");
                    ThirdList.Add("주천면");
                    ThirdList.Add("중동면");
                    ThirdList.Add("김삿갓면");
                    break;
                case 11:
                    ThirdList.Add("인제읍");
                    ThirdList.Add("기린면");
                    ThirdList.Add("남면");
                    ThirdList.Add("북면");
                    ThirdList.Add("상남면");
                    ThirdList.Add("서화면");
                    break;
                case 12:
                    ThirdList.Add("고한읍");
                    ThirdList.Add("사북읍");
                    ThirdList.Add("신동읍");
                    ThirdList.Add("정선읍");
                    ThirdList.Add("남면");
                    ThirdList.Add("화암면");
                    ThirdList.Add("북면");
                    ThirdList.Add("북평면");
                    ThirdList.Add("여량면");
                    ThirdList.Add("임계면");
                    break;
                case 13:
                    ThirdList.Add("갈말읍");
                    ThirdList.Add("김화읍");
                    ThirdList.Add("동송읍");
                    ThirdList.Add("철원읍");
                    ThirdList.Add("근남면");
                    ThirdList.Add("근동면");
                    ThirdList.Add("근북면");
                    ThirdList.Add("서면");
                    ThirdList.Add("원남면");
                    ThirdList.Add("원동면");
                    ThirdList.Add("임남면");
                    break;
                case 14:
                    ThirdList.Add("평창읍");
                    ThirdList.Add("대관령면");
                    ThirdList.Add("대화면");
                    ThirdList.Add("미탄면");
                    ThirdList.Add("방림면");
                    ThirdList.Add("봉평면");
                    ThirdList.Add("용평면");
                    ThirdList.Add("진부면");
                    break;
                case 15:
                    ThirdList.Add("홍천읍");
                    ThirdList.Add("남면");
                    ThirdList.Add("내면");
                    ThirdList.Add("내촌면");
                    ThirdList.Add("동면");
                    ThirdList.Add("두촌면");
                    ThirdList.Add("북방면");
                    ThirdList.Add("서면");
                    ThirdList.Add("서석면");
                    ThirdList.Add("화촌면");
                    break;
                case 16:
                    ThirdList.Add("화천읍");
                    ThirdList.Add("간동면");
                    ThirdList.Add("사내면");
                    ThirdList.Add("상서면");
                    ThirdList.Add("하남면");
                    break;
                // This is the last case of the branch; its 9 entries give positions 0..8.
                case 17:
                    ThirdList.Add("횡성읍");
                    ThirdList.Add("갑천면");
                    ThirdList.Add("강림면");
                    ThirdList.Add("공근면");
                    ThirdList.Add("둔내면");
                    ThirdList.Add("서원면");
                    ThirdList.Add("안흥면");
                    ThirdList.Add("우천면");
                    ThirdList.Add("청일면");
                    break;
                default:
                    break;
            }
        }
        else if (First == 10)
        {
            // This switch has 13 cases, 0..12, matching the 13 entries of GetSecondList(10).
            switch (Second)
            {
                
                case 0:
                    ThirdList.Add("강제동");
                    ThirdList.Add("고명동");
                    ThirdList.Add("고암동");
                    ThirdList.Add("교동");
                    ThirdList.Add("남천동");
                    ThirdList.Add("대랑동");
                    ThirdList.Add("동현동");
                    ThirdList.Add("두학동");
                    ThirdList.Add("명동");
                    ThirdList.Add("명지동");
                    ThirdList.Add("모산동");
                    ThirdList.Add("산곡동");
                    ThirdList.Add("서부동");
                    ThirdList.Add("신동");
                    ThirdList.Add("신백동");
                    ThirdList.Add("신월동");
                    ThirdList.Add("영천동");
                    ThirdList.Add("왕암동");
                    ThirdList.Add("의림동");
                    ThirdList.Add("자작동");
                    ThirdList.Add("장락동");
                    ThirdList.Add("중앙로");
                    ThirdList.Add("천남동");
                    ThirdList.Add("청전동");
                    ThirdList.Add("하소동");
                    ThirdList.Add("화산동");
                    ThirdList.Add("흑석동");
                    ThirdList.Add("봉양읍");
                    ThirdList.Add("금성면");
                    ThirdList.Add("덕산면");
                    ThirdList.Add("백운면");
                    ThirdList.Add("송학면");
                    ThirdList.Add("수산면");
                    ThirdList.Add("청풍면");
                    ThirdList.Add("한수면");
                    break;
                case 1:
                    ThirdList.Add("금천동");
                    ThirdList.Add("남문로");
                    ThirdList.Add("남주동");
                    ThirdList.Add("내덕동");
                    ThirdList.Add("대성동");
                    ThirdList.Add("명암동");
                    ThirdList.Add("문화동");
                    ThirdList.Add("방서동");
                    ThirdList.Add("북문로");
                    ThirdList.Add("사천동");
                    ThirdList.Add("산성동");
                    ThirdList.Add("서문동");
                    ThirdList.Add("서운동");
                    ThirdList.Add("석교동");
                    ThirdList.Add("수동");
                    ThirdList.Add("영동");
                    ThirdList.Add("영운동");
                    ThirdList.Add("오동동");
                    ThirdList.Add("외남동");
                    ThirdList.Add("외평동");
                    ThirdList.Add("외하동");
                    ThirdList.Add("용담동");
                    ThirdList.Add("용암동");
                    ThirdList.Add("용정동");
                    ThirdList.Add("우암동");
                    ThirdList.Add("운동동");
                    ThirdList.Add("월오동");
                    ThirdList.Add("율량동");
                    ThirdList.Add("정북동");
                    ThirdList.Add("정상동");
                    ThirdList.Add("정하동");
                    ThirdList.Add("주성동");
                    ThirdList.Add("주중동");
                    ThirdList.Add("지북동");
                    ThirdList.Add("탑동");
                    ThirdList.Add("평촌동");
                    break;
                // Reached by GetThirdList(10, 2); its 43 entries give positions 0..42.
                case 2:
                    ThirdList.Add("가경동");
                    ThirdList.Add("강서동");
                    ThirdList.Add("개신동");
                    ThirdList.Add("남촌동");
                    ThirdList.Add("내곡동");
                    ThirdList.Add("동막동");
                    ThirdList.Add("모충동");
                    ThirdList.Add("문암동");
                    ThirdList.Add("미평동");
                    ThirdList.Add("복대동");
                    ThirdList.Add("봉명동");
                    ThirdList.Add("분평동");
                    ThirdList.Add("비하동");
                    ThirdList.Add("사직동");
                    ThirdList.Add("사창동");
                    ThirdList.Add("산남동");
                    ThirdList.Add("상신동");
                    ThirdList.Add("서촌동");
                    ThirdList.Add("석곡동");
                    ThirdList.Add("석소동");
                    ThirdList.Add("성화동");
                    ThirdList.Add("송절동");
                    ThirdList.Add("송정동");
                    ThirdList.Add("수곡동");
                    ThirdList.Add("수의동");
                    ThirdList.Add("신대동");
                    ThirdList.Add("신봉동");
                    ThirdList.Add("신성동");
                    ThirdList.Add("신전동");
                    ThirdList.Add("신촌동");
                    ThirdList.Add("외북동");
                    ThirdList.Add("운천동");
                    ThirdList.Add("원평동");
                    ThirdList.Add("장성동");
                    ThirdList.Add("장암동");
                    ThirdList.Add("정봉동");
                    ThirdList.Add("죽림동");
                    ThirdList.Add("지동동");
                    ThirdList.Add("평동");
                    ThirdList.Add("향정동");
                    ThirdList.Add("현암동");
                    ThirdList.Add("화계동");
                    ThirdList.Add("휴암동");
                    break;
                case 3:
                    ThirdList.Add("가주동");
                    ThirdList.Add("교현동");
                    ThirdList.Add("금릉동");
                    ThirdList.Add("단월동");
                    ThirdList.Add("달천동");
                    ThirdList.Add("목벌동");
                    ThirdList.Add("목행동");
                    ThirdList.Add("문화동");
                    ThirdList.Add("봉방동");
                    ThirdList.Add("성남동");
                    ThirdList.Add("성내동");
                    ThirdList.Add("성서동");
                    ThirdList.Add("안림동");
                    ThirdList.Add("연수동");
                    ThirdList.Add("용관동");
                    ThirdList.Add("용두동");
                    ThirdList.Add("용산동");
                    ThirdList.Add("용탄동");
                    ThirdList.Add("종민동");
                    ThirdList.Add("지현동");
                    ThirdList.Add("직동");
                    ThirdList.Add("충의동");
                    ThirdList.Add("충인동");
                    ThirdList.Add("칠금동");
                    ThirdList.Add("풍동");
                    ThirdList.Add("호암동");
                    ThirdList.Add("주덕읍");
                    ThirdList.Add("가금면");
                    ThirdList.Add("금가면");
                    ThirdList.Add("노은면");
                    ThirdList.Add("동량면");
                    ThirdList.Add("산척면");
                    ThirdList.Add("살미면");
                    ThirdList.Add("소태면");
                    ThirdList.Add("수안보면");
                    ThirdList.Add("신니면");
                    ThirdList.Add("양성면");
                    ThirdList.Add("엄정면");
                    ThirdList.Add("대소원면");
                    break;
                case 4:
                    ThirdList.Add("괴산읍");
                    ThirdList.Add("감물면");
                    ThirdList.Add("문광면");
                    ThirdList.Add("불정면");
                    ThirdList.Add("사리면");
                    ThirdList.Add("소수면");
                    ThirdList.Add("연풍면");
                    ThirdList.Add("장연면");
                    ThirdList.Add("청안면");
                    ThirdList.Add("청천면");
                    ThirdList.Add("칠성면");
                    break;
                case 5:
                    ThirdList.Add("단양읍");
                    ThirdList.Add("매포읍");
                    ThirdList.Add("가곡면");
                    ThirdList.Add("단성면");
                    ThirdList.Add("대강면");
                    ThirdList.Add("어상천면");
                    ThirdList.Add("영춘면");
                    ThirdList.Add("적성면");
                    break;
                case 6:
                    ThirdList.Add("보은읍");
                    ThirdList.Add("내북면");
                    ThirdList.Add("마로면");
                    ThirdList.Add("산외면");
                    ThirdList.Add("삼승면");
                    ThirdList.Add("속리산면");
                    ThirdList.Add("수한면");
                    ThirdList.Add("장안면");
                    ThirdList.Add("탄부면");
                    ThirdList.Add("회남면");
                    ThirdList.Add("회인면");
                    break;
                case 7:
                    ThirdList.Add("영동읍");
                    ThirdList.Add("매곡면");
                    ThirdList.Add("상촌면");
                    ThirdList.Add("심천면");
                    ThirdList.Add("양강면");
                    ThirdList.Add("양산면");
                    ThirdList.Add("용산면");
                    ThirdList.Add("용화면");
                    ThirdList.Add("추풍령면");
                    ThirdList.Add("학산면");
                    ThirdList.Add("황간면");
                    break;
                case 8:
                    ThirdList.Add("옥천읍");
                    ThirdList.Add("군북면");
                    ThirdList.Add("군서면");
                    ThirdList.Add("동이면");
                    ThirdList.Add("안남면");
                    ThirdList.Add("안내면");
                    ThirdList.Add("이원면");
                    ThirdList.Add("청산면");
                    ThirdList.Add("청성면");
                    break;
                case 9:
                    ThirdList.Add("금왕읍");
                    ThirdList.Add("음성읍");
                    ThirdList.Add("감곡면");
                    ThirdList.Add("대소면");
                    ThirdList.Add("맹동면");
                    ThirdList.Add("삼성면");
                    ThirdList.Add("생극면");
                    ThirdList.Add("소이면");
                    ThirdList.Add("원남면");
                    break;
                // This list has only 2 entries, so Third offers positions 0 and 1.
                case 10:
                    ThirdList.Add("증평읍");
                    ThirdList.Add("도안면");
                    break;
                case 11:
                    ThirdList.Add("진천읍");
                    ThirdList.Add("광혜원면");
                    ThirdList.Add("덕산면");
                    ThirdList.Add("문백면");
                    ThirdList.Add("백곡면");
                    ThirdList.Add("이월면");
                    ThirdList.Add("초평면");
                    break;
                // This is the last case of the branch; its 14 entries give positions 0..13.
                case 12:
                    ThirdList.Add("내수읍");
                    ThirdList.Add("오창읍");
                    ThirdList.Add("가덕면");
                    ThirdList.Add("강내면");
                    ThirdList.Add("오송읍");
                    ThirdList.Add("남이면");
                    ThirdList.Add("남일면");
                    ThirdList.Add("낭성면");
                    ThirdList.Add("문의면");
                    ThirdList.Add("미원면");
                    ThirdList.Add("부용면");
                    ThirdList.Add("북이면");
                    ThirdList.Add("옥산면");
                    ThirdList.Add("현도면");
                    break;
                default:
                    break;
            }
        }
        else if (First == 11)
        {
            // This switch has 16 cases, 0..15, matching the 16 entries of GetSecondList(11).
            switch (Second)
            {
                // Reached by GetThirdList(11, 0); its 4 entries give positions 0..3.
                case 0:
                    ThirdList.Add("금암동");
                    ThirdList.Add("신도안면");
                    ThirdList.Add("두마면");
                    ThirdList.Add("엄사면");
                    break;
                case 1:
                    ThirdList.Add("검상동");
                    ThirdList.Add("교동");
                    ThirdList.Add("금성동");
                    ThirdList.Add("금학동");
                    ThirdList.Add("금흥동");
                    ThirdList.Add("무릉동");
                    ThirdList.Add("반죽동");
                    ThirdList.Add("봉정동");
                    ThirdList.Add("봉학동");
                    ThirdList.Add("산성동");
                    ThirdList.Add("상왕동");
                    ThirdList.Add("소학동");
                    ThirdList.Add("신관동");
                    ThirdList.Add("신기동");
                    ThirdList.Add("쌍신동");
                    ThirdList.Add("오곡동");
                    ThirdList.Add("옥룡동");
                    ThirdList.Add("웅진동");
                    ThirdList.Add("월미동");
                    ThirdList.Add("월송동");
                    ThirdList.Add("주미동");
                    ThirdList.Add("중동");
                    ThirdList.Add("중학동");
                    ThirdList.Add("태봉동");
                    ThirdList.Add("유구읍");
                    ThirdList.Add("계룡면");
                    ThirdList.Add("반포면");
                    ThirdList.Add("사곡면");
                    ThirdList.Add("신풍면");
                    ThirdList.Add("우성면");
                    ThirdList.Add("의당면");
                    ThirdList.Add("이인면");
                    ThirdList.Add("장기면");
                    ThirdList.Add("정안면");
                    ThirdList.Add("탄천면");
                    ThirdList.Add("석장리동");
                    ThirdList.Add("송선동");
                    ThirdList.Add("동현동");
                    break;
                case 2:
                    ThirdList.Add("강산동");
                    ThirdList.Add("관촉동");
                    ThirdList.Add("내동");
                    ThirdList.Add("대교동");
                    ThirdList.Add("덕지동");
                    ThirdList.Add("등화동");
                    ThirdList.Add("반월동");
                    ThirdList.Add("부창동");
                    ThirdList.Add("지산동");
                    ThirdList.Add("취암동");
                    ThirdList.Add("화지동");
                    ThirdList.Add("강경읍");
                    ThirdList.Add("연무읍");
                    ThirdList.Add("가야곡면");
                    ThirdList.Add("광석면");
                    ThirdList.Add("노성면");
                    ThirdList.Add("벌곡면");
                    ThirdList.Add("부적면");
                    ThirdList.Add("상월면");
                    ThirdList.Add("성동면");
                    ThirdList.Add("양촌면");
                    ThirdList.Add("연산면");
                    ThirdList.Add("은진면");
                    ThirdList.Add("채운면");
                    break;
                case 3:
                    ThirdList.Add("궁촌동");
                    ThirdList.Add("남곡동");
                    ThirdList.Add("내항동");
                    ThirdList.Add("대천동");
                    ThirdList.Add("동대동");
                    ThirdList.Add("명천동");
                    ThirdList.Add("신흑동");
                    ThirdList.Add("요암동");
                    ThirdList.Add("죽정동");
                    ThirdList.Add("화산동");
                    ThirdList.Add("웅천읍");
                    ThirdList.Add("남포면");
                    ThirdList.Add("미산면");
                    ThirdList.Add("성주면");
                    ThirdList.Add("오천면");
                    ThirdList.Add("주교면");
                    ThirdList.Add("주산면");
                    ThirdList.Add("주포면");
                    ThirdList.Add("천북면");
                    ThirdList.Add("청라면");
                    ThirdList.Add("청소면");
                    break;
                case 4:
                    ThirdList.Add("갈산동");
                    ThirdList.Add("덕지천동");
                    ThirdList.Add("동문동");
                    ThirdList.Add("석남동");
                    ThirdList.Add("석림동");
                    ThirdList.Add("수석동");
                    ThirdList.Add("양대동");
                    ThirdList.Add("예천동");
                    ThirdList.Add("오남동");
                    ThirdList.Add("온석동");
                    ThirdList.Add("읍내동");
                    ThirdList.Add("잠홍동");
                    ThirdList.Add("장동");
                    ThirdList.Add("죽성동");
                    ThirdList.Add("대산읍");
                    ThirdList.Add("고북면");
                    ThirdList.Add("부석면");
                    ThirdList.Add("성연면");
                    ThirdList.Add("운산면");
                    ThirdList.Add("음암면");
                    ThirdList.Add("인지면");
                    ThirdList.Add("지곡면");
                    ThirdList.Add("팔봉면");
                    ThirdList.Add("해미면");
                    break;
                case 5:
                    ThirdList.Add("권곡동");
                    ThirdList.Add("기산동");
                    ThirdList.Add("남동");
                    ThirdList.Add("득산동");
                    ThirdList.Add("모종동");
                    ThirdList.Add("방축동");
                    ThirdList.Add("배미동");
                    ThirdList.Add("법곡동");
                    ThirdList.Add("신동");
                    ThirdList.Add("신인동");
                    ThirdList.Add("실옥동");
                    ThirdList.Add("온천동");
                    ThirdList.Add("용화동");
                    ThirdList.Add("읍내동");
                    ThirdList.Add("장존동");
                    ThirdList.Add("점양동");
                    ThirdList.Add("좌부동");
                    ThirdList.Add("초사동");
                    ThirdList.Add("풍기동");
                    ThirdList.Add("염치읍");
                    ThirdList.Add("도고면");
                    ThirdList.Add("둔포면");
                    ThirdList.Add("배방읍");
                    ThirdList.Add("선장면");
                    ThirdList.Add("송악면");
                    ThirdList.Add("신창면");
                    ThirdList.Add("영인면");
                    ThirdList.Add("음봉면");
                    ThirdList.Add("인주면");
                    ThirdList.Add("탕정면");
                    break;
                // This list has 2 entries that end in 구, so this second-level entry's third level
                // lists districts; positions are 0 and 1.
                case 6:
                    ThirdList.Add("동남구");
                    ThirdList.Add("서북구");
                    break;
                case 7:
                    ThirdList.Add("금산읍");
                    ThirdList.Add("군북면");
                    ThirdList.Add("금성면");
                    ThirdList.Add("남이면");
                    ThirdList.Add("남일면");
                    ThirdList.Add("복수면");
                    ThirdList.Add("부리면");
                    ThirdList.Add("제원면");
                    ThirdList.Add("진산면");
                    ThirdList.Add("추부면");
                    break;
                case 8:
                    ThirdList.Add("읍내동");
                    ThirdList.Add("합덕읍");
                    ThirdList.Add("고대면");
                    ThirdList.Add("대호지면");
                    ThirdList.Add("면천면");
                    ThirdList.Add("석문면");
                    ThirdList.Add("송산면");
                    ThirdList.Add("송악읍");
                    ThirdList.Add("순성면");
                    ThirdList.Add("신평면");
                    ThirdList.Add("우강면");
                    ThirdList.Add("정미면");
                    ThirdList.Add("채운동");
                    ThirdList.Add("우두동");
                    ThirdList.Add("원당동");
                    ThirdList.Add("시곡동");
                    ThirdList.Add("수청동");
                    ThirdList.Add("대덕동");
                    ThirdList.Add("행정동");
                    ThirdList.Add("용연동");
                    ThirdList.Add("사기소동");
                    ThirdList.Add("구룡동");
                    break;
                case 9:
                    ThirdList.Add("부여읍");
                    ThirdList.Add("구룡면");
                    ThirdList.Add("규암면");
                    ThirdList.Add("남면");
                    ThirdList.Add("내산면");
                    ThirdList.Add("석성면");
                    ThirdList.Add("세도면");
                    ThirdList.Add("양화면");
                    ThirdList.Add("옥산면");
                    ThirdList.Add("외산면");
                    ThirdList.Add("은산면");
                    ThirdList.Add("임천면");
                    ThirdList.Add("장암면");
                    ThirdList.Add("초촌면");
                    ThirdList.Add("충화면");
                    ThirdList.Add("홍산면");
                    break;
                case 10:
                    ThirdList.Add("서천읍");
                    ThirdList.Add("장항읍");
                    ThirdList.Add("기산면");
                    ThirdList.Add("마산면");
                    ThirdList.Add("마서면");
                    ThirdList.Add("문산면");
                    ThirdList.Add("비인면");
                    ThirdList.Add("서면");
                    ThirdList.Add("시초면");
                    ThirdList.Add("종천면");
                    ThirdList.Add("판교면");
                    ThirdList.Add("한산면");
                    ThirdList.Add("화양면");
                    break;
                case 11:
                    ThirdList.Add("조치원읍");
                    ThirdList.Add("금남면");
                    ThirdList.Add("남면");
                    ThirdList.Add("동면");
                    ThirdList.Add("서면");
                    ThirdList.Add("소정면");
                    ThirdList.Add("전동면");
                    ThirdList.Add("전의면");
                    break;
                case 12:
                    ThirdList.Add("삽교읍");
                    ThirdList.Add("예산읍");
                    ThirdList.Add("고덕면");
                    ThirdList.Add("광시면");
                    ThirdList.Add("대술면");
                    ThirdList.Add("대흥면");
                    ThirdList.Add("덕산면");
                    ThirdList.Add("봉산면");
                    ThirdList.Add("신암면");
                    ThirdList.Add("신양면");
                    ThirdList.Add("오가면");
                    ThirdList.Add("옹봉면");
                    break;
                case 13:
                    ThirdList.Add("청양읍");
                    ThirdList.Add("남양면");
                    ThirdList.Add("대치면");
                    ThirdList.Add("목면");
                    ThirdList.Add("비봉면");
                    ThirdList.Add("운곡면");
                    ThirdList.Add("장평면");
                    ThirdList.Add("정산면");
                    ThirdList.Add("청남면");
                    ThirdList.Add("화성면");
                    break;
                case 14:
                    ThirdList.Add("안면읍");
                    ThirdList.Add("태안읍");
                    ThirdList.Add("고남면");
                    ThirdList.Add("근흥면");
                    ThirdList.Add("남면");
                    ThirdList.Add("소원면");
                    ThirdList.Add("원북면");
                    ThirdList.Add("이원면");
                    break;
                case 15:
                    ThirdList.Add("광천읍");
                    ThirdList.Add("홍성읍");
                    ThirdList.Add("갈산면");
                    ThirdList.Add("결성면");
                    ThirdList.Add("구항면");
                    ThirdList.Add("금마면");
                    ThirdList.Add("서부면");
                    ThirdList.Add("은하면");
                    ThirdList.Add("장곡면");
                    ThirdList.Add("홍동면");
                    ThirdList.Add("홍북면");
                    break;
                // A Second of 16 or more ends here with an empty list.
                default:
                    break;
            }
        }
        else if (First == 12)
        {
            // This switch has 15 cases, 0..14, matching the 15 entries of GetSecondList(12).
            switch (Second)
            {
                // Reached by GetThirdList(12, 0), which is what OnSecond(12) loads first; its 61
                // entries give positions 0..60.
                case 0:
                    ThirdList.Add("개복동");
                    ThirdList.Add("개사동");
                    ThirdList.Add("개정동");
                    ThirdList.Add("경암동");
                    ThirdList.Add("경장동");
                    ThirdList.Add("구암동");
                    ThirdList.Add("금광동");
                    ThirdList.Add("금동");
                    ThirdList.Add("금암동");
                    ThirdList.Add("나운동");
                    ThirdList.Add("내초동");
                    ThirdList.Add("내흥동");
                    ThirdList.Add("대명동");
                    ThirdList.Add("동흥남동");
                    ThirdList.Add("둔율동");
                    ThirdList.Add("명산동");
                    ThirdList.Add("문화동");
                    ThirdList.Add("미룡동");
                    ThirdList.Add("미원동");
                    ThirdList.Add("미장동");
                    ThirdList.Add("비응도동");
                    ThirdList.Add("사정동");
                    ThirdList.Add("산북동");
                    ThirdList.Add("삼학동");
                    ThirdList.Add("서흥남동");
                    ThirdList.Add("선양동");
                    ThirdList.Add("소룡동");
                    ThirdList.Add("소창동");
                    ThirdList.Add("송풍동");
                    ThirdList.Add("수송동");
                    ThirdList.Add("신관동");
                    ThirdList.Add("신영동");
                    ThirdList.Add("신창동");
                    ThirdList.Add("신풍동");
                    ThirdList.Add("신흥동");
                    ThirdList.Add("영동");
                    ThirdList.Add("영화동");
                    ThirdList.Add("오룡동");
                    ThirdList.Add("오식도동");
                    ThirdList.Add("월명동");
                    ThirdList.Add("장미동");
                    ThirdList.Add("장재동");
                    ThirdList.Add("조촌동");
                    ThirdList.Add("죽성동");
                    ThirdList.Add("중동");
                    ThirdList.Add("중앙로");
                    ThirdList.Add("지곡동");
                    ThirdList.Add("창성동");
                    ThirdList.Add("평화동");
                    ThirdList.Add("해망동");
                    ThirdList.Add("옥구읍");
                    ThirdList.Add("개정면");
                    ThirdList.Add("나포면");
                    ThirdList.Add("대야면");
                    ThirdList.Add("서수면");
                    ThirdList.Add("성산면");
                    ThirdList.Add("옥도면");
                    ThirdList.Add("옥산면");
                    ThirdList.Add("옥서면");
                    ThirdList.Add("임피면");
                    ThirdList.Add("회현면");
                    break;
                case 1:
                    ThirdList.Add("갈공동");
                    ThirdList.Add("검산동");
                    ThirdList.Add("교동");
                    ThirdList.Add("난봉동");
                    ThirdList.Add("도장동");
                    ThirdList.Add("명독동");
                    ThirdList.Add("백함동");
                    ThirdList.Add("복죽동");
                    ThirdList.Add("상동동");
                    ThirdList.Add("서암동");
                    ThirdList.Add("서정동");
                    ThirdList.Add("순동");
                    ThirdList.Add("신곡동");
                    ThirdList.Add("신덕동");
                    ThirdList.Add("신월동");
                    ThirdList.Add("신풍동");
                    ThirdList.Add("양전동");
                    ThirdList.Add("영전동");
                    ThirdList.Add("오정동");
                    ThirdList.Add("옥산동");
                    ThirdList.Add("요촌동");
                    ThirdList.Add("용동");
                    ThirdList.Add("월봉동");
                    ThirdList.Add("월성동");
                    ThirdList.Add("입석동");
                    ThirdList.Add("장화동");
                    ThirdList.Add("제월동");
                    ThirdList.Add("하동");
                    ThirdList.Add("황산동");
                    ThirdList.Add("흥사동");
                    ThirdList.Add("하동");
                    ThirdList.Add("황산동");
                    ThirdList.Add("흥사동");
                    ThirdList.Add("만경읍");
                    ThirdList.Add("공덕면");
                    ThirdList.Add("광활면");
                    ThirdList.Add("금구면");
                    ThirdList.Add("금산면");
                    ThirdList.Add("백구면");
                    ThirdList.Add("백산면");
                    ThirdList.Add("봉남면");
                    ThirdList.Add("부량면");
                    ThirdList.Add("성덕면");
                    ThirdList.Add("용지면");
                    ThirdList.Add("죽산면");
                    ThirdList.Add("진봉면");
                    ThirdList.Add("청하면");
                    ThirdList.Add("황산면");
                    break;
                case 2:
                    ThirdList.Add("갈치동");
                    ThirdList.Add("고죽동");
                    ThirdList.Add("광치동");
                    ThirdList.Add("금동");
                    ThirdList.Add("내척동");
                    ThirdList.Add("노암동");
                    ThirdList.Add("도통동");
                    ThirdList.Add("동충동");
                    ThirdList.Add("산곡동");
                    ThirdList.Add("식정동");
                    ThirdList.Add("신정동");
                    ThirdList.Add("신촌동");
                    ThirdList.Add("쌍교동");
                    ThirdList.Add("어현동");
                    ThirdList.Add("왕정동");
                    ThirdList.Add("용정동");
                    ThirdList.Add("월락동");
                    ThirdList.Add("조산동");
                    ThirdList.Add("죽항동");
                    ThirdList.Add("천거동");
                    ThirdList.Add("하정동");
                    ThirdList.Add("향교동");
                    ThirdList.Add("화정동");
                    ThirdList.Add("운봉읍");
                    ThirdList.Add("금지면");
                    ThirdList.Add("대강면");
                    ThirdList.Add("대산면");
                    ThirdList.Add("덕과면");
                    ThirdList.Add("보절면");
                    ThirdList.Add("사매면");
                    ThirdList.Add("산내면");
                    ThirdList.Add("산동면");
                    ThirdList.Add("송동면");
                    ThirdList.Add("수지면");
                    ThirdList.Add("아영면");
                    ThirdList.Add("이백면");
                    ThirdList.Add("인월면");
                    ThirdList.Add("주생면");
                    ThirdList.Add("주천면");
                    break;
                case 3:
                    ThirdList.Add("갈산동");
                    ThirdList.Add("금강동");
                    ThirdList.Add("남중동");
                    ThirdList.Add("덕기동");
                    ThirdList.Add("동산동");
                    ThirdList.Add("마동");
                    ThirdList.Add("만석동");
                    ThirdList.Add("모현동");
                    ThirdList.Add("목천동");
                    ThirdList.Add("부송동");
                    ThirdList.Add("석암동");
                    ThirdList.Add("석왕동");
                    ThirdList.Add("석탄동");
                    ThirdList.Add("송학동");
                    ThirdList.Add("신동");
                    ThirdList.Add("신용동");
                    ThirdList.Add("신흥동");
                    ThirdList.Add("어양동");
                    ThirdList.Add("영등동");
                    ThirdList.Add("용제동");
                    ThirdList.Add("월성동");
                    ThirdList.Add("은기동");
                    ThirdList.Add("인화동");
                    ThirdList.Add("임상동");
                    ThirdList.Add("정족동");
                    ThirdList.Add("주현동");
                    ThirdList.Add("중앙동");
                    ThirdList.Add("창인동");
                    ThirdList.Add("팔봉동");
                    ThirdList.Add("평화동");
                    ThirdList.Add("현영동");
                    ThirdList.Add("함열읍");
                    ThirdList.Add("금마면");
                    ThirdList.Add("낭산면");
                    ThirdList.Add("망성면");
                    ThirdList.Add("삼기면");
                    ThirdList.Add("성당면");
                    ThirdList.Add("여산면");
                    ThirdList.Add("오산면");
                    ThirdList.Add("왕궁면");
                    ThirdList.Add("용동면");
                    ThirdList.Add("용안면");
                    ThirdList.Add("웅포면");
                    ThirdList.Add("춘포면");
                    ThirdList.Add("함라면");
                    ThirdList.Add("황등면");
                    break;
                case 4:
                    ThirdList.Add("강흥동");
                    ThirdList.Add("고랑동");
                    ThirdList.Add("금상동");
                    ThirdList.Add("금암동");
                    ThirdList.Add("남정동");
                    ThirdList.Add("덕진동");
                    ThirdList.Add("도덕동");
                    ThirdList.Add("도도동");
                    ThirdList.Add("동산동");
                    ThirdList.Add("만성동");
                    ThirdList.Add("반월동");
                    ThirdList.Add("산정동");
                    ThirdList.Add("성덕동");
                    ThirdList.Add("송천동");
                    ThirdList.Add("여의동");
                    ThirdList.Add("용정동");
                    ThirdList.Add("우아동");
                    ThirdList.Add("원동");
                    ThirdList.Add("인후동");
                    ThirdList.Add("장동");
                    ThirdList.Add("전미동");
                    ThirdList.Add("진북동");
                    ThirdList.Add("팔복동");
                    ThirdList.Add("호성동");
                    ThirdList.Add("화전동");
                    break;
                case 5:
                    ThirdList.Add("경원동");
                    ThirdList.Add("고사동");
                    ThirdList.Add("교동");
                    ThirdList.Add("남소송동");
                    ThirdList.Add("다가동");
                    ThirdList.Add("대성동");
                    ThirdList.Add("동서학동");
                    ThirdList.Add("동완산동");
                    ThirdList.Add("삼천동");
                    ThirdList.Add("상림동");
                    ThirdList.Add("색장동");
                    ThirdList.Add("서노송동");
                    ThirdList.Add("서서학동");
                    ThirdList.Add("서신동");
                    ThirdList.Add("서완산동");
                    ThirdList.Add("석구동");
                    ThirdList.Add("용복동");
                    ThirdList.Add("원당동");
                    ThirdList.Add("전동");
                    ThirdList.Add("중노송동");
                    ThirdList.Add("중동");
                    ThirdList.Add("중앙동");
                    ThirdList.Add("중인동");
                    ThirdList.Add("중화산동");
                    ThirdList.Add("태평동");
                    ThirdList.Add("평화동");
                    ThirdList.Add("풍남동");
                    ThirdList.Add("효자동");
                    break;
                case 6:
                    ThirdList.Add("공평동");
                    ThirdList.Add("과교동");
                    ThirdList.Add("교암동");
                    ThirdList.Add("구룡동");
                    ThirdList.Add("금붕동");
                    ThirdList.Add("내장동");
                    ThirdList.Add("농소동");
                    ThirdList.Add("망제동");
                    ThirdList.Add("부전동");
                    ThirdList.Add("삼산동");
                    ThirdList.Add("상동");
                    ThirdList.Add("상평동");
                    ThirdList.Add("송산동");
                    ThirdList.Add("수성동");
                    ThirdList.Add("시기동");
                    ThirdList.Add("신월동");
                    ThirdList.Add("신정동");
                    ThirdList.Add("쌍암동");
                    ThirdList.Add("연지동");
                    ThirdList.Add("영파동");
                    ThirdList.Add("용계동");
                    ThirdList.Add("용산동");
                    ThirdList.Add("장명동");
                    ThirdList.Add("진산동");
                    ThirdList.Add("하모동");
                    ThirdList.Add("하북동");
                    ThirdList.Add("흑암동");
                    ThirdList.Add("신태인읍");
                    ThirdList.Add("감곡면");
                    ThirdList.Add("고부면");
                    ThirdList.Add("덕천면");
                    ThirdList.Add("북면");
                    ThirdList.Add("산내면");
                    ThirdList.Add("산외면");
                    ThirdList.Add("소성면");
                    ThirdList.Add("영원면");
                    ThirdList.Add("옹동면");
                    ThirdList.Add("이평면");
                    ThirdList.Add("입암면");
                    ThirdList.Add("정우면");
                    ThirdList.Add("칠보면");
                    ThirdList.Add("태인면");
                    break;
                case 7:
                    ThirdList.Add("고창읍");
                    ThirdList.Add("고수면");
                    ThirdList.Add("공음면");
                    ThirdList.Add("대산면");
                    ThirdList.Add("무장면");
                    ThirdList.Add("부안면");
                    ThirdList.Add("상하면");
                    ThirdList.Add("성내면");
                    ThirdList.Add("성송면");
                    ThirdList.Add("신림면");
                    ThirdList.Add("심원면");
                    ThirdList.Add("아산면");
                    ThirdList.Add("해리면");
                    ThirdList.Add("흥덕면");
                    break;
                case 8:
                    ThirdList.Add("무주읍");
                    ThirdList.Add("무풍면");
                    ThirdList.Add("부남면");
                    ThirdList.Add("설천면");
                    ThirdList.Add("안성면");
                    ThirdList.Add("적상면");
                    break;
                case 9:
                    ThirdList.Add("부안읍");
                    ThirdList.Add("계화면");
                    ThirdList.Add("동진면");
                    ThirdList.Add("백산면");
                    ThirdList.Add("변산면");
                    ThirdList.Add("보안면");
                    ThirdList.Add("상서면");
                    ThirdList.Add("위도면");
                    ThirdList.Add("주산면");
                    ThirdList.Add("줄포면");
                    ThirdList.Add("진서면");
                    ThirdList.Add("하서면");
                    ThirdList.Add("행안면");
                    break;
                case 10:
                    ThirdList.Add("순창읍");
                    ThirdList.Add("구림면");
                    ThirdList.Add("금과면");
                    ThirdList.Add("동계면");
                    ThirdList.Add("복흥면");
                    ThirdList.Add("쌍치면");
                    ThirdList.Add("유등면");
                    ThirdList.Add("인계면");
                    ThirdList.Add("적성면");
                    ThirdList.Add("팔덕면");
                    ThirdList.Add("풍산면");
                    break;
                case 11:
                    ThirdList.Add("봉동읍");
                    ThirdList.Add("삼례읍");
                    ThirdList.Add("경청면");
                    ThirdList.Add("고산면");
                    ThirdList.Add("구이면");
                    ThirdList.Add("동상면");
                    ThirdList.Add("비봉면");
                    ThirdList.Add("상관면");
                    ThirdList.Add("소양면");
                    ThirdList.Add("용진읍");
                    ThirdList.Add("운주면");
                    ThirdList.Add("이서면");
                    ThirdList.Add("화산면");
                    break;
                case 12:
                    ThirdList.Add("임실읍");
                    ThirdList.Add("강진면");
                    ThirdList.Add("관촌면");
                    ThirdList.Add("덕치면");
                    ThirdList.Add("삼계면");
                    ThirdList.Add("성수면");
                    ThirdList.Add("신덕면");
                    ThirdList.Add("신평면");
                    ThirdList.Add("오수면");
                    ThirdList.Add("운암면");
                    ThirdList.Add("지사면");
                    ThirdList.Add("청웅면");
                    break;
                // Reached by GetThirdList(12, 13); its 7 entries give positions 0..6.
                case 13:
                    ThirdList.Add("장수읍");
                    ThirdList.Add("계남면");
                    ThirdList.Add("계북면");
                    ThirdList.Add("번암면");
                    ThirdList.Add("산서면");
                    ThirdList.Add("장계면");
                    ThirdList.Add("친천면");
                    break;
                case 14:
                    ThirdList.Add("진안읍");
                    ThirdList.Add("동향면");
                    ThirdList.Add("마령면");
                    ThirdList.Add("백운면");
                    ThirdList.Add("부귀면");
                    ThirdList.Add("상전면");
                    ThirdList.Add("성수면");
                    ThirdList.Add("안천면");
                    ThirdList.Add("용담면");
                    ThirdList.Add("정천면");
                    ThirdList.Add("주천면");
                    break;
                default:
                    break;
            }
        }
        else if (First == 13)
        {
            // This switch has 22 cases, 0..21, matching the 22 entries of GetSecondList(13).
            switch (Second)
            {
                case 0:
                    ThirdList.Add("광영동");
                    ThirdList.Add("금호동");
                    ThirdList.Add("도이동");
                    ThirdList.Add("마동");
                    ThirdList.Add("성황동");
                    ThirdList.Add("중군동");
                    ThirdList.Add("중동");
                    ThirdList.Add("태인동");
                    ThirdList.Add("황금동");
                    ThirdList.Add("황길동");
                    ThirdList.Add("황양읍");
                    ThirdList.Add("다압면");
                    ThirdList.Add("봉강면");
                    ThirdList.Add("옥곡면");
                    ThirdList.Add("옥룡면");
                    ThirdList.Add("진상면");
                    ThirdList.Add("진월면");
                    break;
                case 1:
                    ThirdList.Add("경현동");
                    ThirdList.Add("과원동");
                    ThirdList.Add("관정동");
                    ThirdList.Add("교동");
                    ThirdList.Add("금계동");
                    ThirdList.Add("금성동");
                    ThirdList.Add("남내동");
                    ThirdList.Add("남외동");
                    ThirdList.Add("대기동");
                    ThirdList.Add("대호동");
                    ThirdList.Add("동수동");
                    ThirdList.Add("보산동");
                    ThirdList.Add("부덕동");
                    ThirdList.Add("산정동");
                    ThirdList.Add("삼도동");
                    ThirdList.Add("삼영동");
                    ThirdList.Add("서내동");
                    ThirdList.Add("석현동");
                    ThirdList.Add("성북동");
                    ThirdList.Add("송월동");
                    ThirdList.Add("송촌동");
                    ThirdList.Add("안창동");
                    ThirdList.Add("영산동");
                    ThirdList.Add("오량동");
                    ThirdList.Add("용산동");
                    ThirdList.Add("운곡동");
                    ThirdList.Add("이창동");
                    ThirdList.Add("죽림동");
                    ThirdList.Add("중앙동");
                    ThirdList.Add("진포동");
                    ThirdList.Add("청동");
                    ThirdList.Add("토계동");
                    ThirdList.Add("평산동");
                    ThirdList.Add("남평읍");
                    ThirdList.Add("공산면");
                    ThirdList.Add("금천면");
                    ThirdList.Add("노안면");
                    ThirdList.Add("다도면");
                    ThirdList.Add("다시면");
                    ThirdList.Add("동강면");
                    ThirdList.Add("문평면");
                    ThirdList.Add("반남면");
                    ThirdList.Add("봉황면");
                    ThirdList.Add("산포면");
                    ThirdList.Add("세지면");
                    ThirdList.Add("왕곡면");
                    ThirdList.Add("빛가람동");
                    break;
                case 2:
                    ThirdList.Add("경동");
                    ThirdList.Add("광동");
                    ThirdList.Add("금동");
                    ThirdList.Add("금화동");
                    ThirdList.Add("남교동");
                    ThirdList.Add("달동");
                    ThirdList.Add("대성동");
                    ThirdList.Add("대안동");
                    ThirdList.Add("대양동");
                    ThirdList.Add("대의동");
                    ThirdList.Add("동명동");
                    ThirdList.Add("만호동");
                    ThirdList.Add("명륜동");
                    ThirdList.Add("무안동");
                    ThirdList.Add("보광동");
                    ThirdList.Add("복만동");
                    ThirdList.Add("북교동");
                    ThirdList.Add("산정동");
                    ThirdList.Add("상동");
                    ThirdList.Add("상락동");
                    ThirdList.Add("서산동");
                    ThirdList.Add("석현동");
                    ThirdList.Add("수강동");
                    ThirdList.Add("양동");
                    ThirdList.Add("연산동");
                    ThirdList.Add("영해동");
                    ThirdList.Add("옥암동");
                    ThirdList.Add("온금동");
                    ThirdList.Add("용당동");
                    ThirdList.Add("용해동");
                    ThirdList.Add("유달동");
                    ThirdList.Add("유동");
                    ThirdList.Add("율도동");
                    ThirdList.Add("죽교동");
                    ThirdList.Add("죽동");
                    ThirdList.Add("중동");
                    ThirdList.Add("중앙동");
                    ThirdList.Add("창평동");
                    ThirdList.Add("축복동");
                    ThirdList.Add("측후동");
                    ThirdList.Add("항동");
                    ThirdList.Add("해안동");
                    ThirdList.Add("행복동");
                    ThirdList.Add("호남동");
                    break;
                case 3:
                    ThirdList.Add("가곡동");
                    ThirdList.Add("교량동");
                    ThirdList.Add("금곡동");
                    ThirdList.Add("남내동");
                    ThirdList.Add("남정동");
                    ThirdList.Add("대대동");
                    ThirdList.Add("대룡동");
                    ThirdList.Add("덕암동");
                    ThirdList.Add("적월동");
                    ThirdList.Add("동외동");
                    ThirdList.Add("매곡동");
                    ThirdList.Add("삼거동");
                    ThirdList.Add("생목동");
                    ThirdList.Add("석현동");
                    ThirdList.Add("안풍동");
                    ThirdList.Add("야흥동");
                    ThirdList.Add("연향동");
                    ThirdList.Add("영동");
                    ThirdList.Add("오천동");
                    ThirdList.Add("옥천동");
                    ThirdList.Add("와룡동");
                    ThirdList.Add("왕지동");
                    ThirdList.Add("용당동");
                    ThirdList.Add("인월동");
                    ThirdList.Add("인제동");
                    ThirdList.Add("장천동");
                    ThirdList.Add("저전동");
                    ThirdList.Add("조곡동");
                    ThirdList.Add("조례동");
                    ThirdList.Add("충앙동");
                    ThirdList.Add("풍덕동");
                    ThirdList.Add("행동");
                    ThirdList.Add("홍내동");
                    ThirdList.Add("승주읍");
                    ThirdList.Add("낙안면");
                    ThirdList.Add("별량면");
                    ThirdList.Add("상사면");
                    ThirdList.Add("송광면");
                    ThirdList.Add("서면");
                    ThirdList.Add("월등면");
                    ThirdList.Add("외서면");
                    ThirdList.Add("주안면");
                    ThirdList.Add("해룡면");
                    ThirdList.Add("황전면");
                    break;
                // Reached by GetThirdList(13, 4); its 58 entries give positions 0..57.
                case 4:
                    ThirdList.Add("경호동");
                    ThirdList.Add("고소동");
                    ThirdList.Add("공화동");
                    ThirdList.Add("관문동");
                    ThirdList.Add("광무동");
                    ThirdList.Add("교동");
                    ThirdList.Add("국동");
                    ThirdList.Add("군자동");
                    ThirdList.Add("낙포동");
                    ThirdList.Add("남산동");
                    ThirdList.Add("덕충동");
                    ThirdList.Add("동산동");
                    ThirdList.Add("둔덕동");
                    ThirdList.Add("만흥동");
                    ThirdList.Add("묘도동");
                    ThirdList.Add("문수동");
                    ThirdList.Add("미평동");
                    ThirdList.Add("봉강동");
                    ThirdList.Add("붕계동");
                    ThirdList.Add("봉산동");
                    ThirdList.Add("상암동");
                    ThirdList.Add("서교동");
                    ThirdList.Add("선원동");
                    ThirdList.Add("소호동");
                    ThirdList.Add("수정동");
                    ThirdList.Add("시전동");
                    ThirdList.Add("신기동");
                    ThirdList.Add("신덕동");
                    ThirdList.Add("신월동");
                    ThirdList.Add("안산동");
                    ThirdList.Add("여서동");
                    ThirdList.Add("여천동");
                    ThirdList.Add("연등동");
                    ThirdList.Add("오림동");
                    ThirdList.Add("오천동");
                    ThirdList.Add("웅천동");
                    ThirdList.Add("월내동");
                    ThirdList.Add("월하동");
                    ThirdList.Add("적량동");
                    ThirdList.Add("종화동");
                    ThirdList.Add("주삼동");
                    ThirdList.Add("중앙동");
                    ThirdList.Add("중흥동");
                    ThirdList.Add("충무동");
                    ThirdList.Add("평여동");
                    ThirdList.Add("학동");
                    ThirdList.Add("학용동");
                    ThirdList.Add("해산동");
                    ThirdList.Add("호명동");
                    ThirdList.Add("화장동");
                    ThirdList.Add("화치동");
                    ThirdList.Add("남면");
                    ThirdList.Add("돌산읍");
                    ThirdList.Add("삼산면");
                    ThirdList.Add("소라면");
                    ThirdList.Add("율촌면");
                    ThirdList.Add("화양면");
                    ThirdList.Add("화정면");
                    break;
                case 5:
                    ThirdList.Add("강진읍");
                    ThirdList.Add("군동면");
                    ThirdList.Add("대구면");
                    ThirdList.Add("도암면");
                    ThirdList.Add("마량면");
                    ThirdList.Add("병영면");
                    ThirdList.Add("성전면");
                    ThirdList.Add("신전면");
                    ThirdList.Add("옴천면");
                    ThirdList.Add("작천면");
                    ThirdList.Add("칠량면");
                    break;
                case 6:
                    ThirdList.Add("고흥읍");
                    ThirdList.Add("도양읍");
                    ThirdList.Add("과역면");
                    ThirdList.Add("금산면");
                    ThirdList.Add("남양면");
                    ThirdList.Add("대서면");
                    ThirdList.Add("도덕면");
                    ThirdList.Add("도화면");
                    ThirdList.Add("동강면");
                    ThirdList.Add("동일면");
                    ThirdList.Add("두원면");
                    ThirdList.Add("봉래면");
                    ThirdList.Add("영남면");
                    ThirdList.Add("점암면");
                    ThirdList.Add("포두면");
                    ThirdList.Add("풍양면");
                    break;
                case 7:
                    ThirdList.Add("곡정읍");
                    ThirdList.Add("검면");
                    ThirdList.Add("고달면");
                    ThirdList.Add("목사동면");
                    ThirdList.Add("삼기면");
                    ThirdList.Add("석곡면");
                    ThirdList.Add("오곡면");
                    ThirdList.Add("오산면");
                    ThirdList.Add("옥과면");
                    ThirdList.Add("입면");
                    ThirdList.Add("죽곡면");
                    break;
                case 8:
                    ThirdList.Add("구례읍");
                    ThirdList.Add("간전면");
                    ThirdList.Add("광의면");
                    ThirdList.Add("마산면");
                    ThirdList.Add("문척면");
                    ThirdList.Add("산동면");
                    ThirdList.Add("용방면");
                    ThirdList.Add("토지면");
                    break;
                case 9:
                    ThirdList.Add("담양읍");
                    ThirdList.Add("고서면");
                    ThirdList.Add("금성면");
                    ThirdList.Add("남면");
                    ThirdList.Add("대덕면");
                    ThirdList.Add("대전면");
                    ThirdList.Add("무정면");
                    ThirdList.Add("봉산면");
                    ThirdList.Add("수북면");
                    ThirdList.Add("용면");
                    ThirdList.Add("월산면");
                    ThirdList.Add("창평면");
                    break;
                case 10:
                    ThirdList.Add("무안읍");
                    ThirdList.Add("일로읍");
                    ThirdList.Add("망운면");
                    ThirdList.Add("몽탄면");
                    ThirdList.Add("삼향읍");
                    ThirdList.Add("운남면");
                    ThirdList.Add("청계면");
                    ThirdList.Add("해제면");
                    ThirdList.Add("현경면");
                    break;
                case 11:
                    ThirdList.Add("벌교읍");
                    ThirdList.Add("보성읍");
                    ThirdList.Add("겸백면");
                    ThirdList.Add("노동면");
                    ThirdList.Add("득량면");
                    ThirdList.Add("문덕면");
                    ThirdList.Add("미력면");
                    ThirdList.Add("복내면");
                    ThirdList.Add("웅치면");
                    ThirdList.Add("율어면");
                    ThirdList.Add("조성면");
                    ThirdList.Add("회천면");
                    break;
                case 12:
                    ThirdList.Add("지도읍");
                    ThirdList.Add("도초면");
                    ThirdList.Add("비금면");
                    ThirdList.Add("신의면");
                    ThirdList.Add("안좌면");
                    ThirdList.Add("암태면");
                    ThirdList.Add("암해읍");
                    ThirdList.Add("임자면");
                    ThirdList.Add("자은면");
                    ThirdList.Add("장산면");
                    ThirdList.Add("증도면");
                    ThirdList.Add("팔금면");
                    ThirdList.Add("하의면");
                    ThirdList.Add("흑산면");
                    break;
                case 13:
                    ThirdList.Add("백수읍");
                    ThirdList.Add("영광읍");
                    ThirdList.Add("홍농읍");
                    ThirdList.Add("군남면");
                    ThirdList.Add("군서면");
                    ThirdList.Add("낙월면");
                    ThirdList.Add("대마면");
                    ThirdList.Add("묘량면");
                    ThirdList.Add("법성면");
                    ThirdList.Add("불갑면");
                    ThirdList.Add("염산면");
                    break;
                case 14:
                    ThirdList.Add("삼호읍");
                    ThirdList.Add("영암읍");
                    ThirdList.Add("군서면");
                    ThirdList.Add("금정면");
                    ThirdList.Add("덕진면");
                    ThirdList.Add("도포면");
                    ThirdList.Add("미암면");
                    ThirdList.Add("서호면");
                    ThirdList.Add("시종면");
                    ThirdList.Add("신북면");
                    ThirdList.Add("학산면");
                    break;
                case 15:
                    ThirdList.Add("금일읍");
                    ThirdList.Add("노화읍");
                    ThirdList.Add("완도읍");
                    ThirdList.Add("고금면");
                    ThirdList.Add("군외면");
                    ThirdList.Add("금당면");
                    ThirdList.Add("보길면");
                    ThirdList.Add("생일면");
                    ThirdList.Add("소안면");
                    ThirdList.Add("신지면");
                    ThirdList.Add("약산면");
                    ThirdList.Add("청산면");
                    break;
                case 16:
                    ThirdList.Add("장성읍");
                    ThirdList.Add("남면");
                    ThirdList.Add("동화면");
                    ThirdList.Add("북이면");
                    ThirdList.Add("북일면");
                    ThirdList.Add("북하면");
                    ThirdList.Add("삼계면");
                    ThirdList.Add("삼서면");
                    ThirdList.Add("서삼면");
                    ThirdList.Add("진원면");
                    ThirdList.Add("황룡면");
                    break;
                case 17:
                    ThirdList.Add("관산읍");
                    ThirdList.Add("대덕읍");
                    ThirdList.Add("장흥읍");
                    ThirdList.Add("부산면");
                    ThirdList.Add("안양면");
                    ThirdList.Add("용산면");
                    ThirdList.Add("유치면");
                    ThirdList.Add("장동면");
                    ThirdList.Add("장평면");
                    ThirdList.Add("회진면");
                    break;
                case 18:
                    ThirdList.Add("진도읍");
                    ThirdList.Add("고군면");
                    ThirdList.Add("군내면");
                    ThirdList.Add("의신면");
                    ThirdList.Add("임회면");
                    ThirdList.Add("조도면");
                    ThirdList.Add("지산면");
                    break;
                case 19:
                    ThirdList.Add("함평읍");
                    ThirdList.Add("나산면");
                    ThirdList.Add("대동면");
                    ThirdList.Add("손불면");
                    ThirdList.Add("신광면");
                    ThirdList.Add("엄다면");
                    ThirdList.Add("월야면");
                    ThirdList.Add("학교면");
                    ThirdList.Add("해보면");
                    break;
                case 20:
                    ThirdList.Add("해남읍");
                    ThirdList.Add("계곡면");
                    ThirdList.Add("마산면");
                    ThirdList.Add("문내면");
                    ThirdList.Add("북일면");
                    ThirdList.Add("북평면");
                    ThirdList.Add("산이면");
                    ThirdList.Add("삼산면");
                    ThirdList.Add("송지면");
                    ThirdList.Add("옥천면");
                    ThirdList.Add("현산면");
                    ThirdList.Add("화산면");
                    ThirdList.Add("화원면");
                    ThirdList.Add("황산면");
                    break;
                // This is the last case of the branch; its 13 entries give positions 0..12.
                case 21:
                    ThirdList.Add("화순읍");
                    ThirdList.Add("남면");
                    ThirdList.Add("능주면");
                    ThirdList.Add("도곡면");
                    ThirdList.Add("도암면");
                    ThirdList.Add("동면");
                    ThirdList.Add("동복면");
                    ThirdList.Add("북면");
                    ThirdList.Add("이서면");
                    ThirdList.Add("이양면");
                    ThirdList.Add("청풍면");
                    ThirdList.Add("춘양면");
                    ThirdList.Add("한천면");
                    break;
                default:
                    break;
            }
        }
        else if (First == 14)
        {
            // This switch has 23 cases, 0..22, matching the 23 entries of GetSecondList(14).
            switch (Second)
            { 
                case 0:
                    ThirdList.Add("갑제동");
                    ThirdList.Add("계양동");
                    ThirdList.Add("남방동");
                    ThirdList.Add("내동");
                    ThirdList.Add("대동");
                    ThirdList.Add("대정동");
                    ThirdList.Add("대평동");
                    ThirdList.Add("백천동");
                    ThirdList.Add("사동");
                    ThirdList.Add("사정동");
                    ThirdList.Add("삼남동");
                    ThirdList.Add("삼북동");
                    ThirdList.Add("삼풍동");
                    ThirdList.Add("상방동");
                    ThirdList.Add("서상동");
                    ThirdList.Add("신교동");
                    ThirdList.Add("신천동");
                    ThirdList.Add("여천동");
                    ThirdList.Add("옥곡동");
                    ThirdList.Add("옥산동");
                    ThirdList.Add("유곡동");
                    ThirdList.Add("임당동");
                    ThirdList.Add("점촌동");
                    ThirdList.Add("정평동");
                    ThirdList.Add("조영동");
                    ThirdList.Add("중방동");
                    ThirdList.Add("중산동");
                    ThirdList.Add("평산동");
                    ThirdList.Add("진량읍");
                    ThirdList.Add("하양읍");
                    ThirdList.Add("남산면");
                    ThirdList.Add("남천면");
                    ThirdList.Add("압량면");
                    ThirdList.Add("와촌면");
                    ThirdList.Add("용성면");
                    ThirdList.Add("자인면");
                    break;
                // Reached by GetThirdList(14, 1); its 56 entries give positions 0..55.
                case 1:
                    ThirdList.Add("광명동");
                    ThirdList.Add("교동");
                    ThirdList.Add("구정동");
                    ThirdList.Add("구황동");
                    ThirdList.Add("남산동");
                    ThirdList.Add("노동동");
                    ThirdList.Add("노서동");
                    ThirdList.Add("덕동");
                    ThirdList.Add("도지동");
                    ThirdList.Add("동방동");
                    ThirdList.Add("동부동");
                    ThirdList.Add("동천동");
                    ThirdList.Add("마동");
                    ThirdList.Add("배동");
                    ThirdList.Add("배반동");
                    ThirdList.Add("보문동");
                    ThirdList.Add("북군동");
                    ThirdList.Add("북부동");
                    ThirdList.Add("사정동");
                    ThirdList.Add("서부동");
                    ThirdList.Add("서악동");
                    ThirdList.Add("석장동");
                    ThirdList.Add("성건동");
                    ThirdList.Add("성동동");
                    ThirdList.Add("손곡동");
                    ThirdList.Add("시동");
                    ThirdList.Add("시래동");
                    ThirdList.Add("신평동");
                    ThirdList.Add("암곡동");
                    ThirdList.Add("용강동");
                    ThirdList.Add("율동");
                    ThirdList.Add("인왕동");
                    ThirdList.Add("조양동");
                    ThirdList.Add("진현동");
                    ThirdList.Add("천군동");
                    ThirdList.Add("충효동");
                    ThirdList.Add("탑동");
                    ThirdList.Add("평동");
                    ThirdList.Add("하동");
                    ThirdList.Add("황남동");
                    ThirdList.Add("황성동");
                    ThirdList.Add("황오동");
                    ThirdList.Add("황용동");
                    ThirdList.Add("효현동");
                    ThirdList.Add("감포읍");
                    ThirdList.Add("건천읍");
                    ThirdList.Add("안강읍");
                    ThirdList.Add("외동읍");
                    ThirdList.Add("강동면");
                    ThirdList.Add("내남면");
                    ThirdList.Add("산내면");
                    ThirdList.Add("서면");
                    ThirdList.Add("양남면");
                    ThirdList.Add("양북면");
                    ThirdList.Add("천북면");
                    ThirdList.Add("현곡면");
                    break;
                case 2:
                    ThirdList.Add("거의동");
                    ThirdList.Add("공단동");
                    ThirdList.Add("광평동");
                    ThirdList.Add("구평동");
                    ThirdList.Add("구포동");
                    ThirdList.Add("금전동");
                    ThirdList.Add("남통동");
                    ThirdList.Add("도량동");
                    ThirdList.Add("봉곡동");
                    ThirdList.Add("부곡동");
                    ThirdList.Add("비산동");
                    ThirdList.Add("사곡동");
                    ThirdList.Add("상모동");
                    ThirdList.Add("선기동");
                    ThirdList.Add("송정동");
                    ThirdList.Add("수점동");
                    ThirdList.Add("시미동");
                    ThirdList.Add("신동");
                    ThirdList.Add("신평동");
                    ThirdList.Add("양호동");
                    ThirdList.Add("오태동");
                    ThirdList.Add("옥계동");
                    ThirdList.Add("원평동");
                    ThirdList.Add("인의동");
                    ThirdList.Add("임수동");
                    ThirdList.Add("임은동");
                    ThirdList.Add("지산동");
                    ThirdList.Add("진평동");
                    ThirdList.Add("황상동");
                    ThirdList.Add("형곡동");
                    ThirdList.Add("고아읍");
                    ThirdList.Add("선산읍");
                    ThirdList.Add("도개면");
                    ThirdList.Add("무을면");
                    ThirdList.Add("산동면");
                    ThirdList.Add("옥성면");
                    ThirdList.Add("장천면");
                    ThirdList.Add("해평면");
                    break;
                case 3:
                    ThirdList.Add("감호동");
                    ThirdList.Add("교동");
                    ThirdList.Add("남산동");
                    ThirdList.Add("다수동");
                    ThirdList.Add("대광동");
                    ThirdList.Add("덕곡동");
                    ThirdList.Add("모암동");
                    ThirdList.Add("문당동");
                    ThirdList.Add("백옥동");
                    ThirdList.Add("부곡동");
                    ThirdList.Add("삼락동");
                    ThirdList.Add("성내동");
                    ThirdList.Add("신음동");
                    ThirdList.Add("양천동");
                    ThirdList.Add("용두동");
                    ThirdList.Add("응명동");
                    ThirdList.Add("지좌동");
                    ThirdList.Add("평화동");
                    ThirdList.Add("황금동");
                    ThirdList.Add("아포읍");
                    ThirdList.Add("감문면");
                    ThirdList.Add("감천면");
                    ThirdList.Add("개령면");
                    ThirdList.Add("구성면");
                    ThirdList.Add("남면");
                    ThirdList.Add("농소면");
                    ThirdList.Add("대덕면");
                    ThirdList.Add("대항면");
                    ThirdList.Add("봉산면");
                    ThirdList.Add("부항면");
                    ThirdList.Add("어모면");
                    ThirdList.Add("조마면");
                    ThirdList.Add("증산면");
                    ThirdList.Add("지례면");

                    break;
                case 4:
                    ThirdList.Add("공평동");
                    ThirdList.Add("모전동");
                    ThirdList.Add("불정동");
                    ThirdList.Add("신기동");
                    ThirdList.Add("영신동");
                    ThirdList.Add("우지동");
                    ThirdList.Add("유곡동");
                    ThirdList.Add("윤직동");
                    ThirdList.Add("점촌동");
                    ThirdList.Add("창동");
                    ThirdList.Add("흥덕동");
                    ThirdList.Add("가은읍");
                    ThirdList.Add("문경읍");
                    ThirdList.Add("농암면");
                    ThirdList.Add("동로면");
                    ThirdList.Add("마성면");
                    ThirdList.Add("산북면");
                    ThirdList.Add("산양면");
                    ThirdList.Add("영순면");
                    ThirdList.Add("호계면");
                    break;
                case 5:
                    ThirdList.Add("가장동");
                    ThirdList.Add("개운동");
                    ThirdList.Add("거동동");
                    ThirdList.Add("계산동");
                    ThirdList.Add("낙상동");
                    ThirdList.Add("낙양동");
                    ThirdList.Add("남성동");
                    ThirdList.Add("남장동");
                    ThirdList.Add("남적동");
                    ThirdList.Add("냉림동");
                    ThirdList.Add("도남동");
                    ThirdList.Add("만산동");
                    ThirdList.Add("무양동");
                    ThirdList.Add("병성동");
                    ThirdList.Add("복룡동");
                    ThirdList.Add("부원동");
                    ThirdList.Add("서곡동");
                    ThirdList.Add("서문동");
                    ThirdList.Add("서성동");
                    ThirdList.Add("성동동");
                    ThirdList.Add("성하동");
                    ThirdList.Add("신봉동");
                    ThirdList.Add("양촌동");
                    ThirdList.Add("연원동");
                    ThirdList.Add("오대동");
                    ThirdList.Add("외답동");
                    ThirdList.Add("인봉동");
                    ThirdList.Add("인평동");
                    ThirdList.Add("죽전동");
                    ThirdList.Add("중덕동");
                    ThirdList.Add("지천동");
                    ThirdList.Add("초산동");
                    ThirdList.Add("헌신동");
                    ThirdList.Add("화개동");
                    ThirdList.Add("화산동");
                    ThirdList.Add("흥각동");
                    ThirdList.Add("함창읍");
                    ThirdList.Add("공검면");
                    ThirdList.Add("공성면");
                    ThirdList.Add("낙동면");
                    ThirdList.Add("내서면");
                    ThirdList.Add("모동면");
                    ThirdList.Add("모서면");
                    ThirdList.Add("사벌면");
                    ThirdList.Add("외남면");
                    ThirdList.Add("외서면");
                    ThirdList.Add("은척면");
                    ThirdList.Add("이안면");
                    ThirdList.Add("중동면");
                    ThirdList.Add("청리면");
                    ThirdList.Add("화남면");
                    ThirdList.Add("화동면");
                    ThirdList.Add("화북면");
                    ThirdList.Add("화서면");
                    break;
                case 6:
                    ThirdList.Add("광석동");
                    ThirdList.Add("금곡동");
                    ThirdList.Add("남문동");
                    ThirdList.Add("남부동");
                    ThirdList.Add("노하동");
                    ThirdList.Add("당북동");
                    ThirdList.Add("대석동");
                    ThirdList.Add("동문동");
                    ThirdList.Add("동부동");
                    ThirdList.Add("명륜동");
                    ThirdList.Add("목성동");
                    ThirdList.Add("법상동");
                    ThirdList.Add("법흥동");
                    ThirdList.Add("북문동");
                    ThirdList.Add("삼산동");
                    ThirdList.Add("상아동");
                    ThirdList.Add("서부동");
                    ThirdList.Add("석동동");
                    ThirdList.Add("성곡동");
                    ThirdList.Add("송천동");
                    ThirdList.Add("송현동");
                    ThirdList.Add("수상동");
                    ThirdList.Add("수하동");
                    ThirdList.Add("신세동");
                    ThirdList.Add("신안동");
                    ThirdList.Add("안기동");
                    ThirdList.Add("안막동");
                    ThirdList.Add("안흥동");
                    ThirdList.Add("옥동");
                    ThirdList.Add("옥야동");
                    ThirdList.Add("옥정동");
                    ThirdList.Add("용상동");
                    ThirdList.Add("운안동");
                    ThirdList.Add("운흥동");
                    ThirdList.Add("율세동");
                    ThirdList.Add("이천동");
                    ThirdList.Add("정상동");
                    ThirdList.Add("정하동");
                    ThirdList.Add("천리동");
                    ThirdList.Add("태화동");
                    ThirdList.Add("평화동");
                    ThirdList.Add("화성동");
                    ThirdList.Add("풍산읍");
                    ThirdList.Add("길안면");
                    ThirdList.Add("남선면");
                    ThirdList.Add("남후면");
                    ThirdList.Add("녹전면");
                    ThirdList.Add("도산면");
                    ThirdList.Add("북후면");
                    ThirdList.Add("서후면");
                    ThirdList.Add("예안면");
                    ThirdList.Add("와룡면");
                    ThirdList.Add("일직면");
                    ThirdList.Add("임동면");
                    ThirdList.Add("임하면");
                    ThirdList.Add("풍천면");
                    break;
                case 7:
                    ThirdList.Add("가흥동");
                    ThirdList.Add("고현동");
                    ThirdList.Add("문정동");
                    ThirdList.Add("상망동");
                    ThirdList.Add("상줄동");
                    ThirdList.Add("아지동");
                    ThirdList.Add("영주동");
                    ThirdList.Add("적서동");
                    ThirdList.Add("조암동");
                    ThirdList.Add("조와동");
                    ThirdList.Add("창진동");
                    ThirdList.Add("하망동");
                    ThirdList.Add("휴천동");
                    ThirdList.Add("풍기읍");
                    ThirdList.Add("단산면");
                    ThirdList.Add("문수면");
                    ThirdList.Add("봉현면");
                    ThirdList.Add("부석면");
                    ThirdList.Add("순흥면");
                    ThirdList.Add("안정면");
                    ThirdList.Add("이산면");
                    ThirdList.Add("장수면");
                    ThirdList.Add("평은면");
                    break;
                case 8:
                    ThirdList.Add("과전동");
                    ThirdList.Add("괴연동");
                    ThirdList.Add("교촌동");
                    ThirdList.Add("금노동");
                    ThirdList.Add("녹전동");
                    ThirdList.Add("대전동");
                    ThirdList.Add("도남동");
                    ThirdList.Add("도동");
                    ThirdList.Add("도림동");
                    ThirdList.Add("망정동");
                    ThirdList.Add("매산동");
                    ThirdList.Add("문내동");
                    ThirdList.Add("문외동");
                    ThirdList.Add("범어동");
                    ThirdList.Add("본촌동");
                    ThirdList.Add("봉동");
                    ThirdList.Add("서산동");
                    ThirdList.Add("성내동");
                    ThirdList.Add("신기동");
                    ThirdList.Add("쌍계동");
                    ThirdList.Add("야사동");
                    ThirdList.Add("언하동");
                    ThirdList.Add("오미동");
                    ThirdList.Add("오수동");
                    ThirdList.Add("완산동");
                    ThirdList.Add("작산동");
                    ThirdList.Add("조교동");
                    ThirdList.Add("창구동");
                    ThirdList.Add("채신동");
                    ThirdList.Add("화룡동");
                    ThirdList.Add("금호읍");
                    ThirdList.Add("고경면");
                    ThirdList.Add("대창면");
                    ThirdList.Add("북안면");
                    ThirdList.Add("신녕면");
                    ThirdList.Add("임고면");
                    ThirdList.Add("자양면");
                    ThirdList.Add("청통면");
                    ThirdList.Add("화남면");
                    ThirdList.Add("화북면");
                    ThirdList.Add("화산면");
                    break;
                // This list has 2 entries that end in 구, so the third level here lists districts;
                // positions are 0 and 1.
                case 9:
                    ThirdList.Add("남구");
                    ThirdList.Add("북구");
                    break;
                case 10:
                    ThirdList.Add("고령읍");
                    ThirdList.Add("개진면");
                    ThirdList.Add("다산면");
                    ThirdList.Add("덕곡면");
                    ThirdList.Add("성산면");
                    ThirdList.Add("쌍림면");
                    ThirdList.Add("우곡면");
                    ThirdList.Add("운수면");
                    break;
                case 11:
                    ThirdList.Add("군위읍");
                    ThirdList.Add("고로면");
                    ThirdList.Add("부계면");
                    ThirdList.Add("산성면");
                    ThirdList.Add("소보면");
                    ThirdList.Add("우보면");
                    ThirdList.Add("의흥면");
                    ThirdList.Add("효령면");
                    break;
                case 12:
                    ThirdList.Add("봉화읍");
                    ThirdList.Add("명호면");
                    ThirdList.Add("물야면");
                    ThirdList.Add("법전면");
                    ThirdList.Add("봉성면");
                    ThirdList.Add("상운면");
                    ThirdList.Add("석포면");
                    ThirdList.Add("소천면");
                    ThirdList.Add("재산면");
                    ThirdList.Add("춘양면");
                    break;
                case 13:
                    ThirdList.Add("성주읍");
                    ThirdList.Add("가천면");
                    ThirdList.Add("금수면");
                    ThirdList.Add("대가면");
                    ThirdList.Add("벽진면");
                    ThirdList.Add("선남면");
                    ThirdList.Add("수륜면");
                    ThirdList.Add("용암면");
                    ThirdList.Add("월항면");
                    ThirdList.Add("초전면");
                    break;
                case 14:
                    ThirdList.Add("영덕읍");
                    ThirdList.Add("강구면");
                    ThirdList.Add("남정면");
                    ThirdList.Add("달산면");
                    ThirdList.Add("병곡면");
                    ThirdList.Add("영해면");
                    ThirdList.Add("지품면");
                    ThirdList.Add("창수면");
                    ThirdList.Add("축산면");
                    break;
                case 15:
                    ThirdList.Add("영양읍");
                    ThirdList.Add("석보면");
                    ThirdList.Add("수비면");
                    ThirdList.Add("일월면");
                    ThirdList.Add("입암면");
                    ThirdList.Add("청기면");
                    break;
                case 16:
                    ThirdList.Add("예천읍");
                    ThirdList.Add("감천면");
                    ThirdList.Add("개포면");
                    ThirdList.Add("보문면");
                    ThirdList.Add("상리면");
                    ThirdList.Add("용궁면");
                    ThirdList.Add("용문면");
                    ThirdList.Add("유천면");
                    ThirdList.Add("지보면");
                    ThirdList.Add("풍양면");
                    ThirdList.Add("하리면");
                    ThirdList.Add("호명면");
                    break;
                case 17:
                    ThirdList.Add("울릉읍");
                    ThirdList.Add("북면");
                    ThirdList.Add("서면");
                    break;
                case 18:
                    ThirdList.Add("울진읍");
                    ThirdList.Add("평해읍");
                    ThirdList.Add("근남면");
                    ThirdList.Add("기성면");
                    ThirdList.Add("북면");
                    ThirdList.Add("서면");
                    ThirdList.Add("온정면");
                    ThirdList.Add("원남면");
                    ThirdList.Add("죽변면");
                    ThirdList.Add("후포면");
                    break;
                case 19:
                    ThirdList.Add("의성읍");
                    ThirdList.Add("가음면");
                    ThirdList.Add("구천면");
                    ThirdList.Add("금성면");
                    ThirdList.Add("다인면");
                    ThirdList.Add("단밀면");
                    ThirdList.Add("단북면");
                    ThirdList.Add("단촌면");
                    ThirdList.Add("봉양면");
                    ThirdList.Add("비안면");
                    ThirdList.Add("사곡면");
                    ThirdList.Add("신평면");
                    ThirdList.Add("안계면");
                    ThirdList.Add("안사면");
                    ThirdList.Add("안평면");
                    ThirdList.Add("옥산면");
                    ThirdList.Add("점곡면");
                    ThirdList.Add("춘산면");
                    break;
                case 20:
                    ThirdList.Add("청도읍");
                    ThirdList.Add("화양읍");
                    ThirdList.Add("각남면");
                    ThirdList.Add("각북면");
                    ThirdList.Add("금천면");
                    ThirdList.Add("매전면");
                    ThirdList.Add("운문면");
                    ThirdList.Add("이서면");
                    ThirdList.Add("풍각면");
                    break;
                case 21:
                    ThirdList.Add("청송읍");
                    ThirdList.Add("부남면");
                    ThirdList.Add("부동면");
                    ThirdList.Add("안덕면");
                    ThirdList.Add("진보면");
                    ThirdList.Add("파천면");
                    ThirdList.Add("현동면");
                    ThirdList.Add("현서면");
                    break;
                // This is the last case of the branch; its 8 entries give positions 0..7.
                case 22:
                    ThirdList.Add("북삼읍");
                    ThirdList.Add("석적읍");
                    ThirdList.Add("왜관읍");
                    ThirdList.Add("가산면");
                    ThirdList.Add("기산면");
                    ThirdList.Add("동명면");
                    ThirdList.Add("약목면");
                    ThirdList.Add("지천면");
                    break;
                default:
                    break;
            }
        }
        else if (First == 15)
        {
            // This switch has 20 cases, 0..19, matching the 20 entries of GetSecondList(15).
            switch (Second)
            {
                case 0:
                    ThirdList.Add("고현동");
                    ThirdList.Add("능포동");
                    ThirdList.Add("덕포동");
                    ThirdList.Add("두모동");
                    ThirdList.Add("문동동");
                    ThirdList.Add("삼거동");
                    ThirdList.Add("상동동");
                    ThirdList.Add("수월동");
                    ThirdList.Add("아양동");
                    ThirdList.Add("아주동");
                    ThirdList.Add("양정동");
                    ThirdList.Add("옥포동");
                    ThirdList.Add("장승포동");
                    ThirdList.Add("장평동");
                    ThirdList.Add("거제면");
                    ThirdList.Add("남부면");
                    ThirdList.Add("동부면");
                    ThirdList.Add("둔덕면");
                    ThirdList.Add("사등면");
                    ThirdList.Add("연초면");
                    ThirdList.Add("일운면");
                    ThirdList.Add("장목면");
                    ThirdList.Add("하청면");
                    break;
                case 1:
                    ThirdList.Add("강동");
                    ThirdList.Add("구산동");
                    ThirdList.Add("내동");
                    ThirdList.Add("대성동");
                    ThirdList.Add("동상동");
                    ThirdList.Add("명법동");
                    ThirdList.Add("봉황동");
                    ThirdList.Add("부원동");
                    ThirdList.Add("불암동");
                    ThirdList.Add("삼계동");
                    ThirdList.Add("삼방동");
                    ThirdList.Add("삼정동");
                    ThirdList.Add("서상동");
                    ThirdList.Add("안동");
                    ThirdList.Add("어방동");
                    ThirdList.Add("외동");
                    ThirdList.Add("이동");
                    ThirdList.Add("전하동");
                    ThirdList.Add("지내동");
                    ThirdList.Add("풍유동");
                    ThirdList.Add("화목동");
                    ThirdList.Add("흥동");
                    ThirdList.Add("대동면");
                    ThirdList.Add("상동면");
                    ThirdList.Add("생림면");
                    ThirdList.Add("무계동");
                    ThirdList.Add("주촌면");
                    ThirdList.Add("진례면");
                    ThirdList.Add("한림면");
                    ThirdList.Add("진영읍");
                    ThirdList.Add("유하동");
                    ThirdList.Add("내덕동");
                    ThirdList.Add("부곡동");
                    ThirdList.Add("신문동");
                    ThirdList.Add("삼문동");
                    ThirdList.Add("대청동");
                    ThirdList.Add("관동동");
                    ThirdList.Add("율하동");
                    ThirdList.Add("장유동");
                    ThirdList.Add("응달동");
                    ThirdList.Add("수가동");
                    break;
                case 2:
                    ThirdList.Add("가포동");
                    ThirdList.Add("교방동");
                    ThirdList.Add("교원동");
                    ThirdList.Add("구암동");
                    ThirdList.Add("남성동");
                    ThirdList.Add("대내동");
                    ThirdList.Add("대성동");
                    ThirdList.Add("대외동");
                    ThirdList.Add("대창동");
                    ThirdList.Add("덕도동");
                    ThirdList.Add("동성동");
                    ThirdList.Add("두월동");
                    ThirdList.Add("두척동");
                    ThirdList.Add("문화동");
                    ThirdList.Add("반월동");
                    ThirdList.Add("봉암동");
                    ThirdList.Add("부림동");
                    ThirdList.Add("산호동");
                    ThirdList.Add("상남동");
                    ThirdList.Add("서성동");
                    ThirdList.Add("석전동");
                    ThirdList.Add("성호동");
                    ThirdList.Add("수성동");
                    ThirdList.Add("신월동");
                    ThirdList.Add("신창동");
                    ThirdList.Add("신포동");
                    ThirdList.Add("신흥동");
                    ThirdList.Add("양덕동");
                    ThirdList.Add("예곡동");
                    ThirdList.Add("오동동");
                    ThirdList.Add("완월동");
                    ThirdList.Add("우산동");
                    ThirdList.Add("월남동");
                    ThirdList.Add("월영동");
                    ThirdList.Add("월포동");
                    ThirdList.Add("유록동");
                    ThirdList.Add("자산동");
                    ThirdList.Add("장군동");
                    ThirdList.Add("중성동");
                    ThirdList.Add("중앙동");
                    ThirdList.Add("창동");
                    ThirdList.Add("창포동");
                    ThirdList.Add("청계동");
                    ThirdList.Add("추산동");
                    ThirdList.Add("평화동");
                    ThirdList.Add("합성동");
                    ThirdList.Add("해운동");
                    ThirdList.Add("현동");
                    ThirdList.Add("홍문동");
                    ThirdList.Add("화영동");
                    ThirdList.Add("회성동");
                    ThirdList.Add("회원동");
                    ThirdList.Add("내서읍");
                    ThirdList.Add("구산면");
                    ThirdList.Add("진동면");
                    ThirdList.Add("진북면");
                    ThirdList.Add("진전면");
                    break;
                case 3:
                    ThirdList.Add("가곡동");
                    ThirdList.Add("교동");
                    ThirdList.Add("남포동");
                    ThirdList.Add("내이동");
                    ThirdList.Add("내일동");
                    ThirdList.Add("삼문동");
                    ThirdList.Add("용평동");
                    ThirdList.Add("활성동");
                    ThirdList.Add("삼랑진읍");
                    ThirdList.Add("하남읍");
                    ThirdList.Add("단장면");
                    ThirdList.Add("무안면");
                    ThirdList.Add("부북면");
                    ThirdList.Add("산내면");
                    ThirdList.Add("산외면");
                    ThirdList.Add("상남면");
                    ThirdList.Add("상동면");
                    ThirdList.Add("청도면");
                    ThirdList.Add("초동면");
                    break;
                case 4:
                    ThirdList.Add("궁지동");
                    ThirdList.Add("노룡동");
                    ThirdList.Add("늑도동");
                    ThirdList.Add("대방동");
                    ThirdList.Add("대포동");
                    ThirdList.Add("동금동");
                    ThirdList.Add("동동");
                    ThirdList.Add("동림동");
                    ThirdList.Add("마도동");
                    ThirdList.Add("백천동");
                    ThirdList.Add("벌리동");
                    ThirdList.Add("봉남동");
                    ThirdList.Add("사등동");
                    ThirdList.Add("서금동");
                    ThirdList.Add("서동");
                    ThirdList.Add("선구동");
                    ThirdList.Add("송포동");
                    ThirdList.Add("신벽동");
                    ThirdList.Add("신수동");
                    ThirdList.Add("실안동");
                    ThirdList.Add("와룡동");
                    ThirdList.Add("용강동");
                    ThirdList.Add("이금동");
                    ThirdList.Add("이홀동");
                    ThirdList.Add("좌룡동");
                    ThirdList.Add("죽림동");
                    ThirdList.Add("향촌동");
                    ThirdList.Add("사천읍");
                    ThirdList.Add("곤명면");
                    ThirdList.Add("곤양면");
                    ThirdList.Add("사남면");
                    ThirdList.Add("서포면");
                    ThirdList.Add("용현면");
                    ThirdList.Add("정동면");
                    ThirdList.Add("축동면");
                    break;
                case 5:
                    ThirdList.Add("교동");
                    ThirdList.Add("남부동");
                    ThirdList.Add("다방동");
                    ThirdList.Add("덕계동");
                    ThirdList.Add("매곡동");
                    ThirdList.Add("명곡동");
                    ThirdList.Add("명동");
                    ThirdList.Add("북부동");
                    ThirdList.Add("북정동");
                    ThirdList.Add("산막동");
                    ThirdList.Add("삼호동");
                    ThirdList.Add("소주동");
                    ThirdList.Add("신기동");
                    ThirdList.Add("어곡동");
                    ThirdList.Add("용당동");
                    ThirdList.Add("유산동");
                    ThirdList.Add("주남동");
                    ThirdList.Add("주진동");
                    ThirdList.Add("중부동");
                    ThirdList.Add("평산동");
                    ThirdList.Add("호계동");
                    ThirdList.Add("물금읍");
                    ThirdList.Add("동면");
                    ThirdList.Add("상북면");
                    ThirdList.Add("원동면");
                    ThirdList.Add("하북면");
                    break;
                case 6:
                    ThirdList.Add("가좌동");
                    ThirdList.Add("강남동");
                    ThirdList.Add("계동");
                    ThirdList.Add("귀곡동");
                    ThirdList.Add("남성동");
                    ThirdList.Add("대안동");
                    ThirdList.Add("동성동");
                    ThirdList.Add("망경동");
                    ThirdList.Add("본성동");
                    ThirdList.Add("봉곡동");
                    ThirdList.Add("봉래동");
                    ThirdList.Add("상대동");
                    ThirdList.Add("상봉동");
                    ThirdList.Add("상평동");
                    ThirdList.Add("수정동");
                    ThirdList.Add("신안동");
                    ThirdList.Add("옥봉동");
                    ThirdList.Add("유곡동");
                    ThirdList.Add("이현동");
                    ThirdList.Add("인사동");
                    ThirdList.Add("장대동");
                    ThirdList.Add("장재동");
                    ThirdList.Add("주약동");
                    ThirdList.Add("중안동");
                    ThirdList.Add("초천동");
                    ThirdList.Add("칠암동");
                    ThirdList.Add("판문동");
                    ThirdList.Add("평거동");
                    ThirdList.Add("평안동");
                    ThirdList.Add("하대동");
                    ThirdList.Add("하촌동");
                    ThirdList.Add("호탄동");
                    ThirdList.Add("문산읍");
                    ThirdList.Add("금곡면");
                    ThirdList.Add("금산면");
                    ThirdList.Add("내동면");
                    ThirdList.Add("대곡면");
                    ThirdList.Add("대평면");
                    ThirdList.Add("명석면");
                    ThirdList.Add("미천면");
                    ThirdList.Add("사봉면");
                    ThirdList.Add("수곡면");
                    ThirdList.Add("이반성면");
                    ThirdList.Add("일반성면");
                    ThirdList.Add("정촌면");
                    ThirdList.Add("지수면");
                    ThirdList.Add("진성면");
                    ThirdList.Add("집현면");
                    break;
                // Reached by GetThirdList(15, 7); its 65 entries give positions 0..64.
                case 7:
                    ThirdList.Add("가주동");
                    ThirdList.Add("경화동");
                    ThirdList.Add("광화동");
                    ThirdList.Add("근화동");
                    ThirdList.Add("남문동");
                    ThirdList.Add("남빈동");
                    ThirdList.Add("남양동");
                    ThirdList.Add("대영동");
                    ThirdList.Add("대장동");
                    ThirdList.Add("대죽동");
                    ThirdList.Add("대천동");
                    ThirdList.Add("대흥동");
                    ThirdList.Add("덕산동");
                    ThirdList.Add("도만동");
                    ThirdList.Add("도천동");
                    ThirdList.Add("동상동");
                    ThirdList.Add("두동");
                    ThirdList.Add("마천동");
                    ThirdList.Add("명동");
                    ThirdList.Add("무송동");
                    ThirdList.Add("부흥동");
                    ThirdList.Add("북부동");
                    ThirdList.Add("비봉동");
                    ThirdList.Add("서중동");
                    ThirdList.Add("석등");
                    ThirdList.Add("성내동");
                    ThirdList.Add("소사동");
                    ThirdList.Add("속천동");
                    ThirdList.Add("송죽동");
                    ThirdList.Add("송학동");
                    ThirdList.Add("수도동");
                    ThirdList.Add("수송동");
                    ThirdList.Add("숭인동");
                    ThirdList.Add("신흥동");
                    ThirdList.Add("안곡동");
                    ThirdList.Add("안골동");
                    ThirdList.Add("앵곡동");
                    ThirdList.Add("여좌동");
                    ThirdList.Add("연도동");
                    ThirdList.Add("용원동");
                    ThirdList.Add("워포동");
                    ThirdList.Add("이동");
                    ThirdList.Add("익선동");
                    ThirdList.Add("인사동");
                    ThirdList.Add("인의동");
                    ThirdList.Add("자은동");
                    ThirdList.Add("장천동");
                    ThirdList.Add("제덕동");
                    ThirdList.Add("제황산동");
                    ThirdList.Add("죽곡동");
                    ThirdList.Add("중앙동");
                    ThirdList.Add("증평동");
                    ThirdList.Add("창선동");
                    ThirdList.Add("청안동");
                    ThirdList.Add("충무동");
                    ThirdList.Add("충의동");
                    ThirdList.Add("태백동");
                    ThirdList.Add("태평동");
                    ThirdList.Add("통신동");
                    ThirdList.Add("평안동");
                    ThirdList.Add("풍호동");
                    ThirdList.Add("행암동");
                    ThirdList.Add("현동");
                    ThirdList.Add("화천동");
                    ThirdList.Add("회현동");
                    break;
                // Reached by GetThirdList(15, 8); it also has 65 entries, at positions 0..64.
                case 8:
                    ThirdList.Add("가음동");
                    ThirdList.Add("가음정동");
                    ThirdList.Add("귀곡동");
                    ThirdList.Add("귀산동");
                    ThirdList.Add("귀현동");
                    ThirdList.Add("남산동");
                    ThirdList.Add("남양동");
                    ThirdList.Add("남지동");
                    ThirdList.Add("내동");
                    ThirdList.Add("내리동");
                    ThirdList.Add("대방동");
                    ThirdList.Add("대원동");
                    ThirdList.Add("덕정동");
                    ThirdList.Add("도계동");
                    ThirdList.Add("동정동");
                    ThirdList.Add("두대동");
                    ThirdList.Add("명곡동");
                    ThirdList.Add("명서동");
                    ThirdList.Add("반계동");
                    ThirdList.Add("반림동");
                    ThirdList.Add("반송동");
                    ThirdList.Add("반지동");
                    ThirdList.Add("봉곡동");
                    ThirdList.Add("봉림동");
                    ThirdList.Add("북동");
                    ThirdList.Add("불모산동");
                    ThirdList.Add("사림동");
                    ThirdList.Add("사파동");
                    ThirdList.Add("사파정동");
                    ThirdList.Add("사화동");
                    ThirdList.Add("삼동동");
                    ThirdList.Add("삼정자동");
                    ThirdList.Add("상남동");
                    ThirdList.Add("상북동");
                    ThirdList.Add("서곡동");
                    ThirdList.Add("서상동");
                    ThirdList.Add("성산동");
                    ThirdList.Add("성주동");
                    ThirdList.Add("소계동");
                    ThirdList.Add("소답동");
                    ThirdList.Add("신월동");
                    ThirdList.Add("신촌동");
                    ThirdList.Add("안민동");
                    ThirdList.Add("양곡동");
                    ThirdList.Add("연덕동");
                    ThirdList.Add("완암동");
                    ThirdList.Add("외동");
                    ThirdList.Add("용동");
                    ThirdList.Add("용지동");
                    ThirdList.Add("용호동");
                    ThirdList.Add("웅남동");
                    ThirdList.Add("월림동");
                    ThirdList.Add("적현동");
                    ThirdList.Add("중동");
                    ThirdList.Add("중앙동");
                    ThirdList.Add("지귀동");
                    ThirdList.Add("차용동");
                    ThirdList.Add("창곡동");
                    ThirdList.Add("천선동");
                    ThirdList.Add("토월동");
                    ThirdList.Add("퇴촌동");
                    ThirdList.Add("팔용동");
                    ThirdList.Add("동읍");
                    ThirdList.Add("대산면");
                    ThirdList.Add("북면");
                    break;
                case 9:
                    ThirdList.Add("당동");
                    ThirdList.Add("도남동");
                    ThirdList.Add("도천동");
                    ThirdList.Add("동호동");
                    ThirdList.Add("명정동");
                    ThirdList.Add("무전동");
                    ThirdList.Add("문화동");
                    ThirdList.Add("미수동");
                    ThirdList.Add("봉평동");
                    ThirdList.Add("북신동");
                    ThirdList.Add("서호동");
                    ThirdList.Add("인평동");
                    ThirdList.Add("정량동");
                    ThirdList.Add("중앙동");
                    ThirdList.Add("태평동");
                    ThirdList.Add("평림동");
                    ThirdList.Add("항남동");
                    ThirdList.Add("산양읍");
                    ThirdList.Add("광도면");
                    ThirdList.Add("도산면");
                    ThirdList.Add("사량면");
                    ThirdList.Add("욕지면");
                    ThirdList.Add("용남면");
                    ThirdList.Add("한산면");
                    break;
                case 10:
                    ThirdList.Add("가북면");
                    ThirdList.Add("가초면");
                    ThirdList.Add("거창읍");
                    ThirdList.Add("고제면");
                    ThirdList.Add("남상면");
                    ThirdList.Add("남하면");
                    ThirdList.Add("마리면");
                    ThirdList.Add("북상면");
                    ThirdList.Add("신원면");
                    ThirdList.Add("웅양면");
                    ThirdList.Add("위천면");
                    ThirdList.Add("주상면");
                    break;
                case 11:
                    ThirdList.Add("대천면");
                    ThirdList.Add("거류면");
                    ThirdList.Add("고성읍");
                    ThirdList.Add("구만면");
                    ThirdList.Add("대가면");
                    ThirdList.Add("동해면");
                    ThirdList.Add("마암면");
                    ThirdList.Add("삼산면");
                    ThirdList.Add("상리면");
                    ThirdList.Add("영오면");
                    ThirdList.Add("영현면");
                    ThirdList.Add("하이면");
                    ThirdList.Add("하일면");
                    ThirdList.Add("회화면");
                    break;
                case 12:
                    ThirdList.Add("고현면");
                    ThirdList.Add("남면");
                    ThirdList.Add("남해읍");
                    ThirdList.Add("미조면");
                    ThirdList.Add("삼동면");
                    ThirdList.Add("상주면");
                    ThirdList.Add("서면");
                    ThirdList.Add("설천면");
                    ThirdList.Add("이동면");
                    ThirdList.Add("창선면");
                    break;
                case 13:
                    ThirdList.Add("금서면");
                    ThirdList.Add("단성면");
                    ThirdList.Add("산청읍");
                    ThirdList.Add("삼장면");
                    ThirdList.Add("생비량면");
                    ThirdList.Add("생초면");
                    ThirdList.Add("시천면");
                    ThirdList.Add("신등면");
                    ThirdList.Add("신안면");
                    ThirdList.Add("오부면");
                    ThirdList.Add("차황면");
                    break;
                case 14:
                    ThirdList.Add("가례면");
                    ThirdList.Add("궁류면");
                    ThirdList.Add("낙서면");
                    ThirdList.Add("대의면");
                    ThirdList.Add("봉수면");
                    ThirdList.Add("부림면");
                    ThirdList.Add("용덕면");
                    ThirdList.Add("유곡면");
                    ThirdList.Add("의령읍");
                    ThirdList.Add("정곡면");
                    ThirdList.Add("지청면");
                    ThirdList.Add("칠곡면");
                    ThirdList.Add("화정면");
                    break;
                case 15:
                    ThirdList.Add("남지읍");
                    ThirdList.Add("창녕읍");
                    ThirdList.Add("계성면");
                    ThirdList.Add("고암면");
                    ThirdList.Add("길곡면");
                    ThirdList.Add("대지면");
                    ThirdList.Add("대합면");
                    ThirdList.Add("도천면");
                    ThirdList.Add("부곡면");
                    ThirdList.Add("성산면");
                    ThirdList.Add("영산면");
                    ThirdList.Add("우어면");
                    ThirdList.Add("이방면");
                    ThirdList.Add("장마면");
                    break;
                case 16:
                    ThirdList.Add("하동읍");
                    ThirdList.Add("고전면");
                    ThirdList.Add("금남면");
                    ThirdList.Add("금성면");
                    ThirdList.Add("북천면");
                    ThirdList.Add("악양면");
                    ThirdList.Add("양보면");
                    ThirdList.Add("옥종면");
                    ThirdList.Add("적량면");
                    ThirdList.Add("진교면");
                    ThirdList.Add("청암면");
                    ThirdList.Add("화개면");
                    ThirdList.Add("횡천면");
                    break;
                case 17:
                    ThirdList.Add("가야읍");
                    ThirdList.Add("군북면");
                    ThirdList.Add("대산면");
                    ThirdList.Add("법수면");
                    ThirdList.Add("산인면");
                    ThirdList.Add("여항면");
                    ThirdList.Add("칠북면");
                    ThirdList.Add("칠서면");
                    ThirdList.Add("칠원면");
                    ThirdList.Add("함안면");
                    break;
                case 18:
                    ThirdList.Add("함양읍");
                    ThirdList.Add("마천면");
                    ThirdList.Add("백전면");
                    ThirdList.Add("병곡면");
                    ThirdList.Add("서상면");
                    ThirdList.Add("서하면");
                    ThirdList.Add("수동면");
                    ThirdList.Add("안의면");
                    ThirdList.Add("유림면");
                    ThirdList.Add("지곡면");
                    ThirdList.Add("휴천면");
                    break;
                // This is the last case, for position 19 of GetSecondList(15); its 17 entries give
                // positions 0..16.
                case 19:
                    ThirdList.Add("합천읍");
                    ThirdList.Add("가야면");
                    ThirdList.Add("가회면");
                    ThirdList.Add("대병면");
                    ThirdList.Add("대양면");
                    ThirdList.Add("덕곡면");
                    ThirdList.Add("묘산면");
                    ThirdList.Add("봉산면");
                    ThirdList.Add("삼가면");
                    ThirdList.Add("쌍백면");
                    ThirdList.Add("쌍책면");
                    ThirdList.Add("야로면");
                    ThirdList.Add("용주면");
                    ThirdList.Add("율곡면");
                    ThirdList.Add("적중면");
                    ThirdList.Add("청덕면");
                    ThirdList.Add("초계면");
                    break;
                default:
                    break;
            }
        }
        else if (First == 16)
        {
            // This switch has 2 cases, matching the 2 entries of GetSecondList(16); any other
            // Second returns an empty list.
            switch (Second)
            {
               // Reached by GetThirdList(16, 0), which is what OnSecond(16) loads; its 27 entries
               // give positions 0..26.
               case 0:
                    ThirdList.Add("강정동");
                    ThirdList.Add("대포동");
                    ThirdList.Add("도순동");
                    ThirdList.Add("동홍동");
                    ThirdList.Add("법환동");
                    ThirdList.Add("보목동");
                    ThirdList.Add("상예동");
                    ThirdList.Add("상효동");
                    ThirdList.Add("색달동");
                    ThirdList.Add("서귀동");
                    ThirdList.Add("서호동");
                    ThirdList.Add("서홍동");
                    ThirdList.Add("신효동");
                    ThirdList.Add("영남동");
                    ThirdList.Add("월평동");
                    ThirdList.Add("중문동");
                    ThirdList.Add("토평동");
                    ThirdList.Add("하예동");
                    ThirdList.Add("하원동");
                    ThirdList.Add("하효동");
                    ThirdList.Add("호근동");
                    ThirdList.Add("회수동");
                    ThirdList.Add("남원읍");
                    ThirdList.Add("대정읍");
                    ThirdList.Add("성산읍");
                    ThirdList.Add("안덕면");
                    ThirdList.Add("표선면");
                    break;
                // Reached by GetThirdList(16, 1); its 32 entries give positions 0..31.
                case 1:
                    ThirdList.Add("건입동");
                    ThirdList.Add("내도동");
                    ThirdList.Add("노형동");
                    ThirdList.Add("도남동");
                    ThirdList.Add("도두동");
                    ThirdList.Add("도련동");
                    ThirdList.Add("도평동");
                    ThirdList.Add("봉개동");
                    ThirdList.Add("삼도동");
                    ThirdList.Add("삼양동");
                    ThirdList.Add("아라동");
                    ThirdList.Add("연동");
                    ThirdList.Add("영평동");
                    ThirdList.Add("오등동");
                    ThirdList.Add("오라동");
                    ThirdList.Add("외도동");
                    ThirdList.Add("용강동");
                    ThirdList.Add("용담동");
                    ThirdList.Add("월평동");
                    ThirdList.Add("이도동");
                    ThirdList.Add("이호동");
                    ThirdList.Add("일도동");
                    ThirdList.Add("해안동");
                    ThirdList.Add("화북동");
                    ThirdList.Add("회천동");
                    ThirdList.Add("구좌읍");
                    ThirdList.Add("애월읍");
                    ThirdList.Add("조천읍");
                    ThirdList.Add("한림읍");
                    ThirdList.Add("우도면");
                    ThirdList.Add("추자면");
                    ThirdList.Add("한경면");
                    break;
                default:
                    break;
            }
           
        }


        // A new list is returned on every call. OnThird hands it to Third.AddOptions right after
        // clearing Third, so the order of Add calls is the order and the indices the user sees.
        return ThirdList;
    }
  
    /// <summary>
    /// Handles a change of the second dropdown; value is the second-level index. It looks up the
    /// list with First.value and value, records Second's caption and index, refills Third, lets
    /// OnLast record Third's choice, and then forces the third-level index and dropdown to 0.
    /// Example: with First on 8 and value 33, Third gets the 36 entries of case 33 in the First ==
    /// 8 branch, and the entry at position 0 becomes the recorded third-level choice.
    /// </summary>
    public void OnThird(int value)
    {
        // This reads the live First dropdown instead of iFirst, so the lookup follows what First
        // shows. When OnSecond calls this, the two are equal, because OnSecond has just set iFirst
        // from First.value.
        List<string> ThirdList = GetThirdList(First.value, value);

        // The caption is read from Second rather than rebuilt from the table, so strSecond is
        // exactly the text Second displays at its current value after any option change made by
        // OnSecond.
        this.strSecond = Second.captionText.text;
        this.iSecond = Second.value;

       
        // Third must be cleared before AddOptions, which appends; otherwise old entries would stay
        // in front and every third-level index would point at the wrong text.
        this.Third.ClearOptions();
        this.Third.AddOptions(ThirdList);

        // This runs after the refill, so OnLast reads the new list's caption and value. The 0
        // argument is ignored by OnLast.
        OnLast(0);

        // iThird becomes 0 to match the position Third is set to on the next line, even if OnLast
        // just stored another value.
        this.iThird = 0;
        // Unity raises Third's change event only when this assignment changes its value, so when
        // Third is already at 0 the state recorded above stands as is.
        this.Third.value = 0;
    }

 

    /// <summary>
    /// The argument is ignored. The choice is read from Third's caption and value, so the recorded
    /// third-level state is whatever Third shows when this runs, whether that is a user pick or the
    /// position left by a refill. With an empty Third, strThird becomes the empty caption text and
    /// iThird the dropdown's value.
    /// </summary>
    public void OnLast(int value)
    {
        this.strThird = Third.captionText.text;
        this.iThird = Third.value;
    }

   
    /// <summary>
    /// Runs three checks in order: connection, name, then address. The first failure shows its
    /// message and returns, so only one message appears per call. RegWindow opens only when all
    /// three pass, and these are the same checks OnSendReg makes, so the window opens only for
    /// state that OnSendReg would accept at that moment.
    /// </summary>
    public void OnRegWindowActive()
    {
        // CPacketSender.network_manager is reached statically. The connection is checked first, so
        // a disconnected client gets the server message even when the name or address is also
        // missing.
        if (!CPacketSender.network_manager.is_connected())
        {
            // The message reports that connecting to the server failed.
            MyMsg.OnSystemMessage("서버 연결 실패");
            return;
        }

        // The comparison is with string.Empty only, so a name made only of spaces passes this
        // check and is sent as is.
        if (TextName.text == string.Empty)
        {
            // The message asks the user to enter a name.
            MyMsg.OnSystemMessage("이름을 입력하세요");
            return;
        }

        // -1 catches a level that OnSecond, OnThird or OnLast never recorded. An empty caption
        // catches a dropdown with no options; for example, an unmatched Second makes GetThirdList
        // return an empty list, and in that case the index is 0, not -1.
        if (iFirst == -1 || iSecond == -1 || iThird == -1 || 
            First.captionText.text == string.Empty || 
            Second.captionText.text == string.Empty ||
            Third.captionText.text == string.Empty)
        {
            // The message asks the user to select an address.
            MyMsg.OnSystemMessage("주소를 선택하세요");
            return;
        }

        // Activating a window that is already active has no further effect, so repeated calls are
        // harmless.
        RegWindow.SetActive(true);
      


    }

    /// <summary>
    /// Repeats every check from OnRegWindowActive, because the connection, the name field and the
    /// dropdowns can change while the window is open. It then sends the name with the three
    /// indices. The caption strings are not sent, so the receiver sees only positions in these
    /// tables, and reordering any list changes what an already sent index refers to.
    /// </summary>
    public void OnSendReg()
    {
        // The connection is checked again at send time, since it may have dropped after the window
        // opened.
        if(!CPacketSender.network_manager.is_connected())
        {
            MyMsg.OnSystemMessage("서버 연결 실패");
            return;
        }

        // The name may have been cleared after the window opened; an exactly empty text still
        // stops the send.
        if (TextName.text == string.Empty)
        {
            MyMsg.OnSystemMessage("이름을 입력하세요");
            return;
        }

        // This is the same address condition as OnRegWindowActive; a dropdown emptied after the
        // window opened is caught by its empty caption.
        if (iFirst == -1 || iSecond == -1 || iThird == -1 ||
            First.captionText.text == string.Empty ||
            Second.captionText.text == string.Empty ||
            Third.captionText.text == string.Empty)
        {
            MyMsg.OnSystemMessage("주소를 선택하세요");
            return;
        }

       
            // This is the only network call in the class. It passes TextName.text and iFirst,
            // iSecond and iThird in that order, and leaves local state unchanged; saving is done
            // separately by SetCityXML.
            CPacketSender.REG_REQ_SEND(TextName.text, iFirst, iSecond, iThird);
    }

    /// <summary>
    /// Copies the name, the three indices and the three captions onto the object returned by
    /// XmlDataManager.inst().GetChar(), then calls SetSaveData last so that it runs after every
    /// field is set. Each assignment makes its own GetChar() call, so the values land on one object
    /// only if that call returns the same one each time. No checks run here: called before any
    /// selection, it stores the -1 defaults.
    /// </summary>
    public void SetCityXML()
    {
        // The name field is stored as ID; the same text is sent as the name by OnSendReg.
        XmlDataManager.inst().GetChar().ID = TextName.text;
        XmlDataManager.inst().GetChar().iFirst = iFirst;
        XmlDataManager.inst().GetChar().iSecond = iSecond;
        XmlDataManager.inst().GetChar().iThird = iThird;

        // The captions are saved alongside the indices, so the saved data keeps both the positions
        // and the texts they showed when chosen.
        XmlDataManager.inst().GetChar().strFirst = strFirst;
        XmlDataManager.inst().GetChar().strSecond = strSecond;
        XmlDataManager.inst().GetChar().strThird = strThird;

        // This is called after all seven assignments, so it runs with the complete set of values.
        XmlDataManager.inst().SetSaveData();

    }

    void OnEnable()
    {

    }

	// Update is called once per frame
	void Update () {
	
	}
}
