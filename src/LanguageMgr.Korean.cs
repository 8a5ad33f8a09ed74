/*
 * Looks up the Korean display text for a numeric text id. The private GetKorean method of the
 * partial LanguageMgr component switches on iIndex and returns a string literal for each case from
 * 0 through 1855, and a single space for any other value. It reads and writes no fields, so the
 * result depends on the index alone and calls may come in any order. The ids fall into runs with
 * fixed strides: opponent introductions and fight dialogue, post-fight lines, job and training
 * chatter and cards, girlfriend conversations and profiles, shop, exchange and schedule text, the
 * tutorial script, loot names, tips and ending messages.
 */
using UnityEngine;
public partial class LanguageMgr : MonoBehaviour {

	/// <summary>
	/// Returns the text stored under iIndex through a single switch dispatch. A matching case
	/// returns its literal at once, so no later case is looked at. Any value without a case, for
	/// example -1 or 1856, falls to the default branch and yields one space character. No case in
	/// the switch returns a lone space, so a result equal to " " means the index has no entry.
	/// String literals are interned, so two calls with the same index return the same string
	/// instance and allocate nothing. Because the method is private, only members of LanguageMgr
	/// can call it.
	/// </summary>
	private string GetKorean(int iIndex)
	{
		// Position matters more than order of appearance. Every case number is written out by
		// hand, and related entries sit at fixed distances from each other, such as five apart for
		// opponents and nine apart for conversation exchanges. Adding a line in the middle of a
		// run means renumbering the later cases of that run by hand. The compiler rejects two
		// cases with the same number, but it cannot notice a gap or a run that has shifted by one.
		switch(iIndex)
		{
		// Id 0 is a standalone message telling the player the hero is too tired to fight and
		// should rest in the schedule. It lies outside the opponent runs, which start at 1, so the
		// opponent arithmetic below never produces 0.
		case 0 :

			return "너무 피곤해서 싸움을 할 수 없습니다. 스케줄에서 휴식을 해주세요.";
			break;
		// Ids 1 to 331 introduce 66 opponents, eleven for each of six stages. Each opponent has
		// five entries in this order: name, one-line profile, opening jab, the hero's reply, and
		// the opponent's retort. For opponent n, counted from 0, the name is at 2 + 5n for every n
		// from 1 up. The case n = 0 is the one exception: its name is at 1 because id 4 is used
		// for an extra speaker label. Example: n = 19 gives 2 + 95 = 97, and ids 98 to 101 carry
		// that opponent's profile and dialogue.
		case 1 : //이칠판
			return ("이칠판");
			break;
		case 2: //이칠판
			return ("수업시간에 자다가 걸린 죄로 1년째 주번을 하고있는 이칠판 그에게 초록칠판은 자부심이고 긍지이다.");
			break;
		case 3: //이칠판
			return ("야 칠판좀 지워봐 내가 손이 아프다 어제 밤에 열심히해서");
			break;
		// Id 4 holds only the word for "me", which the inline note tags as the user, so it works
		// as the hero's speaker label. Because of it, the first opponent spans six ids (1 to 6)
		// while each later opponent spans five. Any offset arithmetic therefore has to treat the
		// first opponent as a special case.
		case 4: //유저
			return ("나");
			break;
		case 5:
			return ("주번은 넌데...");
			break;
		case 6: //이칠판
			return ("너 내가 만만하냐? 어제 밤에 열심히해서 손목이 아프다니까!");
			break;
		case 7: //올백만
			return ("올백만");
			break;
		case 8: //올백만
			return ("어머니의 치맛바람으로 만들어진 전형적인 공부기계. 학원을 8개 다니는 것이 특징");
			break;
		case 9: //올백만
			return ("아 한문제 틀렸어 짜증난다 내 틀린문제 좀 니가 풀어봐라");
			break;
		case 10: //유저
			return ("음..%$$^.. 미안 모르겠어..");
			break;
		case 11: //올백만
			return ("패배자새끼. 너 커서 뭐 될려고 그러냐?");
			break;
		// From id 7 on, the five-entry pattern is regular. Here the name is at 12, the profile at
		// 13, the jab at 14, the hero's reply at 15 and the retort at 16, and the next name
		// follows at 17. The inline speaker notes are only comments and affect nothing. The
		// position inside the five-entry group is what shows who speaks.
		case 12: //김운반
			return ("김운반");
			break;
		case 13: //김운반
			return ("일진들의 빵셔틀, 늘 자신을 대행해줄 빵셔틀을 찾으러다니는 하이에나 같은 존재.");
			break;
		case 14://김운반
			return ("야 백원만이 빵사오라는데 니가 대신좀 사와라");
			break;
		case 15:
			return ("왜 백원만 심부름을 나한테 시키냐");
			break;
		case 16://김운반
			return ("니가 이제 내 빵셔틀이니까 새끼야!");
			break;
		case 17: //백원만
			return ("백원만");
			break;
		case 18: //백원만
			return ("싸움실력보다는 말빨과 개그능력으로 일진이 된 백원만. 긴머리를 좋아하지만 개그캐릭터 유지를 위해 늘 삭발을 감행하는것이 특징");
			break;
		case 19: //백원만
			return ("야 빵좀 사와봐");
			break;
		case 20: //유저
			return ("운반이가 아프니까 이제 나냐?");
			break;
		case 21: //백원만
			return ("개소리야 그냥 빵좀 사와 꼬붕놈아!");
			break;
		case 22: //난천원
			return ("난천원");
			break;
		case 23: //난천원
			return ("남의 사정을 절대 봐주지 않는, 자비란 찾아볼 수 없는 전형적인 일진 동전보다 지폐를 좋아하는 것이 특징");
			break;
		case 24: //난천원
			return ("니가 백원만 때렸지? 천원가꼬와서 바짝 엎드려라");
			break;
		// Some hero replies set up callbacks in the post-fight lines. The sum of money named here
		// comes back at id 341, where the same figure is used in a joke about making change.
		// Nothing ties the two literals together, so editing the number in one place leaves the
		// other out of step.
		case 25: //유저
			return ("920원 밖에 없는데 이걸로 안될까?");
			break;
		case 26: //난천원
			return ("난 천원단위로만 받아..");
			break;
		case 27: //이아름
			return ("이아름");
			break;
		case 28: //이아름
			return ("축구를 좋아하지만 시력이 좋지않아 늘 후보신세인 축구부 아름이.");
			break;
		case 29: //이아름
			return ("나보다 못생긴게 앞에서 깝치네");
			break;
		case 30: //유저
			return ("나보고 하는 말이야?");
			break;
		case 31: //이아름
			return ("사커킥으로 얼굴더 뭉개줄까?");
			break;
		case 32: //최태풍
			return ("최태풍");
			break;
		case 33: //최태풍
			return ("온가족이 운동선수 출신의 환경에서 자라 어쩔수 없이 축구부에 들어간 최태풍. 하지만 그의 꿈은 찰리채플린과 같은 개그맨이다.");
			break;
		case 34: //최태풍
			return ("니가 우리 후배 때렸냐?");
			break;
		case 35: //유저
			return ("이아름이 먼저 시비를 걸었어");
			break;
		case 36: //최태풍
			return ("(부들부들).. 그래도 후배를 때린건 축구부 명예의 실추다 갚아주마");
			break;
		case 37: //감백호
			return ("감백호");
			break;
		case 38: //감백호
			return ("로커를 꿈꾸는 농구부 감백호, 그에게 치명적인 단점은 사오정 귀");
			break;
		// From id 39 on, the inline speaker notes stop, but the layout does not change. Id 37 is
		// the name of opponent n = 7, since 2 + 5 × 7 = 37. Its profile is at 38, its jab at 39,
		// the hero's reply at 40 and its retort at 41.
		case 39:
			return ("난 농구부인데 니가 나보고 축구를 못하게 생겼다면서?");
			break;
		case 40:
			return ("뜬금없이 뭔소리야!");
			break;
		case 41:
			return ("왼손을 거들뿐이다 덤벼랏!");
			break;
		case 42:
			return ("서꼬마");
			break;
		case 43:
			return ("어릴적부터 집안에 사랑을 많이 받고 자란 서꼬마. 그래서 싫은소리를 들으면 참지를 못하는 성격.");
			break;
		case 44:
			return ("니가 감백호 때리고나서 나보고 키작다면서?");
			break;
		case 45:
			return ("아놔.. 농구부애들은 뭐가이리 단순한거야?");
			break;
		case 46:
			return ("아니아니.. 그게아니라 키작다면서!! 갈!!!");
			break;
		case 47:
			return ("학교짱");
			break;
		case 48:
			return ("권력을 지키기 위해 10년째 고등학교를 다니고 있는 학교짱 아무도 그의 이름을 모르는것이 특이사항");
			break;
		case 49:
			return ("날 넘어설 준비가 되었나 보자꾸나");
			break;
		case 50:
			return ("뭘 넘어서란거야..");
			break;
		case 51:
			return ("허허 한판뜨기 좋은 날씨군..");
			break;
		case 52:
			return ("전학생");
			break;
		case 53:
			return ("학기마다 전학을 다니며 짱 따먹기를 하는 의문의 전학생.");
			break;
		case 54:
			return ("진정한 학교짱을 가려보자");
			break;
		case 55:
			return ("내가 이미 학교 짱인데?");
			break;
		case 56:
			return ("아직 아니야..");
			break;
		// Id 57 opens the second block of eleven opponents, whose dialogue moves to a university
		// setting. With n = 11 the formula gives 2 + 5 × 11 = 57. The block ends with the retort
		// at 111, and id 112 (n = 22) opens the third block.
		case 57:
			return ("엄총대");
			break;
		case 58:
			return ("나서길 좋아하는 성격으로 자발적으로 과대가 된 엄총대. 권력에 순응을 잘하는것이 특징.");
			break;
		case 59:
			return ("오늘 개강총회인데 전원 다 참석해라 참석안하면 영구제명이다");
			break;
		case 60:
			return ("오늘 할아버지 제사입니다.");
			break;
		case 61:
			return ("할아버지 제사보다 중요한게 개강총회다..");
			break;
		case 62:
			return ("나빨대");
			break;
		case 63:
			return ("축제때마다 일일호프로 한 몫 챙기는 나빨대 미모는 그녀의 가장 강력한 무기다.");
			break;
		case 64:
			return ("오빠 저희 일일호프에서 술좀 먹었는데 오셔서 계산좀해주세요");
			break;
		case 65:
			return ("지금 삼천원 밖에 없는데...");
			break;
		case 66:
			return ("오빠 그렇게 거지처럼 다니면 후배들이 오빠 안좋아해요");
			break;
		case 67:
			return ("한공기");
			break;
		case 68:
			return ("부학회장 한공기, 마이클킴의 오른팔");
			break;
		case 69:
			return ("이번 신입생 오티비는 38만원이니까 참석하던 불참하던 다 내도록해");
			break;
		case 70:
			return ("다른과는 10만원데 왜 우린 38만원입니까?");
			break;
		case 71:
			return ("어느과가 10만원이야 유언비어로 과에 분란만들지말아라");
			break;
		case 72:
			return ("마이클킴");
			break;
		case 73:
			return ("전당포집 아들로 샘이 빠르고 두뇌회전이 빨라 학회장이 된 마이클킴 학교를 다니면서 돈을 벌고 있는것이 특징");
			break;
		case 74:
			return ("야 학회비 안내? 학기마다 내야지 과생활 안할꺼야?");
			break;
		case 75:
			return ("학회비는 한번만 내는거 아닌가요?");
			break;
		case 76:
			return ("우리과는 끈끈하기 때문에 학기마다 내야해 존만아");
			break;
		case 77:
			return ("전국구");
			break;
		case 78:
			return ("초등학교부터 대학까지 10년이상 체육부장을 역임한 전국구 그에게 가장 중요한 날은 체육대회이다.");
			break;
		case 79:
			return ("체육대회가 코앞이다. 이유불문하고 다 모여서 체육대회연습하자");
			break;
		case 80:
			return ("저는 불참하겠습니다");
			break;
		case 81:
			return ("이유불문이라고 했다. 과의 기강이 헤이해졌구만 따라와");
			break;
		case 82:
			return ("나공익");
			break;
		case 83:
			return ("공익근무요원으로 군복무를 하였지만 해병대인 척하고 다니는 나공익. 해병대 관련 물품을 모으는 밀덕");
			break;
		case 84:
			return ("해병대 지원했냐? 지원하러 형이랑 가자");
			break;
		case 85:
			return ("싫은데요");
			break;
		case 86:
			return ("빠져가지고 안되겠어 정신교육좀 받자");
			break;
		case 87:
			return ("허약골");
			break;
		case 88:
			return ("가진 능력에 비해 센 척을 잘하는 스타일. 체육교육과에 대한 사명감으로 늘 사람들을 가르치려함.");
			break;
		case 89:
			return ("너 몇학번인데 감히 날 똑바로 쳐다보냐");
			break;
		case 90:
			return ("안쳐다봤는데..");
			break;
		case 91:
			return ("어디서 반말이야 감히 체교과 15학번한테!!");
			break;
		case 92:
			return ("정범준");
			break;
		case 93:
			return ("뺀질뺀질한 성격으로 호시탐탐 후배들의 등꼴을 빼먹는 기회를 노리는 복학생.");
			break;
		case 94:
			return ("후배님 노트필기한 것좀 보여줘 봐");
			break;
		case 95:
			return ("여기....");
			break;
		case 96:
			return ("뭐야 백지잖아 이 꼴통새끼 선배를 능멸해!?");
			break;
		case 97:
			return ("백조교");
			break;
		case 98:
			return ("교수를 꿈꾸면서 과사무실 조교생활을 시작한 백조교. 군대 전역한지 4년이 지났지만 아직 군대와 사회를 구분 못하는 것이 특징");
			break;
		case 99:
			return ("야 너 과사무실에서 내 일좀 오늘 도와주라 밤새면돼");
			break;
		case 100:
			return ("저 내일 시험이라 시험끝나고 도와드리면 안될까요?");
			break;
		case 101:
			return ("빠져가지고.. 까라면 까야지 임마!!");
			break;
		case 102:
			return ("나사업");
			break;
		case 103:
			return ("조직폭력배 출신으로 학교를 장악하기 위해 부정적인 방법으로 총학생회장에 당선된 나사업.");
			break;
		case 104:
			return ("내년부터 반값등록금 실현을 위해 등록금을 두배로 올리겠습니다.");
			break;
		case 105:
			return ("말이야 막걸리야?");
			break;
		case 106:
			return ("막걸리가....대바기다...");
			break;
		case 107:
			return ("김교련");
			break;
		case 108:
			return ("교련복을 입고 선도부를 자처하는 김교련. 그의 취미는 쓰래기줍기.");
			break;
		case 109:
			return ("거기 복장불량 생각불량 행동불량 거기섯!");
			break;
		case 110:
			return ("여기 대학교인데 무슨소리야?");
			break;
		case 111:
			return ("넌 고등학교 부터 지금까지 변한게 하나도 없구나... 엎드렷!");
			break;
		// Id 112 opens the third block of eleven opponents, set in the neighbourhood. The block's
		// names are at 112, 117, 122 and so on up to 162, and its last retort is at 166.
		case 112:
			return ("김마켓");
			break;
		case 113:
			return ("대기업 과장 출신으로 명예퇴직 후 아버지의 슈퍼를 이어받아 운영중인 슈퍼아재 김마켓.");
			break;
		case 114:
			return ("니가 빵 훔쳤지? 느그아버지 모하시노");
			break;
		case 115:
			return ("아닌데요? 우리아버지 뭐하는지 왜중요해요?");
			break;
		case 116:
			return ("빵은 빵으로 갚는거야 이리와 죽빵이다.");
			break;
		case 117:
			return ("폰파리");
			break;
		case 118:
			return ("매장 앞을 지나가는 사람들을 파리처럼 집요하게 따라붙어 폰을 판매하는 핸드폰판매사");
			break;
		case 119:
			return ("거기~ 어이~ 일로와서 핸드폰 10개만 사봐봐!!");
			break;
		case 120:
			return ("아니 핸드폰을 누가 10개가 필요합니까?");
			break;
		case 121:
			return ("목에도 걸고 가방에도하나 넣고 손에도 들고 좋잖아 그냥좀 사!!");
			break;
		case 122:
			return ("안대도");
			break;
		case 123:
			return ("절도 전과 14범의 좀도둑, 계량한복을 입고 다니는 것이 특징");
			break;
		case 124:
			return ("헛 학생 난 못본걸로 해줘^^");
			break;
		case 125:
			return ("우리집에서 나오셨는데요?");
			break;
		case 126:
			return ("ㅎㅎ 학생 그래도 못본걸로 해줘^^");
			break;
		case 127:
			return ("최시비");
			break;
		case 128:
			return ("배달알바를 본업으로 하고, 동네주민들 삥을 뜯어 장물판매가 부업이다. 그냥 동네양아치.");
			break;
		case 129:
			return ("야 너 시계좋아보인다? 내가 더 어울릴 것 같은데?");
			break;
		case 130:
			return ("저 시계 안찼는데요..?");
			break;
		case 131:
			return ("어 그래~ 형한테 시계하나 바치란 뜻이야^^");
			break;
		case 132:
			return ("올라타");
			break;
		case 133:
			return ("텍트부터 시작된 그의 10년 폭주족인생은 22살이 된 지금 전성기이다. 도로 위의 무법자");
			break;
		case 134:
			return ("야 걸리적거리지말고 비켜 존만아");
			break;
		case 135:
			return ("여기 인도인데..");
			break;
		case 136:
			return ("너 방금 뭐라고했냐? 내가 가는길이 도로의 법이다!!");
			break;
		case 137:
			return ("뽀빠이");
			break;
		case 138:
			return ("유년시절 화려한 말빨과 원만한 대인관계의 소유자인 그의 적성을 십분 발휘하는 직업을 가진 웨이터 뽀빠이.");
			break;
		case 139:
			return ("헤헤 형님 오늘밤 제가 책임지겠습니다. 니 지갑을 개색히야");
			break;
		case 140:
			return ("저보다 형이신거 같은데..");
			break;
		case 141:
			return ("카악~퉤! 뭐여! 한번 해보자는겨!!!");
			break;
		case 142:
			return ("이일수");
			break;
		case 143:
			return ("학창시절 친구들의 삥을 뜯으며 하루하루 돈을 받는게 좋았던 이일수 이제 그는 어엿한 대부업 종사자이다.");
			break;
		case 144:
			return ("커피숍 도장만 찍지말고 나와 같이 일수도장 찍어보자.");
			break;
		case 145:
			return ("저는 그냥 커피마실게요.");
			break;
		case 146:
			return ("마 니 얼굴에 손도장하나 찍어삐까?");
			break;
		case 147:
			return ("김반달");
			break;
		case 148:
			return ("학교 일진출신으로 고등학교 시절 일찌감치 조직세계에 스카웃된 엘리트 건달. 단순한 생각과 빠른 실행력으로 조직에서 이쁨 받는 중.");
			break;
		case 149:
			return ("이 색히가 형님보면 인사를 해야지");
			break;
		case 150:
			return ("저 아세요?");
			break;
		case 151:
			return ("허허 이놈보소.. 요즘애들은 인사성이 없네");
			break;
		case 152:
			return ("보름달");
			break;
		case 153:
			return ("김반달의 사촌형, 말보다 주먹이 앞서는 성격 현재 단란주점 삼촌을 맡고 있다.");
			break;
		case 154:
			return ("니가 반달이 때렸냐?");
			break;
		case 155:
			return ("반달이가 누군데요?");
			break;
		case 156:
			return ("반달이가 누구냐고? 보자보자하니까 내가 보자기로보이냐!");
			break;
		case 157:
			return ("백주폭");
			break;
		case 158:
			return ("이 지역의 밤의 실세, 조직폭력배 우두머리 술만 먹으면 개가되는 스타일.");
			break;
		case 159:
			return ("아 술한잔 하니까 너와 겨루고 싶네");
			break;
		case 160:
			return ("취하신거 같은데 집에 들어가시죠..");
			break;
		case 161:
			return ("아니얌아니얌 난 안취했엉 너랑 싸울수있엉");
			break;
		// Id 162 returns the same name as id 107, and ids 272 and 327 repeat it again. Each one is
		// a separate literal, so changing one copy leaves the others as they were.
		case 162:
			return ("김교련");
			break;
		case 163:
			return ("우리동네에 늘 존재하는 김교련 그의 정체는 무엇일까?");
			break;
		case 164:
			return ("헤헤..너 복장좋아! 행동 좋아! 딱 내스타일이야 흐흐..");
			break;
		case 165:
			return ("뭐야..교련아 너 혹시... 바보였어?");
			break;
		case 166:
			return ("으으..나 바보아냐!! 엄마가 천재랬어!! 으아아 똥쌀꺼야");
			break;
		// Ids 167 to 221 form the fourth block of eleven (n = 33 to 43), set in heaven. Most of
		// its names repeat a first-block name five ids apart in the same order; for example 202 (n
		// = 40, 2 + 200) repeats the name at 37. A few, such as 192 and 197, add a title in front
		// of the earlier name.
		case 167:
			return ("이칠판");
			break;
		case 168:
			return ("열심히 칠판을 닦은 공로를 인정받아 칠판천사가 된 이칠판");
			break;
		case 169:
			return ("이 칠판은 너와 내가 함께 지우기 위한 하느님의 뜻이야..");
			break;
		case 170:
			return ("이번주 주번은 넌데?");
			break;
		case 171:
			return ("이건 주님의 뜻이야... 영원히 칠판~");
			break;
		case 172:
			return ("올백만");
			break;
		case 173:
			return ("어머니의 치맛바람으로 천사가 되었지만 아직도 예전 습관이 남아 공부에 집착하는 스타일");
			break;
		case 174:
			return ("착한일을 많이 하니 이번에 올백점을 맞았네?");
			break;
		case 175:
			return ("와 백만아 너의 성적 비결이 뭐니?");
			break;
		case 176:
			return ("기도를 많이하고 학원과 과외를 많이 다녀야지 바보야^^");
			break;
		case 177:
			return ("김운반");
			break;
		case 178:
			return ("빵을 운반하였지만 이제 착한 마음을 운반하고 싶은 운반천사 김운반");
			break;
		case 179:
			return ("빵 먹고 싶은 사람? 나한테 이야기해 내가 다녀올께");
			break;
		case 180:
			return ("운반아 빵셔틀이제 그만해");
			break;
		case 181:
			return ("니가 뭔데 나의 선의를 무시해?");
			break;
		case 182:
			return ("백원만");
			break;
		case 183:
			return ("백원의 소중함을 아는 마음으로 인해 하늘이 감동해서 백원천사가 된 원만이");
			break;
		case 184:
			return ("친구들아 내가 너희들한테 뺏은 백원들로 불우이웃돕기 성금을 냈어!");
			break;
		case 185:
			return ("그래도 돈을 뺏어서 성금을 낸건 옳지않아");
			break;
		case 186:
			return ("미안해 그런데 돈을 가장 적게 낸 니가 할 말은 아닌거 같은데?");
			break;
		case 187:
			return ("난천원");
			break;
		case 188:
			return ("과거 친구들을 괴롭히던 나쁜 일들을 진정으로 참회하여 가까스로 천사가 된 난천원");
			break;
		case 189:
			return ("아 준비물 값이 모자란데 조금 빌려줄 수 있어?");
			break;
		case 190:
			return ("나 오백원 있는데 이거라도 보태");
			break;
		case 191:
			return ("난 천원 단위로만 받아..");
			break;
		case 192:
			return ("후보천사 이아름");
			break;
		case 193:
			return ("축구를 좋아하지만 시력때문에 늘 후보신세였던 아름이의 한이 하늘에 닿아 축구천사가 되었다.");
			break;
		case 194:
			return ("친구야! 축구공좀 이리로 차줄 수 있겠니?");
			break;
		case 195:
			return ("알겠어 잘 받아~!");
			break;
		case 196:
			return ("푸핫, 의외인데? 이거 완전 개발이네?");
			break;
		case 197:
			return ("개그천사 최태풍");
			break;
		case 198:
			return ("축구보다 개그에 관심있던 최태풍은 부단히 노력한 끝에 간신히 개그천사후보생이다.");
			break;
		case 199:
			return ("동생이 형을 엄청 좋아하면 뭔지알아? 형광펜이야!");
			break;
		case 200:
			return ("요즘 연구하는 아재개그야?");
			break;
		case 201:
			return ("넌 그냥 내가 말만하면 행복하게 웃으면 되는거야^^");
			break;
		case 202:
			return ("감백호");
			break;
		case 203:
			return ("로커를 포기한 후 부모님에 뜻에따라 농구에 전념한 끝에 농구슛천사가 된 감백호");
			break;
		case 204:
			return ("아 요즘 따라 슛이 잘 안들어가네. 어떻게 해야 더 잘 할 수 있을까?");
			break;
		case 205:
			return ("힘내 넌 잘할 수 있을꺼야");
			break;
		case 206:
			return ("충고는 고마운데 너 같은 애한테 들을 소리는 아닌거 같아^^");
			break;
		case 207:
			return ("서꼬마");
			break;
		case 208:
			return ("어릴적 사랑을 많이 받아 곱게자란 서꼬마는 시기와 질투를 담당하는 작고 귀여운 꼬마천사가 되었다.");
			break;
		case 209:
			return ("와 진짜 넌 요즘에 인기가 정말 많은 것 같아서 부럽다 친구야^^");
			break;
		case 210:
			return ("나? 무슨 인기? 혹시 여자?");
			break;
		case 211:
			return ("아니아니..요즘 학교에서 너 팰려고 벼르고 있는 애들이 한둘이 아니란거지");
			break;
		case 212:
			return ("학교짱");
			break;
		case 213:
			return ("고등학교를 10년 넘게 다닌 경험으로 학생들의 진학상담을 해주는 상담천사 학교짱");
			break;
		case 214:
			return ("넌 아직 애벌레이지만 곧 멋진 나비가 될꺼야");
			break;
		case 215:
			return ("내가 잘 될꺼라는 뜻이지?");
			break;
		case 216:
			return ("아니 넌 아직 벌레라는 뜻이야. 충!");
			break;
		case 217:
			return ("전학생");
			break;
		case 218:
			return ("여러 학교를 전학다니며 각 학교마다 특성을 꿰고 있는 공로를 인정받아 학교 감별 천사가 된 의문의 전학생");
			break;
		case 219:
			return ("이학교는 조금만 고치면 학교 수준이 올라갈 것 같아");
			break;
		case 220:
			return ("무엇을 고쳐야 하는데?");
			break;
		case 221:
			return ("간단해 너가 퇴학당하는거야");
			break;
		// Ids 222 to 276 are the fifth block (n = 44 to 54), set in hell. Its names repeat those
		// of the second block in the same order, so each name here is 165 ids above its
		// second-block match: 222 matches 57, 267 matches 102 and 272 matches 107.
		case 222:
			return ("엄총대");
			break;
		case 223:
			return ("험난한 지옥에서도 자진해서 과대가된 엄총대 지옥에서도 권력욕심을 버리지 못한 것이 특징");
			break;
		case 224:
			return ("크크크..오늘은 지옥에서 맞이하는 첫 번째 개강총회다 필히 참석해!");
			break;
		case 225:
			return ("오늘 할아버지 제사 입니다.");
			break;
		case 226:
			return ("그렇다면 할아버지까지 만날 수 있겠군!");
			break;
		case 227:
			return ("나빨대");
			break;
		case 228:
			return ("지옥에는 축제가 없으니 시무룩한 나빨때 그녀의 생존 전략은 이제 점심시간");
			break;
		case 229:
			return ("꺅꺄까가! 오빠 점심 같이먹어요^^ 동기 여자애들 10명만 같이 부를께요");
			break;
		case 230:
			return ("지옥에서도 밥 먹을 수 있어?");
			break;
		case 231:
			return ("오빠! 지금 오빠랑 밥먹을려고 헬게이트 레스토랑 예약했는데 쪼잔하게 왜이래요?");
			break;
		case 232:
			return ("한공기");
			break;
		case 233:
			return ("지옥에서도 학연은 뭉쳐야한다는 논리를 가지고 있는 한공기 이러한 사고방식으로 지옥에서도 부학회장 역임");
			break;
		case 234:
			return ("하하! 이번에 오티는 엠티처럼 전학년 다 참석해 이것들아!");
			break;
		case 235:
			return ("전학년 다 참석? 오티비는 얼마야?");
			break;
		case 236:
			return ("38만원");
			break;
		case 237:
			return ("마이클킴");
			break;
		case 238:
			return ("억만금을 줘도 지옥행을 피할 수 없었던 마이클킴 지옥에 떨어졌으니 돈이라도 벌어보자는 심보로 사는 중.");
			break;
		case 239:
			return ("자 다들! 지옥에 왔으니 학회비도 새로 걷어야겠지?");
			break;
		case 240:
			return ("아니 학회비 냈다니까 이양반이 진짜..");
			break;
		case 241:
			return ("그건 여기 오기 전 이야기고.. 지옥이 얼마나 살기 팍팍한데!");
			break;
		case 242:
			return ("전국구");
			break;
		case 243:
			return ("도박에 눈을 떠 지옥에 오게된 전국구 도박과 스포츠를 접목시킨 방법으로 현재 지옥체육대회를 준비 하고있다.");
			break;
		case 244:
			return ("이번 지옥 체육대회 하이라이트는 누가 이길지 배팅하는 게임!! 신나겠지?");
			break;
		case 245:
			return ("이건 도박 아닌가요?");
			break;
		case 246:
			return ("스포츠의 위상을 떨어뜨리는 개소리구나.");
			break;
		case 247:
			return ("나공익");
			break;
		case 248:
			return ("공익인데 해병대라고 거짓말을 하고 다닌 벌로 지옥에 오게된 나공익 하지만 아직도 정신 못차리는 중.");
			break;
		case 249:
			return ("형이 말이야 이번에 해병전우회 가입할껀데 너는 나랑 무조건 같이가는거다!");
			break;
		case 250:
			return ("지옥에는 그런거 없어..");
			break;
		case 251:
			return ("야 우리 둘이 만들면 다른 애들이 다 가입할려고 날릴껄?");
			break;
		case 252:
			return ("허약골");
			break;
		case 253:
			return ("보충제에 스테로이드와 불법 약물을 과다투여해서 몸을 소중히 쓰지 못한 죄로 지옥에 온 허약골");
			break;
		case 254:
			return ("야 어제 보충제 먹고 운동해서 가슴 펌핑된거 봐봐!");
			break;
		case 255:
			return ("어디가 펌핑되었다는 거야?");
			break;
		case 256:
			return ("감히 어딜 쳐다봐!! 너 이거 시선강간이거 몰라?");
			break;
		case 257:
			return ("정범준");
			break;
		case 258:
			return ("정범준에게 당한 후배들의 탄원서로 인해 지옥행 급행열차에 막차를 타고 오게된 복학생 정범준");
			break;
		case 259:
			return ("후배님! 저번시간에 염라대왕님이 내준 문제 받아적은거 있어?");
			break;
		case 260:
			return ("여기..");
			break;
		case 261:
			return ("역시는 역시다.. 이번에도 백지네? 그럼 싸워야지?");
			break;
		case 262:
			return ("백조교");
			break;
		case 263:
			return ("건수만 생기면 군기를 잡을려고 하는 죄로 지옥에 가게된 백조교 그의 꿈은 지옥의 조교라 불리는 것.");
			break;
		case 264:
			return ("어이 거기! 지옥에서는 각잡고 똑바로 다녀야 한다고!");
			break;
		case 265:
			return ("왜 그렇게 다녀야 하나요?");
			break;
		case 266:
			return ("훗 모르겠어? 지옥은 까라면 까야하는 곳이야!");
			break;
		case 267:
			return ("나사업");
			break;
		case 268:
			return ("대학교를 장악해 금전적 이득을 취한죄로 지옥에 오게된 나사업 이곳에서도 대학교를 만들고 꾸준히 사업 성행 중이다.");
			break;
		case 269:
			return ("등록금은 작년과 동일하게 가지만 이번엔 학생발전기금을 내야합니다.");
			break;
		case 270:
			return ("학생발전기금의 취지는 무엇인가요?");
			break;
		case 271:
			return ("이번에 나의 차를 SUV로 바꿀려고 하기 때문입니다.");
			break;
		case 272:
			return ("김교련");
			break;
		case 273:
			return ("교련복을 입고 사람들에게 위압감을 준 이유로 지옥에온 김교련 그러나 그는 정작 왜 이곳에 온지 모른다.");
			break;
		case 274:
			return ("핫둘! 핫둘! 영차! 영차! 영차!");
			break;
		case 275:
			return ("교련아 뭐해?");
			break;
		case 276:
			return ("엇! 행동불량 생각불량! 불량과자다!");
			break;
		// Ids 277 to 331 are the sixth and last block (n = 55 to 65), set in space. Its names
		// repeat the third block's at the same offset of 165: 277 matches 112, 317 matches 152 and
		// 327 matches 162. The retort at 331 is the last opponent entry, and the post-fight lines
		// begin right after it.
		case 277:
			return ("김마켓");
			break;
		case 278:
			return ("우주에서도 마트를 운영하게 된 김마켓은 요즘 빵이 잘팔려서 우주빵을 개발 중");
			break;
		case 279:
			return ("빵은.. 우주고 우주는 빵이다..");
			break;
		case 280:
			return ("네?");
			break;
		case 281:
			return ("우주 그 자체가 빵이고 너는 나한테 죽빵이다.");
			break;
		case 282:
			return ("폰파리");
			break;
		case 283:
			return ("핸드폰의 시대가 끝난 우주에서 여전히 집요하게 폰을 판매하고 있는 우주폰판매사");
			break;
		case 284:
			return ("우리 핸드폰은 뇌 속에 넣을 수 있다.");
			break;
		case 285:
			return ("그게 가능해?");
			break;
		case 286:
			return ("불가능은 없다. 인식 시스템 가동!");
			break;
		case 287:
			return ("안대도");
			break;
		case 288:
			return ("텔레포트 기술을 고가에 구입해서 좀도둑의 영역을 넓혀가고 있는 안대도.");
			break;
		case 289:
			return ("학생, 이번엔 진짜 못 본걸로 해줘");
			break;
		case 290:
			return ("또 저희집에서 나오시네요?");
			break;
		case 291:
			return ("그래? 텔레포트 기능썼는데 또 니네집이네?");
			break;
		case 292:
			return ("최시비");
			break;
		case 293:
			return ("텔레포트의 등장으로 배달 업계는 사라지고 결국 일자리를 잃게된 우주양아치");
			break;
		case 294:
			return ("요즘 외계인애들 장물이 더 쏠쏠하던데 너 외계인이지?");
			break;
		case 295:
			return ("나 지구인이야 사람이라고!");
			break;
		case 296:
			return ("안드로메다인 처럼 생긴게 딱 외계인데? 시계 좋아보이네 형 한 번 차볼께.");
			break;
		case 297:
			return ("올라타");
			break;
		case 298:
			return ("아무도 휘발유로 움직이는 오토바이를 타지 않는다. 우주광물원료로 움직이는 우주형 오토바이만이 거리를 지배한다. 그 중심에는 여전히 올라타가 있다.");
			break;
		case 299:
			return ("어이 거기! 내가 신기한 오토바이 묘기 보여줄까?");
			break;
		case 300:
			return ("고맙지만 사양하겠습니다.");
			break;
		case 301:
			return ("그래? 내 앞바퀴로 니 머리통이 날라가는 묘기인데?");
			break;
		case 302:
			return ("뽀빠이");
			break;
		case 303:
			return ("웨이터에서 외계인과 지구인을 연결 시켜주는 커플 전도사로 전직한 뽀빠이.");
			break;
		case 304:
			return ("행님! 오랜만입니다. 다리가 8개인 새끈한 외계인언니 있는데 소개해드릴까요?");
			break;
		case 305:
			return ("나 좋아하는 사람 있어");
			break;
		case 306:
			return ("에이 사람 따위와 외계인이랑 같습니까? 종족 자체가 다른데!");
			break;
		case 307:
			return ("이일수");
			break;
		case 308:
			return ("대부업 성공 후 우주에서 정치인으로 발돋음 하기 위해 현재 이미지 세탁 중인 이일수");
			break;
		case 309:
			return ("우주 정치는 모든 종족들이 분열되지 않고 화합해야 합니다!");
			break;
		case 310:
			return ("어? 일수형! 일수형 맞지?");
			break;
		case 311:
			return ("엇! 아닙니다! 저는 우주명 투에니원 워터 라고 합니다.");
			break;
		case 312:
			return ("김반달");
			break;
		case 313:
			return ("동네 건달에서 큰 꿈을 안고 우주로 진출하여 우주건달을 꿈꾸는 김반달");
			break;
		case 314:
			return ("이번에 헐키 휘트니스 접수할려고 하는데 거기 월수익이 얼마냐?");
			break;
		case 315:
			return ("우리 스승님을 모욕하지마");
			break;
		case 316:
			return ("헐키 접수하기 전에 너부터 박살내야겠다.");
			break;
		case 317:
			return ("보름달");
			break;
		case 318:
			return ("사촌동생 반달이와 함께 우주진출을 하였지만 수익이 예전만 못해 현재 화가 많이 난 상태");
			break;
		case 319:
			return ("아오! 그냥 막 화가나! 인사안하냐 형한테?");
			break;
		case 320:
			return ("아! 네 안녕하세요.");
			break;
		case 321:
			return ("인사를 똑바로 안하네? 우주애들은 이렇게 버르장머리가 없나!");
			break;
		case 322:
			return ("백주폭");
			break;
		case 323:
			return ("어두운 밤 생활을 청산하고 우주에서 이자카야를 운영하는 술집사장님");
			break;
		case 324:
			return ("이랏샤이마세!! 손님 저도 술한잔만 주세요^^");
			break;
		case 325:
			return ("어디서 많이 뵌분 같은데.. 자! 한잔만 하세요");
			break;
		case 326:
			return ("술먹으니 예전생활이 떠오르넴 너랑 싸울꺼얌");
			break;
		case 327:
			return ("김교련");
			break;
		case 328:
			return ("우리동네에 늘 존재하는 김교련이 혹독한 지옥생활을 마친 후 마침내 우주 입성");
			break;
		case 329:
			return ("우주에서 똥싸면 하늘에 둥둥 떠 다닌다?");
			break;
		case 330:
			return ("교련아..");
			break;
		case 331:
			return ("일로와바 내가 구름같이 생긴 똥 만들어줄께");
			break;
		// Ids 332 to 397 hold two short post-fight lines for each of the first 33 opponents, in
		// the same order as the introductions, so opponent n has its pair at 332 + 2n. Example: n
		// = 19 gives 370 and 371, the pair for the opponent named at 97. In that pair and in 334
		// and 335, the first line gloats and the second concedes.
		case 332:
			return ("칠판 지우고 지우개도 털어와 ㅋㅋ");
			break;
		case 333:
			return ("칠판은 이 이칠판님에게 맡기라구~ 하하^^");
			break;
		case 334:
			return ("넌 도대체 잘하는게 뭐냐?");
			break;
		case 335:
			return ("으..분해..엄마한테 태권도학원 보내달라고할꺼야..");
			break;
		case 336:
			return ("야! 내빵도 이제 니가사와");
			break;
		case 337:
			return ("먹고싶은 빵있어? 내가 다녀올께^^");
			break;
		case 338:
			return ("백원 더러워서 안받는다! 힝..");
			break;
		case 339:
			return ("오늘부터 우리는 100원씩 주는 사이^^");
			break;
		case 340:
			return ("내일부터 하루에 천원씩 가져와라 낄낄..");
			break;
		// Id 341 is the payoff of the reply at 25. It uses the same sum of money, so the two texts
		// read together only while their figures match.
		case 341:
			return ("920원 주면 1920원으로 거슬러줄까?ㅠㅠ");
			break;
		case 342:
			return ("에휴 못생긴놈.. 다음부터 나 쳐다보지도말아라..");
			break;
		case 343:
			return ("안경낀사람 때리면 살인미수인거 몰라? 흐어엉ㅠㅠ");
			break;
		case 344:
			return ("다신 축구부를 함부로 보지 말아라..");
			break;
		case 345:
			return ("이제 축구부는 니꺼다..우리애들 잘 부탁한다.");
			break;
		case 346:
			return ("넌 이제 농구부원들 보면 90도로 인사하도록해");
			break;
		case 347:
			return ("흐어엉.왼손이 움직이질 않아..ㅠㅠ");
			break;
		case 348:
			return ("내가 임마! 키가 있는데! 너한테 지겠냐?");
			break;
		case 349:
			return ("아니..그게아니라..내가 미안하다고..");
			break;
		case 350:
			return ("언제든 도전을 받아주지!");
			break;
		case 351:
			return ("이제 싸움판을 떠났으니 수능공부를 해야겠군");
			break;
		case 352:
			return ("이학교도 별볼일 없네");
			break;
		case 353:
			return ("니가 학교 짱이다 멋진녀석 데헷.");
			break;
		case 354:
			return ("제사든 칠순잔치든 개강총회보다 중요한게 있다고 생각하냐!");
			break;
		case 355:
			return ("제사는 가도 좋은데.. 다음부터는 빠지지마..");
			break;
		case 356:
			return ("오빠는 여자한테도 지는 찐따네요?");
			break;
		case 357:
			return ("다른오빠 부를꺼니까 너 딱 기다려");
			break;
		case 358:
			return ("너처럼 과에 분란만드는 놈들은 이렇게 초장부터 잡아야하지 낄낄..");
			break;
		case 359:
			return ("오늘 부터 오티비는 3만5천원임을 선포한다!");
			break;
		case 360:
			return ("니네집 그지야? 학회비 얼마나된다고 그걸 못내겠다고 그러는거야?");
			break;
		case 361:
			return ("학회비 너는.. 한번만 내..그냥..나머진 내가내줄께..");
			break;
		case 362:
			return ("체육대회에 필요한 근육을 제외한 곳만 타격을 입혔으니 넌 참석이닷!");
			break;
		case 363:
			return ("형이 말야.. 너가 싫어서 때린게 아니라 과의 기강때문에 그런거야..");
			break;
		case 364:
			return ("자 이제 해병대 곤조가를 배워보도록 하자^^");
			break;
		case 365:
			return ("더 이상 때리지마.. 나 사실 해병대아니란말야!!");
			break;
		case 366:
			return ("이거 완전 약골이네 약골..");
			break;
		case 367:
			return ("저기.. 우리가 싸워서 내가 봐준걸로 애들한테 이야기하자..");
			break;
		case 368:
			return ("노트필기좀 하고 다녀 좀.. 그래서 선배한테 사랑받겠니?");
			break;
		case 369:
			return ("애들 필기한거 빨리 구해서 보여줄께! 금방올께!");
			break;
		case 370:
			return ("내일부터 과사 청소담당은 너다");
			break;
		case 371:
			return ("시험끝나면 도와주는거 맞지? 맞는거다!! 그때까지 기다릴께..");
			break;
		case 372:
			return ("등록금 두배로 내고 반값등록금 받으면 학교도 기분좋고 너도 기분좋고 얼마나좋아?");
			break;
		case 373:
			return ("등록금이야기는 없던걸로 할께..");
			break;
		case 374:
			return ("고등학교때나 대학교때나 여전히 사상이 넌 불량해!");
			break;
		case 375:
			return ("윽.. 불량학생한테 이 김교련님이 지다니..");
			break;
		case 376:
			return ("지금까지 빵 훔쳐간 값 다 내야지 곱게가는거야");
			break;
		case 377:
			return ("느그아버지가 아들 잘키웠네.");
			break;
		case 378:
			return ("3년약정에 지원금은 내꺼고 그리고 사인은 여기다하면돼");
			break;
		case 379:
			return ("핸드폰케이스라도 사가면 안될까? 안되겠지?");
			break;
		case 380:
			return ("못본걸로 해달라니까 괜히 서로 얼굴붉히는일 만들고있어 쯧쯧");
			break;
		case 381:
			return ("ㅎㅎ 학생 나 이번에 들어가면 못나와.. 못본걸로 해줘^^");
			break;
		case 382:
			return ("시계는 다음주까지 준비하고 다음부터는 형보면 인사잘하자^^");
			break;
		case 383:
			return ("에잇 퉤! 다른동네로 가던지해야지.. 두고보자!!");
			break;
		case 384:
			return ("야! 형이 임마! 인도인줄 모르고 달렸겠냐? 형도 임마! 눈이 있는데 임마!");
			break;
		case 385:
			return ("아 인도였군요? 죄송합니다. 헬맷쓰고 내일부터는 도로로 달릴께요.");
			break;
		case 386:
			return ("형님 오늘은 제 생일이라 룸값이 두배입니다^^");
			break;
		case 387:
			return ("명함에 붙어있는 사탕 다드릴께요. 그만 때리세요 ㅠㅠ");
			break;
		case 388:
			return ("사람구실 못하고 취직도 못하는놈 거둬줄라 했더니 고마운걸 모르네잉~");
			break;
		case 389:
			return ("커피는 많이 먹으면 몸에 해로우니까 허브티마셔 알겠지?");
			break;
		case 390:
			return ("마! 다음부터 눈 똑바로 뜨고 인사 단디해라!");
			break;
		case 391:
			return ("허허 선생님 제가 실례가 많았네요. 아는 사람인줄 알았어요.");
			break;
		case 392:
			return ("싸움의 기본은 있네.. 내일 부터 반달이 오른팔 해라");
			break;
		case 393:
			return ("건달 생활 20년이 이렇게 청산되는구나..");
			break;
		case 394:
			return ("아오! 이맛에 술먹고 쌈질한다니까!");
			break;
		case 395:
			return ("술먹어서 하나도 안아픈거같앙! 근데 내일은 엄청 아플꼬같단말야 ㅠㅠ");
			break;
		case 396:
			return ("이겼으니까 니얼굴에 똥쌀꺼야 뿌지직~뿌직~");
			break;
		case 397:
			return ("으으~ 엄마가 천재랬는데ㅠㅠ 으으~~");
			break;
		// From id 398 the pairs carry on for the later blocks under the same rule, 332 + 2n. For n
		// = 33, the fourth block's first opponent, the pair is 398 and 399. For n = 44, the fifth
		// block's first, it is 420 and 421. For n = 53, the opponent named at 267, it is 438 and
		// 439. In the pair at 398 and 399 the conceding line comes first, so the order inside a
		// pair is not fixed.
		case 398:
			return ("잉..부처님한테 갈꺼야..");
			break;
		case 399:
			return ("오늘도 어린양을 신성한 칠판 앞으로 보냈나이다.");
			break;
		case 400:
			return ("사실 나는 매일 새벽까지 공부하는 노력파야.");
			break;
		case 401:
			return ("점수를 잘 받기 위해선 돈많은 부모님이 있어야해");
			break;
		case 402:
			return ("사실..난 내가 빵셔틀인걸 인정하려고 했어..고마워");
			break;
		case 403:
			return ("나의 착한 마음을 더 이상 무시하지마");
			break;
		case 404:
			return ("오랜만에 겨뤄서 즐거웠어 난 이만 가볼께");
			break;
		case 405:
			return ("이왕 불우이웃돕기 성금내는거 너도 더 내자!");
			break;
		case 406:
			return ("천원만 돈인줄 알았는데 오백원도 값진 돈이였구나");
			break;
		case 407:
			return ("다시 한번 말하지만 난 천원단위로만 받아");
			break;
		case 408:
			return ("감아차서 공이 휘였던거구나 넌 정말 좋은 키커야");
			break;
		case 409:
			return ("개가 차는건지 사람이 차는건지 구분이 안되는 발을 가졌군");
			break;
		case 410:
			return ("개그연구를 더 열심히하는 사람이 되어볼께");
			break;
		case 411:
			return ("다음에 내가 개그를 했을땐 복식호흡으로 우렁차게 웃어줘");
			break;
		case 412:
			return ("니가 손목 때려서 슛연습 이제 못하잖아!");
			break;
		case 413:
			return ("다음부터 함부로 위로하지마. 나보다 못한 사람한테 충고받는 기분 더러우니까");
			break;
		case 414:
			return ("역시 인기 있을만 하네");
			break;
		case 415:
			return ("이제 학교에서 나대지말아라");
			break;
		case 416:
			return ("에벌레인줄 알았는데 나비였네?");
			break;
		case 417:
			return ("벌레같은 놈 쯧쯧..");
			break;
		case 418:
			return ("안고쳐도 이 학교는 훌륭해 니가 있어서^^");
			break;
		case 419:
			return ("앓은 이는 이렇게 시원하게 빼버리는거야.");
			break;
		case 420:
			return ("패드립 미안하다..");
			break;
		case 421:
			return ("개강총회의 권위에 흠집을 낼려고 하지말아라");
			break;
		case 422:
			return ("지옥같은 학식이라도 사주시면 안될까요?");
			break;
		case 423:
			return ("오빠 내가 진짜 충고하는데 그렇게 살지마");
			break;
		case 424:
			return ("너 때문에 지옥에서도 운영진은 거지야 거지!");
			break;
		case 425:
			return ("너 저번에 내가 오티비 빼줬으니 두배로 내");
			break;
		case 426:
			return ("이제부터 우리과는 학회비 없는 과로 홍보할께^^");
			break;
		case 427:
			return ("학회비는 너희들 처우 개선할때 쓰는거라 다 돌려받는거야.");
			break;
		case 428:
			return ("마이클킴이 시킨대로 한것 뿐이야");
			break;
		case 429:
			return ("넌 무조건 역배당에 걸어라");
			break;
		case 430:
			return ("공익 아니.. 해병전우회는 나만 준비할께..");
			break;
		case 431:
			return ("넌 나랑 하나라고! 자.웅.동.체 몰라?");
			break;
		case 432:
			return ("우리가 싸워서 내가 봐준걸로 애들한테 이야기하자..");
			break;
		case 433:
			return ("넌 보충제 열통을 먹어도 나한테 안되겠다.");
			break;
		case 434:
			return ("후배님 여기 딱 기다리라고! 족보 구해볼테니까!");
			break;
		case 435:
			return ("노트필기는 선배에 대한 존경심으로 하는거란다.");
			break;
		case 436:
			return ("지옥은 질서가 없지 너 원하는대로 다니라구^^");
			break;
		case 437:
			return ("지옥생활도 어떻게 보면 군대의 연장선이다 너니까 말해주는거야");
			break;
		case 438:
			return ("학생발전기금만큼 등록금을 인하하겠다.");
			break;
		case 439:
			return ("학교 총학생회장이면 권위에 맞게 SUV정도는 타야되지 않겠냐?");
			break;
		case 440:
			return ("핫둘! 핫둘! 영차! 영차! 영차!");
			break;
		case 441:
			return ("삐리...삐리리리..");
			break;
		case 442:
			return ("찌지직... 분하다..");
			break;
		case 443:
			return ("사실 불가능하다. 그냥 해본말이다.");
			break;
		case 444:
			return ("핸드폰 인식 완료! 월 요금 99만원 청구!");
			break;
		case 445:
			return ("예전처럼 또 내가 졌네..");
			break;
		case 446:
			return ("니네 집 물건은 잘 쓸께~ 난 다른집 털러 가볼께 그럼 이만!!");
			break;
		case 447:
			return ("외계인 아니셨구나. 죄송합니다 형님");
			break;
		case 448:
			return ("시계 내가 더 잘어울리니까 오늘부터 내꺼다");
			break;
		case 449:
			return ("난 사실 우주묘기오토바이 선수권 대회를 준비하고 있어 응원해줘!");
			break;
		case 450:
			return ("이왕 진김에 내 오토바이 수리비 좀 내줘라");
			break;
		case 451:
			return ("소개 입금액은 이쪽 계좌로 넣어주시면 됩니다 행님!");
			break;
		case 452:
			return ("다리가 8개면 문어죠 행님!");
			break;
		case 453:
			return ("이일수는 좀 잊어줘..");
			break;
		case 454:
			return ("투에니원 워터에게 소중한 한표 부탁드립니다");
			break;
		case 455:
			return ("헐킈 휘트니스는 건들지 않겠다.");
			break;
		case 456:
			return ("자 이제 헐킈 휘트니스 접수하러 가볼까나!");
			break;
		case 457:
			return ("인사성 밝은 친구 다음에 보자구!");
			break;
		case 458:
			return ("넌 임마 다음부터 나 보면 인사하지말고 절해 알겠어?");
			break;
		case 459:
			return ("안주 서비스 나갑니다요!");
			break;
		case 460:
			return ("난 아직 실력이 죽지 않았어! 가게문 닫고 술이나 마셔야징!");
			break;
		case 461:
			return ("자 이제 뭉게구름 보여줄께!");
			break;
		case 462:
			return ("아씨.. 똥이 쏙 들어갔네?");
			break;
		// Ids 463 to 494 are four runs of eight idle lines for the four rest activities, in the
		// order of their cards at 683, 687, 690 and 694: napping at home, the PC room, massage,
		// and the resort. Run k, counted from 0, starts at 463 + 8k, so the massage lines (k = 2)
		// begin at 479.
		case 463:
			return ("미코짱... 니코니코니코니...하암..");
			break;
		case 464:
			return ("로또 일등 되면 지겨운 알바 그만둘 수 있는데..");
			break;
		case 465:
			return ("으아~ 야메로... 야메야메.. 야메로구다사이..");
			break;
		case 466:
			return ("으으~~ 칙쇼!! 내 psp만은 안된단 말이야....");
			break;
		case 467:
			return ("미코짱 말고 다른 여자에게 입덕할 일은 없어욧..");
			break;
		case 468:
			return ("쿨~~쿨~~쿠쿠쿨~~");
			break;
		case 469:
			return ("배가 간질간질 하암... 졸려..");
			break;
		case 470:
			return ("내 사랑 미코짱.. 꿈에서 만나요");
			break;
		case 471:
			return ("난 저돌적이니까 비싼시계에서는 돌격형으로 간다.");
			break;
		case 472:
			return ("배고픈데 라면 시켜먹을까..");
			break;
		case 473:
			return ("트겐위한, 메이코패스, 맥크리...");
			break;
		case 474:
			return ("나 혼자 겜하냐?");
			break;
		case 475:
			return ("내가 오늘도 캐리각이네");
			break;
		case 476:
			return ("이걸 지네...");
			break;
		case 477:
			return ("추천은 자추로 하자..");
			break;
		case 478:
			return ("봇은 2명만 가자... 라인전에서 밀리면 안된다");
			break;
		case 479:
			return ("하아..");
			break;
		case 480:
			return ("하악하악.. 아저씨.. 제발요");
			break;
		case 481:
			return ("간지럽지 않게 해주세요");
			break;
		case 482:
			return ("아저씨 살살해주세요");
			break;
		case 483:
			return ("ㅋㅋㅋㅋㅋ악ㅋㅋㅋ 간지러워");
			break;
		case 484:
			return ("오일도 발라주시나요?");
			break;
		case 485:
			return ("앞으로 눕는건 언제쯤 할까요?");
			break;
		case 486:
			return ("잠이 솔솔 올 것 같아요");
			break;
		case 487:
			return ("근데.. 휴양지에 왜 여자가 없어..?");
			break;
		case 488:
			return ("웨이터 더워보이는데.. 팁을 줘야하나;;");
			break;
		case 489:
			return ("하암.. 출세했네..");
			break;
		case 490:
			return ("웨이터 2:8 가르마가 탐나는 걸?");
			break;
		case 491:
			return ("이거 다 먹고 코코넛워터 한잔 먹어야지");
			break;
		case 492:
			return ("웨이터! 여기 무알콜 칵테일 추가요!");
			break;
		case 493:
			return ("다 좋은데 파라솔이 없네....");
			break;
		case 494:
			return ("내 슬리퍼 어디갔냐.. 하암.");
			break;
		// Id 495 returns a character name that appears again, unchanged, at 729 to 740, 1421 to
		// 1424 and 1811 to 1855. All of these return identical text, so their content cannot tell
		// them apart.
		case 495:
			return ("이일수");
			break;
		// Ids 496 to 654 hold the chatter shown during the nine part-time jobs and the nine
		// training places. Each place has a title followed by its lines. The job titles are nine
		// apart: 496, 505, 514, 523, 532, 541, 550, 559 and 568. Example: the fourth job's title
		// is at 496 + 9 × 3 = 523, and its eight lines are 524 to 531.
		case 496:
			return ("편의점");
			break;
		case 497:
			return ("음료는 전진정렬이 생명이다. 라벨이 잘보이게..알겠냐!!");
			break;
		case 498:
			return ("담배는 신분증을 보고 팔아야지 얼굴만 보고 팔면 안된다.");
			break;
		case 499:
			return ("손님 없을때는 멍때리지 말고 청소 좀 해라");
			break;
		case 500:
			return ("니가 사장인 것 처럼 생각하면서 일을 하란 말이야!!");
			break;
		case 501:
			return ("쓰레기통 비울때는 봉지를 꽉꽉채워서 버려라..");
			break;
		case 502:
			return ("비품 아껴써 다 돈이야 돈...");
			break;
		case 503:
			return ("내가 갑인거 같지? 사실 건물주랑 본사가 갑이야");
			break;
		case 504:
			return ("에휴..편의점 해서 남는게 없다 진짜로..");
			break;
		case 505:
			return ("전단지 알바");
			break;
		case 506:
			return ("우리 노인정 근처에는 붙이지 말어.. 신성한 곳이니께...");
			break;
		case 507:
			return ("내가 소싯적에 쌀가마니 3개씩은 거뜬하게 들고 다녔는데..");
			break;
		case 508:
			return ("지금 박스에 앉아 있는게 아니라 이것은 내 전용 의자여..");
			break;
		case 509:
			return ("윗집 할멈이 나올때가 되었는디....");
			break;
		case 510:
			return ("옆집 치어리더 같은 처자는 안나오네 어제 술먹었나벼...");
			break;
		case 511:
			return ("내가 여기서 가만히 앉아 있는 것처럼 보여도 동네 상황을 다 알고 있다니까");
			break;
		case 512:
			return ("옛날에 전단지 보고 군대에 지원할 뻔 했었지...");
			break;
		case 513:
			return ("우리 아들이 s대 교수고 사위는 의사여 의사~");
			break;
		case 514:
			return ("택배 상하차");
			break;
		case 515:
			return ("나처럼 오래하면 박스냄새만 맡아도 뭐가 들었는지 알지..");
			break;
		case 516:
			return ("헬스를 뭐하러해 여기서 일하면 몸 좋아진다.");
			break;
		case 517:
			return ("허리로 들지말고 등근육으로 들어야지 허리 안나간다");
			break;
		case 518:
			return ("여긴 교외 외각이라서 차도 없으니까 도망갈 생각 하지마");
			break;
		case 519:
			return ("쉬는 시간은 거의 없다고 보면 된다.");
			break;
		case 520:
			return ("석식은 제공하니까 다음부터는 편하게 와");
			break;
		case 521:
			return ("하다보면 니가 사람인지 기계인지 구분 못할때가 올꺼야");
			break;
		case 522:
			return ("하루만 하지말고 고정으로 계속 나오면 시급올려줄께");
			break;
		case 523:
			return ("공사현장");
			break;
		case 524:
			return ("비오면 쉬니까 비오면 바로 삽자루 던지고 소리질러!");
			break;
		case 525:
			return ("빨리 끝내야 이따 밥을 맛있게 먹지");
			break;
		case 526:
			return ("삽질이 쉬워보여도 이게 다 기술이여");
			break;
		case 527:
			return ("이런날 막걸리 한잔 먹고 해야지 힘이 나는건데 말이야");
			break;
		case 528:
			return ("삽질 잘하면 다른것도 시켜줄께");
			break;
		case 529:
			return ("흙 안 튀게 잘 담어!!");
			break;
		case 530:
			return ("여기 여기 저기 싹다 깨끗하게 작업해!");
			break;
		case 531:
			return ("내가 지금은 이래보여도 왕년엔 잘나갔어!");
			break;
		case 532:
			return ("퀵서비스");
			break;
		case 533:
			return ("누구보다 빠르게 남들보다 다르게 도착하는것이 배달의 숙명");
			break;
		case 534:
			return ("그래도 오늘은 비가 안와서 다행이네..");
			break;
		case 535:
			return ("앗! 여기는 예전에 전단지 알바했던 곳이다");
			break;
		case 536:
			return ("지름길 난 무조건 지름길로 가는 지름신이다!");
			break;
		case 537:
			return ("우리 사장님 예전에 대기업 과장님 이었다는데...");
			break;
		case 538:
			return ("이게 건당으로 돈을 받는거라 스피드가 생명이야.");
			break;
		case 539:
			return ("배달하다 옛날 여자친구 만나진 않겠지?");
			break;
		case 540:
			return ("치킨배달 아닙니다! 퀵서비스입니다! 비켜주세요!");
			break;
		case 541:
			return ("과외");
			break;
		case 542:
			return ("저저~ 저 턱주가리 침흘리는거 봐라..");
			break;
		case 543:
			return ("에휴.. 나처럼 좋은대학 가겠니??");
			break;
		case 544:
			return ("형 아는 여자중에 모나미라고 있는데 근의공식 모르면 안 만나줘..");
			break;
		case 545:
			return ("자는거 아니지?");
			break;
		case 546:
			return ("내 수업이 지루하니?");
			break;
		case 547:
			return ("내가 니 나이때는 학교짱도 하고 공부도 잘하고 임마!! 할 거 다~했어!!");
			break;
		case 548:
			return ("연애상담 및 과외도 가능하니 허심탄회하게 말해봐");
			break;
		case 549:
			return ("넌 공부도 좋은데, 학교에서 안 맞을려면 키 좀 커야겠다.");
			break;
		case 550:
			return ("차력쇼");
			break;
		case 551:
			return ("요즘 똥꼬쇼 하는 애가 있다는데 어떻게 하는거지?");
			break;
		case 552:
			return ("나 정도 sdw수치가 있으니까 이렇게 벽돌도 부시는거지!!");
			break;
		case 553:
			return ("얍!!얍!얍!!얍!!얍!!");
			break;
		case 554:
			return ("오늘의 공연을 위해서 겨드랑이털을 밀은 프로정신!!");
			break;
		case 555:
			return ("여러분! 미리 부셔놓은거 아니에요! 진짜 돌이에요!!");
			break;
		case 556:
			return ("이 앙물고 해야지 부실 수 있어..");
			break;
		case 557:
			return ("이거 진짜 어려운건데 저니까 하는 겁니다!");
			break;
		case 558:
			return ("복싱을 배워든 보람이 있구나!");
			break;
		case 559:
			return ("인간 샌드백");
			break;
		case 560:
			return ("나 초등학교 때 짱이었어!!");
			break;
		case 561:
			return ("예전같지 않네.. 머리에 땀이난다...");
			break;
		case 562:
			return ("호리호리한게 생각보다 잘 피하네?");
			break;
		case 563:
			return ("뒤에 여자친구가 보고 있는데 좀 맞아주라!!");
			break;
		case 564:
			return ("내 주먹속도 괜찮지 않냐?");
			break;
		case 565:
			return ("내 주종목은 사실 발기술이야..");
			break;
		case 566:
			return ("발까지 썼으면 넌 이미 끝났어.. 나 태권도 검은띠야!");
			break;
		case 567:
			return ("너는 피하기만 하는거지? 나 때리면 안되는 거야!");
			break;
		case 568:
			return ("주식투자");
			break;
		case 569:
			return ("막노동 안하고 손가락만 굴려서 돈을 벌다니!");
			break;
		case 570:
			return ("9시부터 3시까지는 전화기를 꺼놓자..");
			break;
		case 571:
			return ("주식 하지 말고 본업에 충실해야 하는데 난 주식이 본업임!");
			break;
		case 572:
			return ("모니터를 조금더 큰걸로 바꿀까?");
			break;
		case 573:
			return ("내가 고르면 무조건 상한가!!");
			break;
		case 574:
			return ("장외주식도 사볼까??");
			break;
		case 575:
			return ("주식으로 돈벌었다고 주변에 떠벌리지 말아야겠어");
			break;
		case 576:
			return ("단타치느라 손을 계속 움직이게 되네 허허허..");
			break;
		// The first training place breaks the nine-step rhythm. Its title at 577 is followed by
		// six lines, 578 to 583, so the next title is at 584 rather than 586. The titles after it
		// are at 584, 593, 602, 611 and 620, nine apart again.
		case 577:
			return ("MR. chu 체육관");
			break;
		case 578:
			return ("까아쑤움속에 챠오루는 그대~~~");
			break;
		case 579:
			return ("악당도 영웅도 중요하지 않습니다. 인간으로 어디까지 올라가느냐가...");
			break;
		case 580:
			return ("이루지 못한 꿈은 도전하지 않은 일일 뿐입니다.");
			break;
		case 581:
			return ("나는 체육관을 정말로 사란하니까!!");
			break;
		case 582:
			return ("줄넘기를 더 폴짝폴짝 해야지.. 알겠어 사란!!");
			break;
		case 583:
			return ("추추추!!! 기합이 안드러가짜나!");
			break;
		case 584:
			return ("봉주르 러닝센터");
			break;
		case 585:
			return ("저의 쌍커플은 자연산 입니다.");
			break;
		case 586:
			return ("다리와 팔을 위아래 위위 아래!!");
			break;
		case 587:
			return ("마라톤은 끊임없는 비주얼과의 싸움입니다.");
			break;
		case 588:
			return ("운동하면 잘 생겨집니다.");
			break;
		case 589:
			return ("민첩이 쭉쭉 올라가는 동작입니다.");
			break;
		case 590:
			return ("우리 러닝센터는 야외에서 모든 교육이 이루어집니다.");
			break;
		case 591:
			return ("비가와도 여기서 훈련할꺼야");
			break;
		case 592:
			return ("나를 잘 따라오면 이마에 태극마크를 달게 해줄께..");
			break;
		case 593:
			return ("구라카데미");
			break;
		case 594:
			return ("이런 말씀 안드릴려고 했는데, 아직 많이 부족해요!");
			break;
		case 595:
			return ("이게 문제입니다!! 타이밍이 있을때 치고나가지를 못해요!!");
			break;
		case 596:
			return ("아.. 정말 답답하네~");
			break;
		case 597:
			return ("아니야 아니야..나는 절때 그렇게 말한적이 없어!");
			break;
		case 598:
			return ("더 자신감을 가지고 상대를 물어 뜯으세요!");
			break;
		case 599:
			return ("자기 자랑을 스스로 할 줄 알아야 합니다.");
			break;
		case 600:
			return ("팝송 있잖아요? 많이 들으세요 중요합니다~");
			break;
		case 601:
			return ("상대가 얼마를 벌었는지 가정사는 어떤지 늘 알고 있어야 합니다!");
			break;
		case 602:
			return ("브루스리 체육관");
			break;
		case 603:
			return ("아뵤!! 와다다! 아뵤!! 으아아!!! 이렇게 기합을 줘");
			break;
		case 604:
			return ("그래! 너의 발차기에 원따봉을 선사한다!");
			break;
		case 605:
			return ("빠르게 발차기를 하면 가속도가 붙어서 더 파워가 쎄진다!");
			break;
		case 606:
			return ("발차기 잘하면 그 다음은 검술이야 기대해!");
			break;
		case 607:
			return ("힘이 강해지는게 느끼지지?");
			break;
		case 608:
			return ("그래, 발을 더 강하게 차보는거야! ");
			break;
		case 609:
			return ("단순하게 스피드만 올리는게 아니라 끊어치란 말야!");
			break;
		case 610:
			return ("그래 이게 바로 절권도다!");
			break;
		case 611:
			return ("볼트 체육센터");
			break;
		case 612:
			return ("이건 내가 자주하는 세레모니라고!! 잘 봐둬!!");
			break;
		case 613:
			return ("저 위에까지 힘차게 달려보는거야!");
			break;
		case 614:
			return ("순간적으로 튀어나가는 힘이 필요해");
			break;
		case 615:
			return ("남자의 시작과 끝은 하체이다.");
			break;
		case 616:
			return ("내 제자라면 100M 정도는 10초 안에는 뛸 줄 알아야지");
			break;
		case 617:
			return ("볼트스쿨은 오늘도 달립니다");
			break;
		case 618:
			return ("난 하체힘만 좋은게 아니라 허리힘도 좋아! 봐봐 허리 꺽어지는 모습을!!");
			break;
		case 619:
			return ("레게음악의 리듬에 맞춰 뛰어보자고! 엣헤이~");
			break;
		case 620:
			return ("잡스 아카데미");
			break;
		case 621:
			return ("오늘은 제가 어떤 놀라운 이야기를 할지 궁금하죠?");
			break;
		case 622:
			return ("서로 다른 것들 사이에서 관계성을 찾아보세요.");
			break;
		case 623:
			return ("여러분의 여정은 그 상태로 이미 보상을 받은 것과 다름없어요");
			break;
		case 624:
			return ("패션은 말이죠 자신감에서 나옵니다 저를 보세요!");
			break;
		case 625:
			return ("저기 딴짓하는 학생, 옆에 학생 좀 깨워주세요. 중요한 이야기 중인데.. 쩝..");
			break;
		case 626:
			return ("제 목티셔츠가 이래보여도 캐시미어 입니다. 아시겠습니까?");
			break;
		case 627:
			return ("저는 사실 우리동네 주먹대장이었습니다.");
			break;
		case 628:
			return ("제가 아무리 똑똑해도 탈모는 막을 수 없어요.");
			break;
		// The lines from 629 to 636 belong to a training place that has no title entry just before
		// them. The name used for it appears inside 632 and on the card at 655. The next titled
		// places start at 637 and 646, and the last of their lines is at 654.
		case 629:
			return ("여긴 씨름을 배우는 곳이 아니야 휘트니스다앙!!");
			break;
		case 630:
			return ("변비에 좋은 자세다 끄앙!!");
			break;
		case 631:
			return ("이곳에서 반바지는 나만 입을 수 있다!!!");
			break;
		case 632:
			return ("헐키 휘트니스는 자연속에서 수련한다. 그래서 임대료가 안나가!!");
			break;
		case 633:
			return ("땅 갈라지는 거 보이지? 이건 힘이 아니라 분노다!!! 끄앙!");
			break;
		case 634:
			return ("기합으로 분노를 힘으로 만들어봐!!! 끄아아아아앙!!");
			break;
		case 635:
			return ("땅갈라지는 게 너랑 다르지? 이게 바로 클래스의 차이다아앙!!!");
			break;
		case 636:
			return ("우아아앙!! 끄어어어! 끄아아아아앙!!!!");
			break;
		case 637:
			return ("소닉 스쿨");
			break;
		case 638:
			return ("나한테 배우면 다리가 바퀴처럼 변해 잇힝!~");
			break;
		case 639:
			return ("음메~~ 음머~~ 수강료 대신 여물 주면 안돼!!");
			break;
		case 640:
			return ("치타가 빠를까 내가 빠를까? ");
			break;
		case 641:
			return ("그래 팔을 더 빠르게 움직여봐");
			break;
		case 642:
			return ("세상에서 가장 빠른 소는 바로 나 소닉 하나뿐!!");
			break;
		case 643:
			return ("다리가 이렇게 바퀴처럼 빠른데 내 표정은 여유롭지? 히히");
			break;
		case 644:
			return ("주변에 소들은 날 다 부러워해");
			break;
		case 645:
			return ("어때? 나랑 같이 있으니까 점점 민첩해지지?");
			break;
		case 646:
			return ("허CEO 천재교실");
			break;
		case 647:
			return ("이제 내 눈빛만 봐도 너는 강해질것이야..");
			break;
		case 648:
			return ("그럼!! 나는 다 할 수 있지!!");
			break;
		case 649:
			return ("내가 손만 갔다대면 아픈 것들이 완쾌가 된다고, 그건 사실이야..");
			break;
		case 650:
			return ("이거 끝나면 인터넷 방송하러 가야해");
			break;
		case 651:
			return ("한쪽발이 땅에 닿기 전에 다른쪽 발을 움직이면 허공답보야 그게!");
			break;
		case 652:
			return ("저 뒤에 지나가는 비행기 보이지? 내꺼야...");
			break;
		case 653:
			return ("내 이름을 부르기만해도 아침에 배가 부를것이야..");
			break;
		case 654:
			return ("나는 이렇게 아래 위로 왔다갔다하는게 전혀 어지럽지 않아 ");
			break;
		// Ids 655 to 722 are the info cards for training, rest and job activities. A training card
		// is usually a name, a description and a fee line, but the order varies: 655 is a title
		// followed directly by a fee line, and the pair at 681 and 682 has no fee line after it.
		// Each fee line gives the price in units of 10,000 won and the stat and fatigue change,
		// all as plain text.
		case 655:
			return ("헐키 휘트니스");
			break;
		case 656:
			return ("이용료: 2만원 힘+2 피로도 +10");
			break;
		case 657:
			return ("MR. Chu");
			break;
		case 658:
			return ("UFC 유명 선수 였던 그가 우리동네에 체육관을 차렸다. 왜냐고? 그는 우리동네를 사란하니까!");
			break;
		case 659:
			return ("이용료: 2만원 민첩+2 피로도+10");
			break;
		case 660:
			return ("봉주르");
			break;
		case 661:
			return ("마라톤은 비주얼과의 싸움이라고 외치는 봉주르 선생님과 러닝센터에서 함께 달려보자");
			break;
		case 662:
			return ("이용료: 2만원 지력+2 피로도+10");
			break;
		case 663:
			return ("구라");
			break;
		case 664:
			return ("열개의 진실보다 하나의 독한말이 상대의 맨탈을 흔들리게 할 수 있다.");
			break;
		case 665:
			return ("이용료:5만원 힘+5 피로도+10");
			break;
		case 666:
			return ("브루스리");
			break;
		case 667:
			return ("왠만한 SDW를 갖췄다면, 상대를 끊어칠줄 알아야한다. 그래! 이건 절권도다!");
			break;
		case 668:
			return ("이용료: 6만원 민첩+5 피로도+10");
			break;
		case 669:
			return ("볼트");
			break;
		case 670:
			return ("맨발로 달리기를 하다 볼트를 밟아 부상으로 은퇴하였지만 그는 여전히 백미터를 10초안에 뛴다.");
			break;
		case 671:
			return ("이용료: 7만원 지력+5 피로도+10");
			break;
		case 672:
			return ("잡스");
			break;
		case 673:
			return ("니가 사과를 베어물면 맛있다. 그러나 잡스가 사과를 베어물면 혁신이 된다.");
			break;
		// Worked reading of a fee line. "40만원" is 40 × 10,000 = 400,000 won, "힘+25" is strength
		// +25, and "피로도+100" is fatigue +100. These figures are only words inside the returned
		// string. Nothing in this method applies them, so this text does not follow any change to
		// the game's actual numbers.
		case 674:
			return ("이용료: 40만원 힘+25 피로도+100");
			break;
		case 675:
			return ("헐키");
			break;
		case 676:
			return ("헐키의 괴력을 한번이라도 본 싸움꾼들은 그와 친구가 되고 싶다고 말한다.");
			break;
		case 677:
			return ("이용료:25만원 민첩+15 피로도+10");
			break;
		case 678:
			return ("소닉");
			break;
		case 679:
			return ("소가 느리다는 편견을 뛰어넘은 소닉은 유전자를 뛰어넘었으니 충분히 배울 가치가 있다.");
			break;
		case 680:
			return ("이용료: 15만원 지력+10 피로도+10");
			break;
		case 681:
			return ("허CEO");
			break;
		case 682:
			return ("두뇌가 뛰어나야 그의 명강의를 반이라도 습득할 수 있다. 착실하게 배우면 공중부양도 가능할지도..");
			break;
		// Ids 683 to 697 are the rest-activity cards. Their fatigue figures are negative and grow
		// with the fee: free for -10 at 684, 10,000 won for -20 at 688, 200,000 won for -50 at
		// 691, and 500,000 won for -100 at 695. Each card also has a label or description next to
		// the fee, and these do not all appear in the same order.
		case 683:
			return ("집");
			break;
		case 684:
			return ("이용료:무료 피로도-10");
			break;
		case 685:
			return ("낮 잠");
			break;
		case 686:
			return ("돈이 없다면 집에가서 발닦고 잠이나 자는게 최고다");
			break;
		case 687:
			return ("PC방");
			break;
		case 688:
			return ("이용료: 만원 피로도 -20");
			break;
		case 689:
			return ("핸드폰을 잠시끄고 PC에 집중하길 바란다. 너는 겨우 브론즈 밖에 되지 않았으니까.");
			break;
		case 690:
			return ("마사지");
			break;
		case 691:
			return ("이용료:20만원 피로도-50");
			break;
		case 692:
			return ("마사지사");
			break;
		case 693:
			return ("때밀이부터 마사지까지 다양한 경력을 가진 40년 배테랑 마사지사가 싸움에 지친 육신을 녹여준다.");
			break;
		case 694:
			return ("휴양지");
			break;
		case 695:
			return ("이용료:50만원 피로도 -100");
			break;
		case 696:
			return ("서양인");
			break;
		case 697:
			return ("몰디브에서 모히또한잔하기 좋은 날씨 그리고 최고급 서비스까지 모든게 완벽하다.");
			break;
		// Ids 698 to 722 are the job cards, each made of a daily-pay line, a title and a
		// description in varying order. Pay rises from 40,000 won at 698 to 500,000 won at 721.
		// For example, "일급 15만원, 피로도+15" at 709 reads as 150,000 won a day with fatigue +15. The
		// last entry, 722, is a description with no pay line next to it.
		case 698:
			return ("일급 4만원, 피로도 +10");
			break;
		case 699:
			return ("대한민국 국민 아르바이트 편의점. 최저시급으로 최고의 서비스를!");
			break;
		case 700:
			return ("편의점 사장");
			break;
		case 701:
			return ("일급 5만원, 피로도+15");
			break;
		case 702:
			return ("전단지");
			break;
		case 703:
			return ("빠른발과 테이프를 정교하게 붙이는 빠른손으로 골목을 평정한다.");
			break;
		case 704:
			return ("일급 7만원, 피로도 +20");
			break;
		case 705:
			return ("쉴틈이 없는 상하차를 하다보면 물과 김치는 배달시키면 안되겠다는 생각이 절로 든다.");
			break;
		case 706:
			return ("일급 10만원, 피로도+20");
			break;
		case 707:
			return ("십장");
			break;
		case 708:
			return ("공사현장에 왔는데 단비가 내린다면 꿀빨 수 있으니 미리 일기예보를 보고 가야한다.");
			break;
		case 709:
			return ("일급 15만원, 피로도+15");
			break;
		case 710:
			return ("배달왕");
			break;
		case 711:
			return ("빠른길을 찾는 동물적인 감각이 필요하다. 건당으로 돈을 받는 건바이건이다!");
			break;
		case 712:
			return ("일급 20만원, 피로도 +20");
			break;
		case 713:
			return ("학생");
			break;
		case 714:
			return ("일진보다 공부잘하는 놈이 나중에 성공할 확률이 높다는걸 알려줘야한다.");
			break;
		case 715:
			return ("일급20만원 피로도+10");
			break;
		case 716:
			return ("단장");
			break;
		case 717:
			return ("담력과 재치로 관객들에게 감동을 줄려면 똥꼬에 힘을 꽉 줘야한다.");
			break;
		case 718:
			return ("일급 30만원 피로도+15");
			break;
		case 719:
			return ("본인");
			break;
		case 720:
			return ("빠른민첩성과 든든한체력 그리고 맷집의 3박자가 조화를 이루어야 할 수 있는 일이다.");
			break;
		case 721:
			return ("일급 50만원 피로도 +50");
			break;
		case 722:
			return ("삼대가 망하는 주식투자이지만 내가 하는 순간 난 아니겠지라는 생각을 하게된다.");
			break;
		// Ids 723 to 728 are fragments rather than sentences: a pay label with a leading space, a
		// money unit with a trailing comma, a fatigue label ending in a plus sign, a job title,
		// and two labels ending in a colon. Their spaces and punctuation are part of the returned
		// text. Trimming or adding a character here changes the spacing of any text that contains
		// them.
		case 723:
			return (" 일급:");
			break;
		case 724:
			return ("만원,");
			break;
		case 725:
			return ("피로도 +");
			break;
		case 726:
			return ("작업반장");
			break;
		case 727:
			return ("비용:");
			break;
		case 728:
			return ("피로도:");
			break;
		case 729:
			return ("이일수");
			break;
		case 730:
			return ("이일수");
			break;
		case 731:
			return ("이일수");
			break;
		case 732:
			return ("이일수");
			break;
		case 733:
			return ("이일수");
			break;
		case 734:
			return ("이일수");
			break;
		case 735:
			return ("이일수");
			break;
		case 736:
			return ("이일수");
			break;
		case 737:
			return ("이일수");
			break;
		case 738:
			return ("이일수");
			break;
		case 739:
			return ("이일수");
			break;
		case 740:
			return ("이일수");
			break;
		// Ids 741 to 1244 are girlfriend conversations. A character normally has a name entry
		// followed by five exchanges of nine entries, 46 ids in all. Each exchange runs: opening
		// line, the hero's answer, a follow-up, the question, three answer choices, and two
		// reaction lines. The names are at 741, 787, 833, 879, 925, 971 and 1017, each 46 after
		// the one before. Example: the third exchange of the character named at 833 starts at 833
		// + 1 + 9 × 2 = 852, with its question at 855 and its choices at 856 to 858.
		case 741:
			return ("미코짱");
			break;
		case 742:
			return ("하라하라하라♬");
			break;
		case 743:
			return ("미코쨩♡");
			break;
		case 744:
			return ("오니상, 질문 있다다끼마스요.");
			break;
		// Id 745 is the first question. Its three choices follow at 746 to 748, and the two
		// reactions are at 749 and 750. Which choice leads to which reaction is not recorded here;
		// this method only returns the texts.
		case 745:
			return ("오니상, 아이도르 중 누가 가장 이쁨 데스요?");
			break;
		case 746:
			return ("TWAICE");
			break;
		case 747:
			return ("SORA AOI");
			break;
		case 748:
			return ("HATSUNE YUKA");
			break;
		case 749:
			return ("쓰바라시~! 미코짱 기분 짱짱 조아 스고이♡♬");
			break;
		case 750:
			return ("에~~? 어이가 없다데스요!!");
			break;
		case 751:
			return ("니코니코니~♪");
			break;
		case 752:
			return ("앗, 미코쨩♡");
			break;
		case 753:
			return ("오니상, 질문 있다다끼마스요.");
			break;
		case 754:
			return ("오니상, 오니상에게 가장 중요 무엇이다요?");
			break;
		case 755:
			return ("돈");
			break;
		case 756:
			return ("미코짱");
			break;
		case 757:
			return ("롤티어");
			break;
		case 758:
			return ("혼또니~ぁぃ(ㅇωㅇ)♡ 행복이다요!");
			break;
		case 759:
			return ("에~~? 접속종료데스요.");
			break;
		case 760:
			return ("오니상♡오니상♥뀨우~");
			break;
		case 761:
			return ("(침 주륵)미코쨩♡");
			break;
		case 762:
			return ("오니상, 질문 있다다끼마스요.");
			break;
		case 763:
			return ("오니상, 내 아버지 누구일까데스요?");
			break;
		case 764:
			return ("NINTENDO");
			break;
		case 765:
			return ("SEGA");
			break;
		case 766:
			return ("NEXON");
			break;
		case 767:
			return ("앗, 오니상 완벽데스요♡");
			break;
		case 768:
			return ("에~~? 접속종료데스요.");
			break;
		case 769:
			return ("하라하라하라 ㅇ_ㅇ♪");
			break;
		case 770:
			return ("앗, 나의 미코쨩♡");
			break;
		case 771:
			return ("오니상, 미코 이즈 퀴즈 낸다 데스. 맞춰보라상.");
			break;
		case 772:
			return ("오니상, 동물 중 가장 비싼 동물은 무엇이냐데스요?");
			break;
		case 773:
			return ("시베리아호랑이");
			break;
		case 774:
			return ("코끼리");
			break;
		case 775:
			return ("백조");
			break;
		case 776:
			return ("스고이~♡ 오니상, 완벽 센스 데스네!! ㅇㅅㅇ!");
			break;
		case 777:
			return ("에~~? 센스 구리다 데스요!! -ㅅ-");
			break;
		case 778:
			return ("니코니코니`=`♡");
			break;
		case 779:
			return ("카와이, 미코쨩♡");
			break;
		case 780:
			return ("오니상, 미코 이즈 퀴즈 낸다 데스. 맞춰보라상.");
			break;
		case 781:
			return ("오니상, 차를 탄 김구가 여자를 치면 뭐냐 데스?");
			break;
		case 782:
			return ("뺑소니");
			break;
		case 783:
			return ("여자친구");
			break;
		case 784:
			return ("뛰뛰빵빵");
			break;
		case 785:
			return ("앗, 정답데스요! 짝짝 //♡ㅅ♡//");
			break;
		case 786:
			return ("에~~? 오니상, 은근 빠가데스요..");
			break;
		// The second character's block starts here and has the same shape. Its exchanges open at
		// 788, 797, 806, 815 and 824, and the block ends at 832, so the next name is at 833.
		case 787:
			return ("엄앵두");
			break;
		case 788:
			return ("옵뺘, 뭐하고 있어요~?ㅇ_ㅇ");
			break;
		case 789:
			return ("우리 앵두구나~♡");
			break;
		case 790:
			return ("아잉♥ 옵빠!!ㅇㅅㅇ 있잖아!!");
			break;
		case 791:
			return ("옵빠, 오늘 있잖아 사람들이 나보고 설리 닮았데, 완전 기분나빠. ");
			break;
		case 792:
			return ("위로해준다");
			break;
		case 793:
			return ("공감한다");
			break;
		case 794:
			return ("눈을감는다");
			break;
		case 795:
			return ("꾸칭?ㅇ_ㅇ?? 완죤 어의없다늬꺙-☆");
			break;
		case 796:
			return ("(주먹을 쥐고) 옵빠듕, 죤나 재수없다 -ㅅ-^");
			break;
		case 797:
			return ("옵뺘, 앵두왔어용~☆ -ㅅ-v");
			break;
		case 798:
			return ("(;;) 그래 앵두왔구나~♡");
			break;
		case 799:
			return ("이일옵빵, 앵두 좀 이상한 거 같아. ㅠㅅㅠ");
			break;
		case 800:
			return ("옵빠, 요새 앵두 많이 먹어서 뚱뚱해진고 가타요.ㅠ_ㅠ♡ 살찐거 같지?");
			break;
		case 801:
			return ("고개를끄덕인다(무의식)");
			break;
		case 802:
			return ("눈을감아버린다");
			break;
		case 803:
			return ("부정한다.");
			break;
		case 804:
			return ("하!? 완죤 어의없댜. 내가 여자 표준이거등? -ㅅ-^");
			break;
		case 805:
			return ("옵빠, 나한테 그렇게 관심이 없어? 살쪘짜나!!(-ㅆ- !!");
			break;
		case 806:
			return ("옵뺘, 겸둥이 왔어용~♡ -ㅅ-♥");
			break;
		case 807:
			return ("(;;) 아이 이뽀라♡");
			break;
		case 808:
			return ("아잉, 옵빵 나 친구한테 연락왔는데..");
			break;
		case 809:
			return ("옵빠, 주말에 초등학교 동창회하는데, 가두됑? ㅇㅅㅇ??");
			break;
		case 810:
			return ("허락한다");
			break;
		case 811:
			return ("돈을쥐어준다");
			break;
		case 812:
			return ("거절한다");
			break;
		case 813:
			return ("힝.. 앵두 걱정한고에용?ㅇㅅㅠ♡ 괜찮아! 다녀올게!!");
			break;
		case 814:
			return ("옵빠는.. 내 걱정 안돼!? 남녀공학이란말야!!(벽을 치는 엄앵두)");
			break;
		case 815:
			return ("옵뺘, 앵두가 왔슈 ㅇㅅㅇ//");
			break;
		case 816:
			return ("우리앵두, 아이뽀라♡");
			break;
		case 817:
			return ("히힛, 오빠 내가 재밌는 퀴즈하나 내볼께 맞춰봐!");
			break;
		case 818:
			return ("옵빠, 가슴의 무게는 얼마일까용??");
			break;
		case 819:
			return ("두근두근");
			break;
		case 820:
			return ("12.27kg");
			break;
		case 821:
			return ("육백그람");
			break;
		case 822:
			return ("하! 옵뺘는 어쩜 센스도 이렇게 좋아!?");
			break;
		case 823:
			return ("옵뺘.. 진짜 재미없다.. 진짜 꽝이야..");
			break;
		case 824:
			return ("옵뺘, 심심하지 않앙? -ㅅ-");
			break;
		case 825:
			return ("응? 우리 앵두 심심하구나~?");
			break;
		case 826:
			return ("아잉, 내가 퀴즈하나 내볼께 맞춰볼래!?");
			break;
		case 827:
			return ("옵빠, 전주비빔밥보다 늦은 비빔밥은 뭘까용??");
			break;
		case 828:
			return ("육회비빔밥");
			break;
		case 829:
			return ("이번주비빔밥?");
			break;
		case 830:
			return ("돌솥비빔밥");
			break;
		case 831:
			return ("역시, 옵뺘는 완전 잘 맞혀! 센스쟁이 - 3-♡");
			break;
		case 832:
			return ("이런 센스도 없이 어떻게 사회생활하려고해? 어휴 머저리..");
			break;
		case 833:
			return ("모나미");
			break;
		case 834:
			return ("오빠, 안녕하세요. ^^♡");
			break;
		case 835:
			return ("응~ 나미야 안녕 ^^");
			break;
		case 836:
			return ("요새 공부하느라 바쁘네요. 근데 질문있어요.");
			break;
		case 837:
			return ("오빠, 근데 오빠는 내 어디가 좋아서 만나요?");
			break;
		case 838:
			return ("성격");
			break;
		case 839:
			return ("몸매");
			break;
		case 840:
			return ("나미의모든것");
			break;
		case 841:
			return ("(발그레) 거, 거짓말하지마요! 고, 고마워요..♡");
			break;
		case 842:
			return ("조금 얹짢네요. 다른 남자들과 다를게 없네요..");
			break;
		case 843:
			return ("요즘 시험기간이라 연락 못해 미안해요. ^^♡");
			break;
		case 844:
			return ("괜찮아, 나미야. 많이 바쁘지?");
			break;
		case 845:
			return ("아니에요, 오빠 보고싶어요..");
			break;
		case 846:
			return ("오빠, 오늘 무척 날씨가 좋네요. 있다가 뭐해요?");
			break;
		case 847:
			return ("친구와의약속");
			break;
		case 848:
			return ("모나미집에간다");
			break;
		case 849:
			return ("집에간다");
			break;
		case 850:
			return ("(발그레) 아, 안그래도 되요.. 그럼.. 준비할게요♡");
			break;
		case 851:
			return ("하아.. 네, 알겠어요.");
			break;
		case 852:
			return ("안녕하세요, 오빠. 저 모나미에요. ^^♡");
			break;
		case 853:
			return ("응, 그래. 나미야~");
			break;
		case 854:
			return ("오빠를 만날 수 있던 건, 운명일까요?");
			break;
		case 855:
			return ("오빠, 전에 만났던 여자는 어떤 여자였나요?");
			break;
		case 856:
			return ("처음이라고한다");
			break;
		case 857:
			return ("엄앵두");
			break;
		case 858:
			return ("좋은여자라고한다");
			break;
		case 859:
			return ("(발그레) 거짓말 말아요. 다 절 위해서 그런거죠?(히죽)");
			break;
		case 860:
			return ("그래요, 갑자기 기분이 안좋아졌어요.");
			break;
		case 861:
			return ("안녕하세요, 오빠. 잘 지냈어요? ^^♡");
			break;
		case 862:
			return ("아이고 이쁜 우리 나미네~");
			break;
		case 863:
			return ("오빠, 제가 퀴즈하나 가져왔어요. 맞춰보세요!");
			break;
		case 864:
			return ("오빠, 나무 네그루를 네글자로 줄이면 뭐라고할까요?");
			break;
		case 865:
			return ("포트리스");
			break;
		case 866:
			return ("가시나무");
			break;
		case 867:
			return ("느티나무");
			break;
		case 868:
			return ("(발그레) 오빠는 너무 완벽해요. 참 재밌는 사람..♥");
			break;
		case 869:
			return ("정말 드럽게 재미없네요, 오빠란 사람.. ^^");
			break;
		case 870:
			return ("안녕하세요, 오빠. 저 왔어요. ^^♡");
			break;
		case 871:
			return ("응, 나미왔구나 안녕!");
			break;
		case 872:
			return ("오빠, 제가 퀴즈하나 가져왔어요. 맞춰보세요!");
			break;
		case 873:
			return ("오빠, 물고기 중 가장 공부를 열심히 한 물고기는 뭘까요?");
			break;
		case 874:
			return ("닥터피쉬");
			break;
		case 875:
			return ("흰수염고래");
			break;
		case 876:
			return ("붕어.");
			break;
		case 877:
			return ("(발그레) 오빠는 너무 완벽해요. 너무똑똑한사람♥");
			break;
		case 878:
			return ("정말 드럽게 재미없네요, 오빠란 사람..");
			break;
		case 879:
			return ("김오찌쨩");
			break;
		case 880:
			return ("김오찌~♡ 오니상, 갸루가 와타니요!");
			break;
		case 881:
			return ("김오찌쨩~ 넘나 카와이요~!");
			break;
		case 882:
			return ("에~? 김오찌~~☆ 야메떼 쿠다사이요~");
			break;
		case 883:
			return ("오니쨩, 왜 자꾸 집에 안가려한다요?");
			break;
		case 884:
			return ("바로간다");
			break;
		case 885:
			return ("니가 걱정되서");
			break;
		case 886:
			return ("혼자있기싫어서");
			break;
		case 887:
			return ("(하트뿅) 스, 스고이네. 스위트 이빠이데스요..♡");
			break;
		case 888:
			return ("(한숨) 야레야레, 오니쨩 어리니 데스요..");
			break;
		case 889:
			return ("오니쨩, 오늘 하루 화이또!");
			break;
		case 890:
			return ("늘 고마워. 김오찌쨩♡");
			break;
		case 891:
			return ("앙, 김오찌♡");
			break;
		case 892:
			return ("오니쨩, 오늘따라 왜 이렇게 적극적 데스요? 나 이럴려고 만나데스?");
			break;
		case 893:
			return ("정색한다.");
			break;
		case 894:
			return ("그렇다고 한다.");
			break;
		case 895:
			return ("사과하고 안아준다.");
			break;
		case 896:
			return ("(하트뿅) 스, 스고이네. 부끄부끄하다데스요..♡");
			break;
		case 897:
			return ("(한숨) 야레야레, 오니상 늑대 데스네..");
			break;
		case 898:
			return ("오니쨩, 지금 뭐하냐데스?");
			break;
		case 899:
			return ("(시끌시끌) 응, 친구들 만나고 있어~");
			break;
		case 900:
			return ("하잇! 동창회라고도 했지데스요?");
			break;
		case 901:
			return ("오니쨩, 재미 이빠이데스요? 나 신경 끄고 재미 이빠이데스.");
			break;
		case 902:
			return ("알겠다고한다");
			break;
		case 903:
			return ("먼저재우고논다");
			break;
		case 904:
			return ("당장집으로간다");
			break;
		case 905:
			return ("(하트뿅) 야레야레~ 이러지 말아데스요..♡");
			break;
		case 906:
			return ("에~~? 핸드폰 전원을 오프데스요!!");
			break;
		case 907:
			return ("오니쨩, 김오찌 왔쪄요 뿌우 >_<~");
			break;
		case 908:
			return ("앗, 나의 오찌쨩~ 오찌쨔응♡");
			break;
		case 909:
			return ("하잇! 내가 퀴즈 낸다 데스요~!");
			break;
		case 910:
			return ("오니쨩, 먹을수록 추운 음식은 무엇데스요?");
			break;
		case 911:
			return ("짜장면");
			break;
		case 912:
			return ("추어탕");
			break;
		case 913:
			return ("백반");
			break;
		case 914:
			return ("앗, 오니쨩. 센스 이즈 굿 데스요!");
			break;
		case 915:
			return ("에~~? 혹시 모쏠데스까??");
			break;
		case 916:
			return ("오니쨩, 나보고싶어데스요?");
			break;
		case 917:
			return ("당연당연, 오찌쨩!");
			break;
		case 918:
			return ("하잇! 그렇다면 내가 퀴즈 낸다 데스요~!");
			break;
		case 919:
			return ("오니쨩, 도둑이 가장 싫어하는 아이스크림은 무엇이다데스요??");
			break;
		case 920:
			return ("누가바");
			break;
		case 921:
			return ("빙빙바");
			break;
		case 922:
			return ("메가톤바");
			break;
		case 923:
			return ("앗, 오니쨩. 센스가 이빠이데스네~");
			break;
		case 924:
			return ("에~~? 오니상, 노잼데스네.. 야레야레..");
			break;
		case 925:
			return ("헤이즐넛");
			break;
		case 926:
			return ("헤이, 오빠. 당장 지금 뭐해?");
			break;
		case 927:
			return ("응~ 나 자려고 누었어.");
			break;
		case 928:
			return ("벌써 잔다고?? What's up?");
			break;
		case 929:
			return ("YO 오빠, 우리 사귄지 벌써 백일. 그러다 천일~! 오빠는 날 왜 만나YO?");
			break;
		case 930:
			return ("첫눈에반해서");
			break;
		case 931:
			return ("아름다워서");
			break;
		case 932:
			return ("개성있어서");
			break;
		case 933:
			return ("겨우 그런 이유? 난 많이 안바라지. 이 바닥에 깔린게 그런 여자! SHIT!");
			break;
		case 934:
			return ("개성있는 여자? 겨우 그런 이유? 차라리 개성공단 여자 만나유!");
			break;
		case 935:
			return ("헤이 Yo, What's up?");
			break;
		case 936:
			return ("(;;) 응 즐넛아~ 더 이뻐졌네~? ^^?");
			break;
		case 937:
			return ("What? 원래 나는 이뻐, I am so hot!");
			break;
		case 938:
			return ("YO 오빠, 데이트 정말 오랜만! 근데 오빠 그 옷 엄청 좋아봐YO..^^");
			break;
		case 939:
			return ("그렇다고한다");
			break;
		case 940:
			return ("옷을사러간다");
			break;
		case 941:
			return ("계속입어준다");
			break;
		case 942:
			return ("헤이 YO 오빠. Style 죽여줘YO, 나 행복해YO");
			break;
		case 943:
			return ("오마이갓, 나 지금 황당해YO.");
			break;
		case 944:
			return ("헤이 오빠, 지금 뭐해YO?");
			break;
		case 945:
			return ("응, 당연히 즐넛이 생각하지~");
			break;
		case 946:
			return ("그런 말, 진부해YO. 하지만 듣기 좋아YO.");
			break;
		case 947:
			return ("YO 오빠, 가장 중요하게 생각 하는 것. 무엇인가YO!?");
			break;
		case 948:
			return ("돈");
			break;
		case 949:
			return ("롤티어");
			break;
		case 950:
			return ("헤이즐넛");
			break;
		case 951:
			return ("오~ 센스 is 굿. 예상했지만 기분 너무 좋아YO!");
			break;
		case 952:
			return ("What? FUXX, AS* H*LL!! 이런 사고방식 너무 싫어. BYE~");
			break;
		case 953:
			return ("헤이 오빠, 지금 뭐해 심심하지?");
			break;
		case 954:
			return ("응? 난 즐넛이 생각뿐~");
			break;
		case 955:
			return ("그런 말, 진부해YO. 자, 퀴즈나간다 맞춰봐.");
			break;
		case 956:
			return ("YO 오빠, 도둑이 가장 좋아하는 아이스크림은 무엇인가YO!??");
			break;
		case 957:
			return ("누가바");
			break;
		case 958:
			return ("보석바");
			break;
		case 959:
			return ("구구콘");
			break;
		case 960:
			return ("오~ 센스 is 굿. 최고의 남자, 바로 오빠에YO!");
			break;
		case 961:
			return ("What? 도대체 센스는 어디간거에YO? 0점 짜리 남친! 루저!");
			break;
		case 962:
			return ("헤이 오빠, 나 심심하다YO.");
			break;
		case 963:
			return ("아, 그래? 그럼 뭘 하면 좋을까?");
			break;
		case 964:
			return ("내가 퀴즈하나 내볼테니 맞춰봐YO!");
			break;
		case 965:
			return ("YO 오빠, 할아버지가 좋아하는 돈은 무엇인가YO!?");
			break;
		case 966:
			return ("돼지한돈");
			break;
		case 967:
			return ("할머니");
			break;
		case 968:
			return ("버르장머리");
			break;
		case 969:
			return ("오~ 센스 is 굿. 오빠 때문에 기분 좋아졌어. 자, 선물 뽀뽀 CHU!♡");
			break;
		case 970:
			return ("What? 두유노우 루저? 그게바로 너!");
			break;
		case 971:
			return ("김꽃지");
			break;
		case 972:
			return ("오빠, 오랜만. 나 보고 싶었냐?");
			break;
		case 973:
			return ("당연하지. 우리 꽃지 보고 싶었지~");
			break;
		case 974:
			return ("(피식) 역시~ 그럼 그렇지. 그럴 줄 알았어~");
			break;
		case 975:
			return ("근데 오빠, 기념일 같은거 챙기지마. 귀찮으니까.");
			break;
		case 976:
			return ("몰래준비한다");
			break;
		case 977:
			return ("상황을지켜본다");
			break;
		case 978:
			return ("수긍한다.");
			break;
		case 979:
			return ("(발그레) 하, 뭐 이런 걸 준비했어? 시덥지않게..♡");
			break;
		case 980:
			return ("그래, 마음 가는대로 시원하게 행동해. 나 말고 다른 여자에게 안녕!");
			break;
		case 981:
			return ("오빠, 오랜만. 요즘 무척이나 바빠보이네?");
			break;
		case 982:
			return ("그러게, 요즘 왜 이렇게 바쁘지~");
			break;
		case 983:
			return ("바빠도 몸은 챙겨라. 그래야 나랑 평생 살지.");
			break;
		case 984:
			return ("근데 오빠, 벌써 새벽이네. 피곤할텐데 그냥 자.");
			break;
		case 985:
			return ("잠을청한다");
			break;
		case 986:
			return ("계속연락한다");
			break;
		case 987:
			return ("잠을재운다");
			break;
		case 988:
			return ("(발그레) 그, 그냥 자라니까! 귀, 귀찮게..♡");
			break;
		case 989:
			return ("그래, 잘자. 영원히 잘 수 있도록 도와줄까?");
			break;
		case 990:
			return ("오빠, 오랜만. 지금 뭐하고 있어?");
			break;
		case 991:
			return ("당연히 꽃지 생각하고 있지~!");
			break;
		case 992:
			return ("(피식) 당연히 그래야지. 나도 오빠 생각하고 있어.");
			break;
		case 993:
			return ("근데 오빠, 어제 일찍 잔다며? 내 친구가 오빠 술집에서 봤다는데, 무슨 소리야? 솔직히 말해, 용서해줄게.");
			break;
		case 994:
			return ("솔직히말한다");
			break;
		case 995:
			return ("잡아땐다");
			break;
		case 996:
			return ("되려화를낸다");
			break;
		case 997:
			return ("그렇지? 오빠가 그럴 일이 없지♡ 내 친구가 잘못했네.");
			break;
		case 998:
			return ("하, 미쳤어? 뒤지고싶어 환장했어? 아 짜증나 연락하지마.");
			break;
		case 999:
			return ("오빠, HI~ 나 보고 싶었지?");
			break;
		case 1000:
			return ("당연 너무나 보고 싶었지요!");
			break;
		case 1001:
			return ("(피식) 당연히 그래야지. 오빠 센스 좀 테스트해볼까?");
			break;
		case 1002:
			return ("근데 오빠, 시험만 치면 빵점맞는 연예인은 누굴까?");
			break;
		case 1003:
			return ("유재석");
			break;
		case 1004:
			return ("백지영");
			break;
		case 1005:
			return ("김태희");
			break;
		case 1006:
			return ("칫, 오빤 어떻게 다 완벽해? 어쩜..♡");
			break;
		case 1007:
			return ("완전 짜증 지대로다~! 남자친구가 이렇게 모지라다니..");
			break;
		case 1008:
			return ("오빠, HI~ 뭐하고 있어?");
			break;
		case 1009:
			return ("나는 당연히 꽃지 생각뿐!");
			break;
		case 1010:
			return ("(피식) 당연히 그래야지. 오빠 센스 좀 테스트해볼까?");
			break;
		case 1011:
			return ("근데 오빠, 치과의사들이 싫어하는 아파트는 뭘까?");
			break;
		case 1012:
			return ("e편한세상");
			break;
		case 1013:
			return ("푸르지오");
			break;
		case 1014:
			return ("지웰시티");
			break;
		case 1015:
			return ("깔깔깔, 진짜 재밌지 않아? 재미없어? 그럼.. 이리와봥♡");
			break;
		case 1016:
			return ("뭐? 지금 뭐라고 했어? 다시 말해봐. 완전 구려..");
			break;
		case 1017:
			return ("박유연");
			break;
		case 1018:
			return ("오빠, 나 요새 살 쪘나봐. 다시 식단 조절해야겠어. ");
			break;
		case 1019:
			return ("응 유연아. 괜찮아 충분해!");
			break;
		case 1020:
			return ("이게 다 오빨 위해서야♡(응큼)");
			break;
		case 1021:
			return ("오빠, 오빠는 날 얼만큼 좋아하고 사랑해?");
			break;
		case 1022:
			return ("하늘만큼땅만큼");
			break;
		case 1023:
			return ("죽을만큼");
			break;
		case 1024:
			return ("미치도록");
			break;
		case 1025:
			return ("유연이도 오빨, 하늘만큼땅만큼 사랑해요♡쪽");
			break;
		case 1026:
			return ("유연이는 항상 자기꺼야, 마음대로 해♡");
			break;
		case 1027:
			return ("오빠, 미치겠다. 이거 어떻게 해?");
			break;
		case 1028:
			return ("응? 무슨일이야, 유연아!!!");
			break;
		case 1029:
			return ("응, 다른게 아니고 요가 영상 올려야 하는데..");
			break;
		case 1030:
			return ("오빠, 컴퓨터가 자꾸 꺼지고 난리도 아니야. 이거 어떻게 해야해?");
			break;
		case 1031:
			return ("차분히설명해준다.");
			break;
		case 1032:
			return ("A/S를불러준다.");
			break;
		case 1033:
			return ("직접해결하러간다.");
			break;
		case 1034:
			return ("역시 오빠는 만능이야, 내꺼 최고♡");
			break;
		case 1035:
			return ("하, 몰라. 내가 어떻게 하라고? 그냥 안올릴게.");
			break;
		case 1036:
			return ("으음.. 오빠 나 지금 일어났어..♡");
			break;
		case 1037:
			return ("응? 우리 곧 만나는 거 알지?");
			break;
		case 1038:
			return ("앗! 맞다, 오늘 데이트하는 날이지. 아휴~! 좀 깨워주지!");
			break;
		case 1039:
			return ("오빠, 나 지금 준비할게. 데리러 안와도 돼! 혼자갈 수 있어!");
			break;
		case 1040:
			return ("집앞에서기다린다.");
			break;
		case 1041:
			return ("약속을미룬다.");
			break;
		case 1042:
			return ("혼을낸다.");
			break;
		case 1043:
			return ("뭐야~ 데리러 오지 않아도 된다니까! 센스쟁이♡");
			break;
		case 1044:
			return ("뭐? 뭐야 도대체, 센스가 그렇게 없어? 오빤 왜그래?");
			break;
		case 1045:
			return ("오빠~ 나 잠깐 쉬는 시간이야. 연락되지?");
			break;
		case 1046:
			return ("응~ 우리 유연이구나 안뇽!");
			break;
		case 1047:
			return ("오빠, 내가 방금 재밌는 퀴즈 알아냈어. 맞춰봐!");
			break;
		case 1048:
			return ("오빠, 일본의 낚시왕의 이름은 무엇이게요?");
			break;
		case 1049:
			return ("비사이로막가");
			break;
		case 1050:
			return ("하야시");
			break;
		case 1051:
			return ("다나까");
			break;
		case 1052:
			return ("하, 이 오빠뭐야? 왜 이렇게 완벽해! 틈이 없네♡");
			break;
		case 1053:
			return ("(;;) 으응, 오빠 나 운동하러갈께. 최악..");
			break;
		case 1054:
			return ("오빠 내가 완전 재밌는 거 찾았어!");
			break;
		case 1055:
			return ("응~ 유연아, 그게 뭐야~?");
			break;
		case 1056:
			return ("방금 재밌는 퀴즈 알아냈어. 맞춰봐!");
			break;
		case 1057:
			return ("오빠, 어부가 가장 싫어하는 연예인은 누구게요?");
			break;
		case 1058:
			return ("배철수");
			break;
		case 1059:
			return ("태진아");
			break;
		case 1060:
			return ("이계인");
			break;
		case 1061:
			return ("꺅! 정말 재밌지 않아? 이리와♡ 안아줄껭!");
			break;
		case 1062:
			return ("오빠는 늘 이래, 재미없어.");
			break;
		// The run from 1063 to 1107 holds five nine-entry exchanges with no name entry before
		// them, so the 46-id stride stops here. The names that follow are at 1108, 1154 and 1200,
		// each one lower than the stride would give. The name these exchanges use for the
		// character appears inside 1064, and as a standalone entry at 1245.
		case 1063:
			return ("봉쥬르, 오퐈. 봉골레 사주세효.");
			break;
		case 1064:
			return ("우리 보르노, 배고프구나~");
			break;
		case 1065:
			return ("봉쥬르, 초큼 배고프네효.");
			break;
		case 1066:
			return ("오퐈, 배고파요. 우리 오늘 뭐, 먹어?");
			break;
		case 1067:
			return ("스테이크");
			break;
		case 1068:
			return ("봉골레");
			break;
		case 1069:
			return ("푸아그라");
			break;
		case 1070:
			return ("오~ 쓰바라, 아니 따봉! 내 말 다 기억해? 오퐈 쥬뗌므♥");
			break;
		case 1071:
			return ("흠, 갑자기 밥 맛 없어. 프랑수와 가고 싶어.");
			break;
		case 1072:
			return ("봉쥬르, 오퐈. 오늘 파티 재밌어요.");
			break;
		case 1073:
			return ("보르노, 술 많이 마셨구나?");
			break;
		case 1074:
			return ("오~ 맞아요. 많이 취했어요.");
			break;
		case 1075:
			return ("오퐈, 나 취해요. 집에 가기 싫어요♡");
			break;
		case 1076:
			return ("혼을낸다");
			break;
		case 1077:
			return ("집에데려다준다");
			break;
		case 1078:
			return ("당장튀어나간다");
			break;
		case 1079:
			return ("오~ 쓰바라, 아니 따봉! 좋아요! 지금 당장 와요. 쥬뗌므♡");
			break;
		case 1080:
			return ("흠, 나 갑자기 정신 번쩍. 오퐈 오지마. -핸드폰 전원 OFF-");
			break;
		case 1081:
			return ("봉쥬르, 오퐈. 오늘 내 스타일 어때요?");
			break;
		case 1082:
			return ("(침주륵) 와, 정말 이쁘다. 섹시해!");
			break;
		case 1083:
			return ("오~ 맞아요. 나 오늘 컨셉, 섹시! 좋아요?");
			break;
		case 1084:
			return ("오퐈, 왜 이렇게 뜨거워요? 나 보면 자꾸 그래요?");
			break;
		case 1085:
			return ("예쁜데 좀 가리자");
			break;
		case 1086:
			return ("사실대로 설명한다");
			break;
		case 1087:
			return ("열을 식히고온다");
			break;
		case 1088:
			return ("오~ 쓰바라, 아니 따봉! 박력 좋아요! 상남자, 쥬뗌므♡");
			break;
		case 1089:
			return ("오빤 너무 고지식해 우리 프랑스 남자들은~");
			break;
		case 1090:
			return ("봉쥬르, 오퐈. 심심하지 않아요?");
			break;
		case 1091:
			return ("보르노! 응, 퀴즈 낼려고?");
			break;
		case 1092:
			return ("오~ 맞아요. 퀴즈 한번 풀어보시겠수와?");
			break;
		case 1093:
			return ("오퐈, 딸기가 직장을 잃으면 뭘까요?");
			break;
		case 1094:
			return ("딸기쥬스");
			break;
		case 1095:
			return ("딸기잼");
			break;
		case 1096:
			return ("딸기시럽");
			break;
		case 1097:
			return ("오~ 쓰바라, 아니 따봉! 센스 좋아요! 퍼펙트, 쥬뗌므♡");
			break;
		case 1098:
			return ("흠, 오퐈. 나 그냥 잘게요.");
			break;
		case 1099:
			return ("봉쥬르, 오퐈. 오늘 심심하지 않아요?");
			break;
		case 1100:
			return ("보르노! 응, 또 퀴즈 낼려고?");
			break;
		case 1101:
			return ("오~ 맞아요. 눈치 굿. 퀴즈 한번 풀어보시겠수와?");
			break;
		case 1102:
			return ("오퐈, 계란을 팔아서 번 돈을 뭐라고 할까요?");
			break;
		case 1103:
			return ("계돈");
			break;
		case 1104:
			return ("치킨머니");
			break;
		case 1105:
			return ("에그머니");
			break;
		case 1106:
			return ("오~ 쓰바라, 아니 따봉! 역시 센스 좋아요! 퍼펙트, 쥬뗌므♡");
			break;
		case 1107:
			return ("흠, 오퐈. 한국사람 원래 이래요?");
			break;
		// From 1108 the 46-id shape resumes: the name is at 1108, the exchanges open at 1109,
		// 1118, 1127, 1136 and 1145, and the next name is at 1154. In the third exchange the
		// fourth slot, 1130, holds a statement rather than a question. Its three choices still
		// follow at 1131 to 1133.
		case 1108:
			return ("연혜인");
			break;
		case 1109:
			return ("아, 자기야. 어제 촬영하느라 전화 못 받았어.");
			break;
		case 1110:
			return ("우리 혜인이. 많이 바쁘구나? 보기 좋아.");
			break;
		case 1111:
			return ("그럼~ 아무리 바빠도 난 자기만의 연예인♡");
			break;
		case 1112:
			return ("자기야, 자기는 요즘 어느 아이돌이 좋아?");
			break;
		case 1113:
			return ("AOA");
			break;
		case 1114:
			return ("HATSUNE MIKU");
			break;
		case 1115:
			return ("없다고한다");
			break;
		case 1116:
			return ("응? 자기는 혜인이 밖에 없구나? 역시 내 힐링♡");
			break;
		case 1117:
			return ("그래~ 많이 좋아해라. 나 바쁘거든? 나 갈게.");
			break;
		case 1118:
			return ("자기야, 주변 친구들이 우리 커플 질투한다~");
			break;
		case 1119:
			return ("아 진짜!? 내 친구들도 그래.");
			break;
		case 1120:
			return ("역시 우리 커플은 천생연분♡");
			break;
		case 1121:
			return ("자기야, 주위에서 우리 커플이 너무 보기 좋대. 너무 좋아! 근데 오빠는 나 왜사겨?");
			break;
		case 1122:
			return ("사랑하니까");
			break;
		case 1123:
			return ("아름다우니까");
			break;
		case 1124:
			return ("운명에이끌려");
			break;
		case 1125:
			return ("역시 오빠는 로맨티스트~ 쪽♡");
			break;
		case 1126:
			return ("운명? 아직도 그런 거 믿어? 나이가 몇살인데, 현실을 충실해.. 나갈게.");
			break;
		case 1127:
			return ("자기야, 나 곧 새로운 영화 찍을 것 같아♡");
			break;
		case 1128:
			return ("와 진짜? 자기 주연으로 발탁됬구나!");
			break;
		case 1129:
			return ("..아니 나 조연이야.");
			break;
		case 1130:
			return ("자기야, 나 지금 조연이라고 놀리는거야? 나 화났으니까 연락하지마.");
			break;
		case 1131:
			return ("한동안안한다");
			break;
		case 1132:
			return ("사과한다");
			break;
		case 1133:
			return ("계속장난친다");
			break;
		case 1134:
			return ("자기는 늘 이래. 항상 이런식이지. 진짜 재수없어.");
			break;
		case 1135:
			return ("그만해줄래? 자기 아니여도 나 좋다는 남자 많거든? 완전 재수없어.");
			break;
		case 1136:
			return ("자기야, 심심하지? 내가 재밌게 해줄까?");
			break;
		case 1137:
			return ("오, 뭐 재미난 거라도 있어?");
			break;
		case 1138:
			return ("응, 내가 퀴즈 내볼께 꼭 맞춰! 선물줄께~");
			break;
		case 1139:
			return ("자기야, 나는 참새와 독수리가 공중에서 정면충돌을 했다면 무슨 현상일까?");
			break;
		case 1140:
			return ("에어스트라이크");
			break;
		case 1141:
			return ("보기드문현상");
			break;
		case 1142:
			return ("나비효과");
			break;
		case 1143:
			return ("깔깔, 참 재밌지? 요즘 이런 개그가 내 낙이야. 자 내 선물 쪽♡");
			break;
		case 1144:
			return ("많고 많은 남자 중에 이렇게 센스 없는 남자라니..");
			break;
		case 1145:
			return ("자기야, 심심하지? 내가 재밌게 해줄까?");
			break;
		case 1146:
			return ("오, 또 퀴즈라도 낼 셈이야?");
			break;
		case 1147:
			return ("왜? 싫어? 싫어도 맞춰봐~ 선물줄께~");
			break;
		case 1148:
			return ("자기야, 차마 눈뜨고 볼 수 없는 여자는?");
			break;
		case 1149:
			return ("꿈속의여자");
			break;
		case 1150:
			return ("연혜인");
			break;
		case 1151:
			return ("아름다운여자");
			break;
		case 1152:
			return ("완전 웃겨! 우리 매니저는 못 맞추던데.. 역시 울 자기야, 쪽♡");
			break;
		case 1153:
			return ("나 갑자기 바빠졌어. 끊을께.");
			break;
		// The block opening at 1154 follows the usual layout. Its exchanges start at 1155, 1164,
		// 1173, 1182 and 1191, and its questions are at 1158, 1167, 1176, 1185 and 1194. Some of
		// its choices are numerals, such as 1159 to 1161 and 1195 to 1197. Like every other entry,
		// they are returned as strings, not as numbers.
		case 1154:
			return ("비너스");
			break;
		case 1155:
			return ("내 목소리가 들리는 가?");
			break;
		case 1156:
			return ("여신님, 들립니다.");
			break;
		case 1157:
			return ("(;;) 내 반려자여. 나 그대 영원히 사랑하리다.");
			break;
		case 1158:
			return ("반려자여, 이 중 가장 쉬운 숫자는 무엇인가!!");
			break;
		case 1159:
			return ("190000");
			break;
		case 1160:
			return ("100");
			break;
		case 1161:
			return ("10");
			break;
		case 1162:
			return ("(발그레) 역시, 스마트한 내 오ㅃ.. 아니 반려자여. 내 마음에 영원히 품도록하겠다.");
			break;
		case 1163:
			return ("이런 육시X!! 이렇게 쉬운 것 조차 해내지 못한다면 어찌 나를 지키리.");
			break;
		case 1164:
			return ("사람은 늘 행복할 수 있는 것일까?");
			break;
		case 1165:
			return ("여신님, 무슨 말씀이신가요? 우리 행복하잖아요♡");
			break;
		case 1166:
			return ("(발그레) 나, 나는 사람이 아니거늘. 여, 여신이다!");
			break;
		case 1167:
			return ("반려자여, 나는 다 알고 있다. 어젯밤 누구랑 포도주 마신것이며, 찔리는 게 없는 것이냐?");
			break;
		case 1168:
			return ("잡아뗀다");
			break;
		case 1169:
			return ("사실대로말한다");
			break;
		case 1170:
			return ("사과한다");
			break;
		case 1171:
			return ("(발그레) 역시, 내 반려자 답다. 그럴일이 없다는 것 알고 있었다.");
			break;
		case 1172:
			return ("(동상이흔들린다) 내 분노가 느껴지는가? 다음부턴 먼저 연락하지 않으리.");
			break;
		case 1173:
			return ("내 목소리가 들리는 가?");
			break;
		case 1174:
			return ("(;;) 그럼 들리지말입니다. 여신님.");
			break;
		case 1175:
			return ("역시 내 반려자여. 나 그대 영원히 사랑하리다.");
			break;
		case 1176:
			return ("반려자여, 해가 운다면 뭐라고 하는가?");
			break;
		case 1177:
			return ("썬크라잉");
			break;
		case 1178:
			return ("해운대");
			break;
		case 1179:
			return ("썬라이징");
			break;
		case 1180:
			return ("(발그레) 역시, 스마트한 내 오ㅃ.. 아니 반려자여. 그대의 센스에 감탄하였도다.");
			break;
		case 1181:
			return ("어리석은 자여. 이 쉬운 문제를 모르다니. 무식하기 짝이 없구나.");
			break;
		case 1182:
			return ("나도 인간이 되었다면 얼마나 좋았을 것인가?");
			break;
		case 1183:
			return ("지금도 충분히 아름답고 좋습니다♡");
			break;
		case 1184:
			return ("(발그레) 그, 그렇지 않다. 나도 인간이 되고 싶구나.");
			break;
		case 1185:
			return ("반려자여, 내가 감기 기운이 있는 것 같구나. 콜록, 몸이 아파온다.");
			break;
		case 1186:
			return ("병원을데려간다");
			break;
		case 1187:
			return ("당장튀어간다");
			break;
		case 1188:
			return ("푹쉬라고한다");
			break;
		case 1189:
			return ("(발그레) 그러지 않아도 되는데, 어찌 이렇게 날 감동시키는 것인가..!");
			break;
		case 1190:
			return ("내가 몰라서 이러고 있는 건 줄 아는가? 박물관을 옮겨야겠구나..");
			break;
		case 1191:
			return ("내 당신에게 즐거운 퀴즈 한번 낼터이다.");
			break;
		case 1192:
			return ("기대가 됩니다. 꼭 맞추도록 하겠습니다.");
			break;
		case 1193:
			return ("내 반려자여. 어려운 문제는 아니니 긴장하지 말도록.");
			break;
		case 1194:
			return ("반려자여, 엿장수는 하루에 몇번 가위질을 할 것인가?");
			break;
		case 1195:
			return ("1000번");
			break;
		case 1196:
			return ("108번");
			break;
		case 1197:
			return ("엿장수맘대로");
			break;
		case 1198:
			return ("(발그레) 역시, 완벽한 내 오ㅃ.. 아니 반려자여. 그대는 이미 통달하였도다.");
			break;
		case 1199:
			return ("왜 자꾸 날 화나게 하는가? 무식하기 짝이 없도다.");
			break;
		// This block runs from 1200 to 1244 on a nine-step grid: 1209 is both the first quiz's
		// wrong-answer reply and the opening line of the second episode.
		case 1200:
			return ("돌아온미코짱");
			break;
		case 1201:
			return ("오니상, 나 인간이다데스요.");
			break;
		case 1202:
			return ("호, 혼또니! 미코짱♡ 세상 가장 아름다워..");
			break;
		case 1203:
			return ("후훗, 오니상. 이제 영원히 아이시떼루요.");
			break;
		case 1204:
			return ("오니상, 미코짱은 오빠 이빠이 좋아 데스, 근데 오니상은 나 얼만큼 아이씨떼루요?");
			break;
		case 1205:
			return ("미쳐서죽을만큼");
			break;
		case 1206:
			return ("하늘만큼땅만큼");
			break;
		case 1207:
			return ("이세상영원히");
			break;
		case 1208:
			return ("(샤방) 혼또니 스바라시 데스요. 미코짱은 영원히 오니상 아이시떼루요♡");
			break;
		case 1209:
			return ("왜 나한테 이런 시련을 주냐데스요!");
			break;
		case 1210:
			return ("유, 미코짱! 그, 그런거 아니야. 미안해..!");
			break;
		case 1211:
			return ("됬다요. 진짜 실망 이빠이 데스요.");
			break;
		case 1212:
			return ("오니상, 왜 자꾸 실수투성데스? 뭐가 그렇게 미안데스요?");
			break;
		case 1213:
			return ("전부다");
			break;
		case 1214:
			return ("모든것이");
			break;
		case 1215:
			return ("방금전일");
			break;
		case 1216:
			return ("알면 똑바로 해라 데스요, 나 인간이다요. 다른 남자 볼 수 있다요. 조심하라마스.");
			break;
		case 1217:
			return ("뭐가 그렇게 미안하냐데스? 그만 말하라데스요.. 이빠이 지친다요.");
			break;
		// From 1218 the exchanges take nine entries again. Ids 1218, 1227 and 1236 each open one
		// exchange, their questions are at 1221, 1230 and 1239, and the three choices follow each
		// question directly. Id 1244 is the block's last reaction, and the next id, 1245, is no
		// longer conversation data.
		case 1218:
			return ("오니상, 혹시 퀴즈 좋아하냐데스?");
			break;
		case 1219:
			return ("미코짱♡ 난 미코짱이랑 한다면 좋아요.");
			break;
		case 1220:
			return ("오니상, 그럼 이거 한번 맞춰봐데스♡ 선물은 뽀뽀데스요♡");
			break;
		case 1221:
			return ("오니상, 만약 마마 길을 잃으면 무엇이냐데스?");
			break;
		case 1222:
			return ("마마잃은중천공");
			break;
		case 1223:
			return ("맘마미아");
			break;
		case 1224:
			return ("어바마마");
			break;
		case 1225:
			return ("혼또니~ 무척 스마트데스네ㅇㅁㅇ/♡. 쪽♥");
			break;
		case 1226:
			return ("에~~? 오니상, 머리 빠가데스요?");
			break;
		case 1227:
			return ("거기너 ㅡ.ㅡ");
			break;
		case 1228:
			return ("오니상, 이빠이 화났다 데스요?");
			break;
		case 1229:
			return ("흥! 미코짱이 이런 실수를 할 줄은 몰랐어!!");
			break;
		case 1230:
			return ("오니상, 그것도 이해 못한다데스? 남자가 왜 그러냐데스요?");
			break;
		case 1231:
			return ("주먹을쥔다");
			break;
		case 1232:
			return ("그냥사과한다");
			break;
		case 1233:
			return ("끝까지화낸다");
			break;
		case 1234:
			return ("나는 여자다데스, 그러니 그렇게 화내지마루요♡ 미코짱도 스미마세요♡ 쪽♥");
			break;
		case 1235:
			return ("(정색) 에~~? 오니상 성격 이상데스요. 철권데스까?");
			break;
		case 1236:
			return ("오니상, 혹시 퀴즈 좋아하냐데스?");
			break;
		case 1237:
			return ("미코짱♡ 난 미코짱의 퀴즈 기대돼요.");
			break;
		case 1238:
			return ("후훗, 오니상. 그럼 이거 한번 맞춰봐데스♡ 선물은 뽀뽀데스요♡");
			break;
		case 1239:
			return ("오니상, 세사람만 탈 수 있는 차는 무엇이냐데스?");
			break;
		case 1240:
			return ("인삼차");
			break;
		case 1241:
			return ("컨버터블");
			break;
		case 1242:
			return ("경운기");
			break;
		case 1243:
			return ("혼또니~ 무척 스마트데스요ㅇㅁㅇ/♡. 쪽♥");
			break;
		case 1244:
			return ("에~~? 오니상, 머리 빠가데스요?");
			break;
		// Id 1245 is the standalone name of the character whose exchanges run from 1063 to 1107.
		// It comes just before the eleven taglines that start at 1246.
		case 1245:
			return ("보르노");
			break;
		// Ids 1246 to 1256 are one-line taglines for the eleven girlfriend characters, in the same
		// order as their conversation blocks. Id 1246 goes with the block at 741, 1247 with the
		// block at 787, and so on up to 1256 for the block at 1200. Tagline k, counted from 0, is
		// therefore at 1246 + k; for example k = 7 gives 1253, for the character of the 1063 run.
		case 1246:
			return ("당신의 손안에 꼬옥 들어왔던 소중한 첫사랑.");
			break;
		case 1247:
			return ("치명적인 패션감각과 치명적인 애교로 무장한 남심저격수");
			break;
		case 1248:
			return ("아이큐 160이상의 멘사회원, 그녀에게 사랑은 근의공식.");
			break;
		case 1249:
			return ("일본문화에 관심이 많은 그녀는 역시 카와이데스네.");
			break;
		case 1250:
			return ("힙합을 즐겨듣는 쎈언니, 그녀 인생의 모토는 걸크러쉬. ");
			break;
		case 1251:
			return ("털털한 스타일의 그녀, 여자한테 고백을 많이 받는 것이 특징.");
			break;
		case 1252:
			return ("무용을 전공하는 상큼한대학생, 데이트 중 식단조절은 필수");
			break;
		case 1253:
			return ("홈쇼핑 모델로 활동 중인 그녀, 한국어는 너보다 잘함.");
			break;
		case 1254:
			return ("요즘 가장 핫한 연예인, 걸그룹 소속이지만 현재 발연기 논란 중.");
			break;
		case 1255:
			return ("성스러운 그녀의 자태는 미의 여신이지만 차가운돌 같은 여자");
			break;
		case 1256:
			return ("psp안의 첫사랑이 현실이 되어 당신 앞에 나타났다!");
			break;
		// Ids 1257 to 1267 are the eleven profile cards, in the same character order. Each card is
		// one string whose columns are made with \t tab escapes and whose rows are separated by
		// \n. The alignment comes from the exact mix of tabs and spaces in each literal, so adding
		// or removing one shifts that row. Each card opens with a required clothing level and a
		// required SDW. The clothing names repeat the outfit names at 1282 to 1300, followed by
		// the word for "or above".
		case 1257:
			return ("필요옷 :\t\t없음\n필요SDW :\t없음\n이름 :\t\t    미코짱\n나이 :\t    \t?????\n키 :\t    \t?????\n사이즈 :\t    ????\n몸무게 :     \t????\n소개 :\t    \tpsp 안에있는 미코짱");
			break;
		case 1258:
			return ("필요옷 :\t\tlv1.패션고자 이상\n필요SDW :\t없음\n이름 :\t    \t엄앵두\n나이 :\t    \t19\n키 :\t\t    158\n사이즈 :      38-36-36\n몸무게 :     \t65\n소개 :\t    \t애교머신");
			break;
		case 1259:
			return ("필요옷 :\t\tlv2.흔남 이상\n필요SDW :\t없음\n이름 :\t    \t모나미\n나이 :\t    \t20\n키 :\t    \t162\n사이즈 :\t    32-25-35\n몸무게 :\t    47\n소개 :\t\t    범생이 스타일");
			break;
		case 1260:
			return ("필요옷 :\t\tlv3.아가리또 이상\n필요SDW :\t1.0SDW 이상\n이름 :\t    \t김오찌짱\n나이 :\t\t    21\n키 :\t\t    160\n사이즈 :\t    33-25-35\n몸무게 :     \t50\n소개 :\t    \t일본녀");
			break;
		case 1261:
			return ("필요옷 :\t\tlv4.힙합전사 이상\n필요SDW :\t1.2SDW 이상\n이름 :\t    \t헤이즐넛\n나이 :\t\t    21\n키 :\t\t    166\n사이즈 :  \t    34-24-35\n몸무게 : \t    46\n소개 :\t    \t힙합녀");
			break;
		case 1262:
			return ("필요옷 :\t\tlv5.마초남 이상\n필요SDW :\t1.4SDW 이상\n이름 :\t    \t김꽃지\n나이 :\t\t    22\n키 :\t\t    169\n사이즈 :      \t32-24-33\n몸무게 :\t    50\n소개 :\t    \t보이쉬스타일");
			break;
		case 1263:
			return ("필요옷 :\t\tlv6.도시남 이상\n필요SDW :\t2.0SDW 이상\n이름 :\t    \t박유연\n나이 :\t    \t23\n키 :\t\t    163\n사이즈 :      \t33-23-35\n몸무게 :     \t43\n소개 :\t    \t무용학과");
			break;
		case 1264:
			return ("필요옷 :\t\tlv7.매력남 이상\n필요SDW :\t2.2SDW 이상\n이름 :\t    \t보르노\n나이 :\t\t    25\n키 :\t\t    172\n사이즈 :      \t36-25-35\n몸무게 :     \t52\n소개 :\t    \t금발미녀");
			break;
		case 1265:
			return ("필요옷 :\t\tlv8.킹스맨 이상\n필요SDW :\t2.5SDW 이상\n이름 :\t    \t연혜인\n나이 :\t\t    23\n키 :\t\t    165\n사이즈 :      \t33-22-34\n몸무게 : \t    42\n소개 :\t    \t걸그룹 활동 중");
			break;
		case 1266:
			return ("필요옷 :\t\tlv9.신갓 이상\n필요SDW :\t2.8SDW 이상\n이름 :\t\t    비너스\n나이 :\t    \t??\n키 :\t\t    130\n사이즈 :  \t    34-24-35\n몸무게 : \t    204\n소개 :\t\t    미의여신");
			break;
		case 1267:
			return ("필요옷 :\t\t킹왕짱 이상\n필요SDW :\t???SDW 이상\n이름 :\t\t    돌아온미코짱\n나이 :\t\t    ??\n키 :\t\t    168\n사이즈 :\t     36-24-37\n몸무게 : \t    45\n소개 :\t\t    진짜 미코짱");
			break;
		// Ids 1268 to 1276 repeat, one per entry, the SDW requirements on the cards at 1259 to
		// 1267. Id 1268 says none, the next seven give 1.0, 1.2, 1.4, 2.0, 2.2, 2.5 and 2.8, and
		// 1276 gives a hidden value. Each is padded with a leading newline, a run of spaces and
		// six trailing newlines, and that padding is part of the returned text.
		case 1268:
			return ("\n                없음\n\n\n\n\n\n");
			break;
		case 1269:
			return ("\n                1.0SDW 이상(실제SDW)\n\n\n\n\n\n");
			break;
		case 1270:
			return ("\n                1.2SDW 이상(실제SDW)\n\n\n\n\n\n");
			break;
		case 1271:
			return ("\n                1.4SDW 이상(실제SDW)\n\n\n\n\n\n");
			break;
		case 1272:
			return ("\n                2.0SDW 이상(실제SDW)\n\n\n\n\n\n");
			break;
		case 1273:
			return ("\n                2.2SDW 이상(실제SDW)\n\n\n\n\n\n");
			break;
		case 1274:
			return ("\n                2.5SDW 이상(실제SDW)\n\n\n\n\n\n");
			break;
		case 1275:
			return ("\n                2.8SDW 이상(실제SDW)\n\n\n\n\n\n");
			break;
		case 1276:
			return ("\n                ???SDW 이상(실제SDW)\n\n\n\n\n\n");
			break;
		// Id 1277 names money or bread as a price unit and ends with a space. Id 1278 is a single
		// counter word. Both are short pieces, so their exact whitespace is part of what callers
		// receive.
		case 1277:
			return ("만원 or 빵 ");
			break;
		case 1278:
			return ("개");
			break;
		// Ids 1279 to 1307 describe outfits as name-and-description pairs. The default outfit
		// takes three entries: name, a no-stats label and a description. Levels 1 to 9 have their
		// names at 1282, 1284 and so on up to 1298, so level L is at 1280 + 2L and its description
		// at 1281 + 2L. Example: L = 6 gives 1292 and 1293.
		case 1279:
			return ("기본패션");
			break;
		case 1280:
			return ("능력치 없음");
			break;
		case 1281:
			return ("여자친구 사진을 티셔츠에 넣었다.");
			break;
		case 1282:
			return ("lv1.패션고자");
			break;
		case 1283:
			return ("패션에 눈을 뜨기 시작한 그쯤, 넌 이 옷을 입어야 한다.");
			break;
		case 1284:
			return ("lv2.흔남");
			break;
		case 1285:
			return ("평범한듯 평범하지 않은 평범한 남자");
			break;
		case 1286:
			return ("lv3.아가리또");
			break;
		case 1287:
			return ("스키니핏으로 패션을 선도하고 싶었던 당신은 역시 얏빠리했달까...");
			break;
		case 1288:
			return ("lv4.힙합전사");
			break;
		case 1289:
			return ("라임과 플로우가 폭발한다!");
			break;
		case 1290:
			return ("lv5.마초남");
			break;
		case 1291:
			return ("진한 수컷의 냄새를 풍기기 위한 세트, 추가로 갑빠는 필수");
			break;
		case 1292:
			return ("lv6.도시남");
			break;
		case 1293:
			return ("모든사람들에게 호감으로 보일 수 있는 백전백승 패션");
			break;
		case 1294:
			return ("lv7.매력남");
			break;
		case 1295:
			return ("셔츠버튼을 3개 이상 오픈시켜도 느끼하지 않아.");
			break;
		case 1296:
			return ("lv8.킹스맨");
			break;
		case 1297:
			return ("더블수트를 입은 당신은 더이상 소시지빵에 구애받지 않을정도로 풍족해보인다.");
			break;
		case 1298:
			return ("lv9.신갓");
			break;
		case 1299:
			return ("더이상 패션은 중요하지 않다. 당신은 신이고 고로 존재한다.");
			break;
		case 1300:
			return ("킹왕짱");
			break;
		case 1301:
			return ("동네의 정점에 선 당신은 우리동네 킹왕짱");
			break;
		// The three outfits after the top level, at 1302, 1304 and 1306, follow the same
		// name-then-description pattern. Their names fit the heaven, hell and space stages named
		// at 1350 to 1352.
		case 1302:
			return ("주먹천사");
			break;
		case 1303:
			return ("주먹천사 세트를 입는 순간 당신의 주먹은 더러운 싸움판의 주먹이 아니라 아름다운 천사의 주먹이 된다.");
			break;
		case 1304:
			return ("지옥수트");
			break;
		case 1305:
			return ("지옥에서 모든 걸 다 포기하고 싶지만 절대 포기하고 싶지 않은 단 하나의 자존심이 있다면 그건 패션일 것이다.");
			break;
		case 1306:
			return ("우주지배자");
			break;
		case 1307:
			return ("지금까지의 패션은 단순한 치장이었다면 이제는 생존이다. 지구를 넘어서 우주를 지배하는 권위자가 되어보자.");
			break;
		// Id 1308 explains the video-ad reward. It is capped at the number of views the ad
		// provider sets, it resets after 24 hours, and the bread-for-ads item is hidden once the
		// day's views are used up. The embedded \n splits it into two lines. The cap and the
		// 24-hour reset exist here only as text.
		case 1308:
			return ("광고보상은 광고사에서 지정한 횟수만큼 시청하고 얻을 수 있으며 24시간 이후에 갱신됩니다. \n하루치를 전부 본 경우엔 광고보고 빵얻기 상품이 노출되지 않습니다.");
			break;
		case 1309:
			return ("빵 1개");
			break;
		case 1310:
			return ("동영상광고시청");
			break;
		case 1311:
			return ("당신이 동영상을 보는 동안 맛있는 수제빵 한개가 완성된다.");
			break;
		case 1312:
			return ("광고보기");
			break;
		// Ids 1313 to 1323 are the exchange counter: its title, the button label, the two exchange
		// offers with their descriptions, the dealer's name, and the dealer's two questions, with
		// the yes and no answers at 1321 and 1322 between them.
		case 1313:
			return ("환전소");
			break;
		case 1314:
			return ("환전");
			break;
		// Worked numbers from the offers. One sausage bread becomes 10 plain bread, but getting
		// one sausage bread takes 11 plain bread, the extra one being described as the dealer's
		// fee. A round trip therefore turns 11 bread into 10. The same figures appear again at
		// 1743 and 1752, and all of them are plain text; this method enforces none of them.
		case 1315:
			return ("소시지빵 1개 -> 빵 10개");
			break;
		case 1316:
			return ("소시지빵의 햄을 포기하면 순수한 빵 10개로 바꿀 수 있다.");
			break;
		case 1317:
			return ("빵 11개 -> 소세지빵 1개");
			break;
		case 1318:
			return ("빵을 11개 모아야 두툼한 소시지가 들어있는 빵을 얻을 수 있다. 빵 1개는 김마켓의 수수료이다.");
			break;
		case 1319:
			return ("환전소 김마켓");
			break;
		case 1320:
			return ("소시지빵 1개랑 일반빵 10개랑 바꿀래?");
			break;
		case 1321:
			return ("그래..");
			break;
		case 1322:
			return ("아니..");
			break;
		case 1323:
			return ("일반빵 11개랑 쏘세지빵 1개랑 바꿀할래?");
			break;
		// Ids 1324 to 1372 are menu, tab and button labels. Some texts appear under more than one
		// id, for example 1313 and 1336, 1331 and 1340, and 1363 and 1371. Each id is a separate
		// literal, so editing one copy does not update the other.
		case 1324:
			return ("내정보");
			break;
		case 1325:
			return ("스토리");
			break;
		case 1326:
			return ("스케줄");
			break;
		case 1327:
			return ("상점");
			break;
		case 1328:
			return ("여자친구");
			break;
		// Id 1329 explains that the red number in brackets is the SDW without items. The reference
		// mark at its start is part of the returned text.
		case 1329:
			return ("※빨간색 ()사이의 수치는 아이템을 장착하지 않은 실제 SDW입니다.");
			break;
		case 1330:
			return ("설정");
			break;
		case 1331:
			return ("목록");
			break;
		case 1332:
			return ("옷가게");
			break;
		case 1333:
			return ("빵가게");
			break;
		case 1334:
			return ("고급빵가게");
			break;
		case 1335:
			return ("고물상");
			break;
		case 1336:
			return ("환전소");
			break;
		case 1337:
			return ("도전");
			break;
		case 1338:
			return ("선빵권");
			break;
		case 1339:
			return ("웹툰");
			break;
		case 1340:
			return ("목록");
			break;
		case 1341:
			return ("초급");
			break;
		case 1342:
			return ("중급");
			break;
		case 1343:
			return ("고급");
			break;
		case 1344:
			return ("알바");
			break;
		case 1345:
			return ("꼬시기");
			break;
		case 1346:
			return ("깨우기");
			break;
		// Ids 1347 to 1352 name the six stages in the same order as the opponent blocks at 1, 57,
		// 112, 167, 222 and 277: school, university, neighbourhood, heaven, hell and space. Ids
		// 1353 to 1355 follow with three numbered sub-stage labels.
		case 1347:
			return ("학교");
			break;
		case 1348:
			return ("대학");
			break;
		case 1349:
			return ("동네");
			break;
		case 1350:
			return ("천국");
			break;
		case 1351:
			return ("지옥");
			break;
		case 1352:
			return ("우주");
			break;
		case 1353:
			return ("스테이지1");
			break;
		case 1354:
			return ("스테이지2");
			break;
		case 1355:
			return ("스테이지3");
			break;
		case 1356:
			return ("화면을 누르면 다음장면으로 넘어갑니다.");
			break;
		case 1357:
			return ("화면을 두드려주세요!");
			break;
		// Ids 1358 to 1362 are short labels for drop chance, win, loss, fatigue, and an
		// unregistered state.
		case 1358:
			return ("드롭확률");
			break;
		case 1359:
			return ("승리");
			break;
		case 1360:
			return ("패배");
			break;
		case 1361:
			return ("피로도");
			break;
		case 1362:
			return ("미등록");
			break;
		case 1363:
			return ("서랍장");
			break;
		case 1364:
			return ("수련");
			break;
		case 1365:
			return ("휴식");
			break;
		case 1366:
			return ("취소");
			break;
		case 1367:
			return ("진행");
			break;
		// Ids 1368 and 1369 say that no rest is needed after eating bread or sausage bread. They
		// are separate literals that differ only in the name of the bread.
		case 1368:
			return ("빵을 먹었을때는 휴식이 필요 없습니다! 만약 스케줄에 휴식이 있다면 빼주세요!");
			break;
		case 1369:
			return ("소시지빵을 먹었을때는 휴식이 필요 없습니다! 만약 스케줄에 휴식이 있다면 빼주세요!");
			break;
		case 1370:
			return ("옷장");
			break;
		case 1371:
			return ("서랍장");
			break;
		case 1372:
			return ("스케줄 포함");
			break;
		// Ids 1373 to 1377 are breakup messages: the button label, the two outcomes (the hero ends
		// it, or the hero is dumped), a warning that being dumped blocks dating for 10 weeks, and
		// a refusal to date two at once. The 10-week figure is only text here.
		case 1373:
			return ("헤어지기");
			break;
		case 1374:
			return ("여자친구와 헤어졌습니다.");
			break;
		case 1375:
			return ("여자친구에게 차였습니다.");
			break;
		case 1376:
			return ("차이면 10주 동안 다시 사귈 수 없습니다!");
			break;
		case 1377:
			return ("양다리는 안됩니다. 지금 여자친구와 먼저 헤어지세요!");
			break;
		// Ids 1378 to 1387 are parting lines, one for each of the ten characters after the first,
		// in conversation-block order from the block at 787 to the block at 1200. Counting the
		// character at 787 as 0, character k is at 1378 + k; for example k = 6 gives 1384. Id 1387
		// has the same words as 1444.
		case 1378:
			return ("완죤 어이없눼, 재수 털린다. -ㅅ-^");
			break;
		case 1379:
			return ("결국 오빠도 똑같네요. 개새X..");
			break;
		case 1380:
			return ("에~~? 이빠이 야마도라데스. 한고쿠 빠가야로!");
			break;
		case 1381:
			return ("비열한 XX, 개같은 XX, 어차피 넌 빵점짜리였어.");
			break;
		case 1382:
			return ("뭐? 아쉬울건 없지만, 너 완전 개새X구나?");
			break;
		case 1383:
			return ("(피식) 그래봐야 네 손해지~ 병X~");
			break;
		case 1384:
			return ("역시 한쿡인~ 프랑스 오퐈들이 백배 좋더라~");
			break;
		case 1385:
			return ("역시 너도 똑같구나? 하긴 넌 내 수준에 안맞아.");
			break;
		case 1386:
			return ("네 따위가 감히 나에게 이별을? 천벌을 받을지어다.");
			break;
		case 1387:
			return ("좋았던 기억은 모두 지워주세요. 안녕, 내 사랑.");
			break;
		case 1388:
			return ("프로필");
			break;
		case 1389:
			return ("아이템");
			break;
		case 1390:
			return ("책장");
			break;
		case 1391:
			return ("내 정보");
			break;
		case 1392:
			return ("경력");
			break;
		case 1393:
			return ("빵이 부족 합니다.");
			break;
		// Ids 1394 to 1397 are pieces of purchase prompts. Ids 1394 and 1395 begin with a unit
		// word, won or a counter, followed by "buy for this?", so they read as the tail that comes
		// after a price. Ids 1396 and 1397 are an object particle, the second followed by the word
		// for bread. Their leading and trailing characters are part of the text, so editing them
		// changes how the surrounding words run together.
		case 1394:
			return ("원에 구매하시겠습니까?");
			break;
		case 1395:
			return ("개에 구매하시겠습니까?");
			break;
		case 1396:
			return ("을 ");
			break;
		case 1397:
			return ("을 빵");
			break;
		case 1398:
			return ("구매 성공!!");
			break;
		case 1399:
			return ("돈이 부족합니다. 알바 합시다!");
			break;
		case 1400:
			return ("빵이 부족합니다. 알바 합시다!");
			break;
		case 1401:
			return ("이미 보유중인 비급서 입니다.");
			break;
		// Ids 1402 and 1407 state the first-strike outcome in percentages: +50% on success and
		// -30% on failure. Id 1534 describes the success case as 1.5 times, and 1.5 × SDW equals
		// SDW + 50%, so those two agree. The numbers are only words; nothing in this method
		// computes them.
		case 1402:
			return ("선빵 성공! SDW 50% 상승!");
			break;
		case 1403:
			return ("선빵 실패!");
			break;
		case 1404:
			return ("비겼다!");
			break;
		case 1405:
			return ("재시작");
			break;
		case 1406:
			return ("싸우자!");
			break;
		case 1407:
			return ("선빵 실패! SDW 30% 하락");
			break;
		// Ids 1408 to 1414 are the weekday abbreviations from Monday to Sunday. Counting Monday as
		// 0, day d is at 1408 + d; for example Friday, d = 4, is at 1412. Tip 1729 says all seven
		// days must be filled before a schedule can run.
		case 1408:
			return ("월");
			break;
		case 1409:
			return ("화");
			break;
		case 1410:
			return ("수");
			break;
		case 1411:
			return ("목");
			break;
		case 1412:
			return ("금");
			break;
		case 1413:
			return ("토");
			break;
		case 1414:
			return ("일");
			break;
		// Ids 1415 to 1420 are schedule errors: days left empty, no money, no bread, no sausage
		// bread, and too tired, followed by the money unit alone at 1420. The "too tired" text
		// here is a separate message from the fight warning at 0.
		case 1415:
			return ("비어있는 스케줄이 존재합니다. 나머지 스케줄을 채워주세요!");
			break;
		case 1416:
			return ("돈이 없어서 스케줄을 진행할수 없습니다.");
			break;
		case 1417:
			return ("빵이 없어서 스케줄을 짤 수 없습니다. 환전소에 가보세요");
			break;
		case 1418:
			return ("소시지빵이 없어서 스케줄을 짤 수 없습니다. 환전소에 가보세요");
			break;
		case 1419:
			return ("피곤해서 스케줄을 짤 수 없습니다. 휴식을 넣어주세요!");
			break;
		case 1420:
			return ("만원");
			break;
		case 1421:
			return ("이일수");
			break;
		case 1422:
			return ("이일수");
			break;
		case 1423:
			return ("이일수");
			break;
		case 1424:
			return ("이일수");
			break;
		// Ids 1425 to 1444 answer a confession with two lines per character, for the ten
		// characters from the block at 787 onward. Counting the character at 787 as 0, character
		// k's lines are at 1425 + 2k and 1426 + 2k. The first line of a pair accepts, as at 1425,
		// 1427 and 1437. Example: k = 6 gives 1437 and 1438.
		case 1425:
			return ("알게쪄욤, 오늘부터 앵두랑 1일ㅇ_ㅇ♡ ");
			break;
		case 1426:
			return ("넌 내 수준이 아니얌 -ㅅ-..");
			break;
		case 1427:
			return ("알겠어요, 너무 고마워요. 오빠..♡");
			break;
		case 1428:
			return ("저랑 어울린다고 생각하세요? X아치..");
			break;
		case 1429:
			return ("앙, 기모찌♡ 좋다다끼마스요!");
			break;
		case 1430:
			return ("에~~? 못생긴 사람 싫다요.");
			break;
		case 1431:
			return ("OK, Yo. 오늘부터 우린 1일이에Yo.");
			break;
		case 1432:
			return ("What? 니가? 너 까짓게?");
			break;
		case 1433:
			return ("왜 이제야 이야기 하는거야? 짜식..♡");
			break;
		case 1434:
			return ("지금 뭐라고 했어? 미친거아냐? ");
			break;
		case 1435:
			return ("앗, 그럼 우린 선남선녀커플인거네? ^0^♡");
			break;
		case 1436:
			return ("경찰에 신고하기 전에 가시죠?");
			break;
		case 1437:
			return ("오퐈같은 상남자 좋아요. 쥬뗌므♡");
			break;
		case 1438:
			return ("너보다 멋있는 남자 프랑스에 깔렸어! 꺼져!");
			break;
		case 1439:
			return ("그럼, 난 이제 오빠를 자기라고 부를께♡");
			break;
		case 1440:
			return ("너 같은 애는 나 감당못한다~ 애기야 가라~");
			break;
		case 1441:
			return ("신의 영역에 온 것을 환영한다♡");
			break;
		case 1442:
			return ("인간주제에 감히 날? 난 넘사벽이다!!");
			break;
		case 1443:
			return ("이제 당신만이 절 가질 수 있어요, 주인님♡");
			break;
		case 1444:
			return ("좋았던 기억은 모두 지워주세요. 안녕, 내 사랑.");
			break;
		// Ids 1445 to 1454 are gate messages that name the stat needed for a job or training
		// place. They use "이하", which means "at or below", so 1445 tells a player with exactly 250
		// agility that quick delivery is closed to them. The check that makes this decision is not
		// in this method, and the number in the text has to be kept equal to it by hand. The
		// thresholds range from 200 strength at 1449 to 3750 intelligence at 1448.
		case 1445:
			return ("민첩 250이하는 퀵서비스를 할 수 없습니다.");
			break;
		case 1446:
			return ("지력 300이하는 과외를 할 수 없습니다.");
			break;
		case 1447:
			return ("민첩 1750이하는 인간샌드백을 할 수 없습니다.");
			break;
		case 1448:
			return ("지력 3750이하는 주식투자를 할 수 없습니다.");
			break;
		case 1449:
			return ("힘 200이하는 브루스리 체육관에 등록 할 수 없습니다.");
			break;
		case 1450:
			return ("민첩 250이하는 볼트 체육센터에 등록 할 수 없습니다.");
			break;
		case 1451:
			return ("지력 300이하는 잡스아카데미에 등록 할 수 없습니다.");
			break;
		case 1452:
			return ("힘 2500이하는 헐키 휘트니스에 등록 할 수 없습니다.");
			break;
		case 1453:
			return ("민첩 1750이하는 소닉 스쿨에 입학 할 수 없습니다.");
			break;
		case 1454:
			return ("지력 1000이하는 허CEO 천재교실에 입학 할 수 없습니다.");
			break;
		// Ids 1455 to 1462 are help texts for the resources and the three stats. Each is written
		// as a label, a dash and an explanation, and each is returned whole; nothing here
		// separates the label from the explanation.
		case 1455:
			return("돈 – 돈은 스케줄에서 아르바이트를 하면 얻을 수 있습니다.");
			break;
		case 1456:
			return("빵 - 빵은 상점에서 광고를 보거나 소시지빵 환전을 통해 얻을 수 있습니다.");
			break;
		case 1457:
			return("소세지빵- 소세지빵은 상점구입, 바게트FIT를 통해 획득 할 수 있습니다.");
			break;
		case 1458:
			return("피로도 - 누적된 피로도는 스케줄의 휴식을 통해 없앨 수 있습니다.");
			break;
		case 1459:
			return("내정보 - 내정보에서는 주인공의 현재 능력치와 경력을 확인 할 수 있으며, 획득한 아이템들을 확인 할 수 있습니다.");
			break;
		case 1460:
			return("힘 - 힘은 SDW 을 올리는데 가장 도움이 됩니다. 힘관련 수련을 통해 올릴 수 있습니다.");
			break;
		case 1461:
			return("민 - 민첩을 올리면 가장 무난한 성장을 할 수 있습니다. 민첩관련 수련을 통해 올릴 수 있습니다.");
			break;
		case 1462:
			return("지 - 지능을 올리면 sdw 성장은 약간 느리지만 돈을 많이 벌 수 있습니다. 지능 관련 수련을 통해 올릴 수 있습니다.");
			break;
		// Id 1463 is the credits text as a single literal. Its line breaks are written as \n
		// escapes, and its blank lines come from doubled escapes. Its layout depends entirely on
		// those escapes, so reflowing it means editing the literal itself.
		case 1463:
			return("총괄감독 한가람(Han Ga-ram)\n\n제작에 참여한 모두 고생하셨고 플레이해주시는 여러분, 정말 감사합니다!\n\n컨텐츠기획 윤다온(Yoon Da-on)\n\n다들 고생 많았습니다. 이제 오버워치 하러 가야지.. \n\n시스템기획 장새봄(Jang Sae-bom)\n\n우리의 유일한 라이벌은 포켓ㅁ...읍..읍..!! \n\n시나리오기획 서하늘(Seo Ha-neul) \n\n이 게임은 우리 주변에 있는 존재들에 대해서 생각해 볼 수 있는 기회입니다.\n\n품질관리 오누리(Oh Nu-ri)\n\n한감독님.. 대박나면 보너스주실거죠?ㅠㅅㅠ\n\n프로그래밍총괄 송바다(Song Ba-da)\n\n아이고 힘들다\n\n일러스트 총괄 노은솔(Noh Eun-sol)\n\n우리동네짱 화이팅\n\n음악 총괄 Alex Sample (oo세, 미국인) \n\nhttp://music.example/");
			break;
		// Ids 1464 to 1476 are settings-screen labels: music, sound effects, vibration, purchase
		// restore and its success message, quit, community, save, load, credits, and reset,
		// followed by the reset confirmation question at 1476.
		case 1464:
			return ("게임설정");
			break;
		case 1465:
			return ("배경음악");
			break;
		case 1466:
			return ("효과음");
			break;
		case 1467:
			return ("진동");
			break;
		case 1468:
			return ("구매복원");
			break;
		case 1469:
			return ("복원성공");
			break;
		case 1470:
			return ("게임종료");
			break;
		case 1471:
			return ("커뮤니티");
			break;
		case 1472:
			return ("데이터저장");
			break;
		case 1473:
			return ("데이터로드");
			break;
		case 1474:
			return ("만든사람들");
			break;
		case 1475:
			return ("게임 초기화");
			break;
		case 1476:
			return ("게임데이터를 초기화 하시겠습니까?");
			break;
		// Id 1477 tells the player a girlfriend has sent a message. The tutorial line at 1555 says
		// nearly the same thing in the tutorial character's voice, as a separate literal.
		case 1477:
			return ("여자친구에게 연락이 왔습니다. 메인화면에서 확인하세요!");
			break;
		// Ids 1478 to 1566 are the tutorial script, read in order. It covers the hero's opening
		// worries, the bread fairy's arrival, a first fight, schedules, training fees, fatigue,
		// jobs, first strike, the stats screen, girlfriends, fashion upgrades, bread and the
		// exchange, girlfriend messages, and the fairy's exit. Speakers are not marked; only the
		// words show who is talking, as in the hero's bracketed asides at 1482 and 1564.
		case 1478:
			return ("도무지 학교에 가고싶지가 않아..");
			break;
		case 1479:
			return ("백원만에게 찍혔으니 애들은 날 개무시할텐데.. 나약한 내가 싫다..");
			break;
		case 1480:
			return ("강해지고 싶지만 어디서부터 시작해야할지 모르겠어.");
			break;
		case 1481:
			return ("느하하하핫..!!! 나는 빵의요정 브래드fit. 어린친구여... 강해지고 싶은가?");
			break;
		case 1482:
			return ("누..누구세요..!! (갑자기 어디서 이런 변태같은..)");
			break;
		case 1483:
			return ("빵아저씨라니.. 섭섭한걸?");
			break;
		case 1484:
			return ("난 너의 간절한 소망으로 이루어진 결과물이다!");
			break;
		case 1485:
			return ("강해지고싶다고했지.. 아저씨를 원하진 않았어요..!");
			break;
		case 1486:
			return ("강해지고 싶다는게 즉 나를 원한다는 뜻이다.");
			break;
		case 1487:
			return ("널 짱으로 만들어주마. 따라와!");
			break;
		case 1488:
			return ("(뭐가뭔지는 모르겠지만.. 일단 따라가보자..)");
			break;
		case 1489:
			return ("이걸 클릭해!");
			break;
		case 1490:
			return ("잘했어. 학생은 아무렴 학교에 와야지!");
			break;
		case 1491:
			return ("이제 전 괴롭힘당할거에요..");
			break;
		case 1492:
			return ("졸업할때까지 노예로 살아야한다구요..");
			break;
		case 1493:
			return ("잠깐만.. 저기 어떤 녀석이 너한테 시비를 거는데??");
			break;
		// Ids 1494 and 1495 form one sentence split across two ids, the first ending in a comma:
		// tap fast to fill the gauge within 10 seconds. The 10-second limit appears here only as
		// text.
		case 1494:
			return ("전투방법은 간단해. 빠른 속도로 화면을 마구 터치해서,");
			break;
		case 1495:
			return ("10초 내로 게이지를 꽉 채워 버리면 돼.");
			break;
		case 1496:
			return ("이칠판 정도는 가볍게 꺾을 수 있을거야! 가랏!!");
			break;
		case 1497:
			return ("전투에서 이기면 일정 확률로 전리품을 얻을 수 있지..");
			break;
		case 1498:
			return ("전리품은 널 강하게 만들어주니 꼭 챙겨두는게좋을걸~ 후후후...");
			break;
		case 1499:
			return ("잠깐만. 저기 다른 녀석이 다가오는데?");
			break;
		case 1500:
			return ("SDW 수치");
			break;
		case 1501:
			return ("타격감이 이칠판과는 다르지? SDW이 높기 때문이야.");
			break;
		case 1502:
			return ("이 수치를 잘 기억할수 있도록! 따라와");
			break;
		case 1503:
			return ("이걸 눌러!");
			break;
		case 1504:
			return ("수련을 눌러봐");
			break;
		case 1505:
			return ("수련해서 몸을 강하게 하려면 선생님들에게 수업료를 드려야 해.");
			break;
		case 1506:
			return ("수업정보");
			break;
		case 1507:
			return ("그뿐만 아니라 힘들게 수련했으니 피로도가 쌓이지.");
			break;
		case 1508:
			return ("피로도 예상치");
			break;
		case 1509:
			return ("스케줄을 1개 추가했을 때 축적되는 피로도 예상치야.");
			break;
		case 1510:
			return ("진짜 피로도");
			break;
		case 1511:
			return ("스케줄을 짤 때 이 두 가지를 확인하면서 짜면 편할 거야.");
			break;
		case 1512:
			return ("그럼 이제 스케줄을 추가 해보자.");
			break;
		case 1513:
			return ("여기를 눌러");
			break;
		case 1514:
			return ("스케줄이 추가되면 요일 아이콘에 내 스케줄이 등록돼");
			break;
		case 1515:
			return ("등록된 일정");
			break;
		case 1516:
			return ("이미 등록된 스케줄을 삭제하고 싶으면 취소버튼을 누르면돼.");
			break;
		case 1517:
			return ("눌러봐");
			break;
		case 1518:
			return ("취소버튼으로 스케줄을 한단계 전으로 돌릴 수 있어. 키보드의 백스페이스라고 생각하면 편해.");
			break;
		case 1519:
			return ("등록된 일정");
			break;
		case 1520:
			return ("조금 전에도 봤듯이 수련을 하려면 수업료를 내야돼");
			break;
		case 1521:
			return ("수업료 버는 방법을 알려줄게");
			break;
		case 1522:
			return ("눌러봐");
			break;
		case 1523:
			return ("여기서 아르바이트를 해야 돈을 얻을 수 있어");
			break;
		case 1524:
			return ("아르바이트를 열심히 하면 피로도가 쌓여서 스케줄을 진행할수없어.");
			break;
		case 1525:
			return ("피로회복은 휴식버튼을 누르면 등록이 가능해");
			break;
		case 1526:
			return ("이제 다 배웠으니 스케줄을 마음대로 작성한다음");
			break;
		case 1527:
			return ("진행버튼을 누르면 스케줄이 시작돼.");
			break;
		case 1528:
			return ("피로도는 쌓일수록 색깔이 변해.");
			break;
		case 1529:
			return ("피로도가 빨간색이 될정도로 높으면 스토리에서 도전을 할 수 없으니");
			break;
		case 1530:
			return ("너무 피로해지지 않게 신경쓰도록해.");
			break;
		case 1531:
			return ("이번만 너의 피로도를 0으로 회복시켜줄게!!");
			break;
		case 1532:
			return ("조금이지만 수련을해서 강해졌으니 올백만에게 복수해보자고!!");
			break;
		// Ids 1533 to 1535 explain first strike. It costs one plain bread, winning
		// rock-paper-scissors raises SDW 1.5 times for the fight, and a draw means another round.
		// These are statements in text; the cost and the effect are not computed in this method.
		case 1533:
			return ("이기기 힘든 상대에게는 선빵이 답이야 !!,하지만 선빵을하면 일반빵 1개가 소모돼.");
			break;
		case 1534:
			return ("선빵 가위바위보를 이기면, SDW이 일시적으로 1.5배 상승해");
			break;
		case 1535:
			return ("비기면 다시 승부를 봐야 하고 지면 아무 효과도 없으니까 신중하게 결정하렴");
			break;
		case 1536:
			return ("이제 어느정도 적응했으니 내 정보를 확인해보자");
			break;
		case 1537:
			return ("이곳에서 너의 능력치를 확인할 수 있어.");
			break;
		case 1538:
			return ("우리 동네에서 전투력은 SDW(super dynamic warrior)로 표시해");
			break;
		case 1539:
			return ("학교에서 싸울때도 봤었던 수치지? 힘, 민첩, 지력을 키우면 SDW가 올라가.");
			break;
		case 1540:
			return ("자세한 설명 해당 아이콘을 눌러보면 자세히 나올꺼야.");
			break;
		case 1541:
			return ("추가 능력치 잘 확인했지? 옷,전리품,비급서,여자친구를 얻으면 SDW가 추가상승해");
			break;
		case 1542:
			return ("이칠판에게 빼았은 전리품덕에 능력치가 약간 상승되었지?");
			break;
		case 1543:
			return ("획득한 아이템 확인은 아이템 탭에서 할 수있어");
			break;
		case 1544:
			return ("그럼 이제 여자친구를 꼬셔서 능력을 상승시켜보자!");
			break;
		case 1545:
			return ("너에겐 미코짱이 있지만 짱이라면 응당 그에맞는 여자친구를 사귀어야해");
			break;
		case 1546:
			return ("이곳에서 여자친구와 사귀기 위해 필요한 정보들을 얻을수 있어");
			break;
		case 1547:
			return ("아리따운 숙녀를 사귀려면 우선 예의를 갖춰야 겠지 패션진화가 필요할때야 !");
			break;
		case 1548:
			return ("패션진화는 더 강해지기위해 더멋있어지기 위해 필요 한거야!");
			break;
		case 1549:
			return ("진화는 단계별로 이뤄져야 하고 진화 완료된  가장 높은 레벨의  SDW 추가 수치를 가지는거야 !");
			break;
		case 1550:
			return ("취향은 존중하니 내 정보에서 옷을 갈아 입을수도 있다구 !");
			break;
		case 1551:
			return ("여기서 광고를보고 일반 빵을 얻을수있어, 빵을 사용하면 쾌적한 게임진행이 가능해져");
			break;
		case 1552:
			return ("일반빵은 돈대신 아이템을 구매 할 수도 있고 스케줄 진행속도 향상이나 선빵을 할때 유용하게 사용할수있지");
			break;
		case 1553:
			return ("횐전소에서 빵을 소세지 빵으로 바꿀수 있어 소세지빵을먹고 수련을 하면 능력치가 엄청나게 상승하지");
			break;
		case 1554:
			return ("고약한 아저씨가 빵 교환 수수료를 떼가니 신중하게 생각하라고 !");
			break;
		case 1555:
			return ("여자친구에게 연락이 왔어! 메인화면에서 확인해봐");
			break;
		case 1556:
			return ("답장해!");
			break;
		case 1557:
			return ("여자친구가 없는대 무슨 연락이냐고? 너에겐 미코짱이 있잖아!");
			break;
		case 1558:
			return ("여자친구에게온 연락을 무시하거나 답장을 잘못하면 여자친구의 짜증수치가 올라가");
			break;
		// Ids 1558 and 1559 explain girlfriend irritation: ignoring her or answering wrongly
		// raises it, and at 3 or more the couple breaks up. The threshold of 3 exists here only as
		// words.
		case 1559:
			return ("짜증수치가 3이상 올라가면 여자친구랑 헤어지게되니 재빠르게 대답을 하도록 하는게 신상에 좋을꺼야");
			break;
		case 1560:
			return ("자. 이정도면 너도 우리동네 짱이 되기위한 지식은 얼추 갖춘 것 같네. 이제 헤어질 시간이야");
			break;
		case 1561:
			return ("보고싶을 거라고? 후후.. 열심히 싸우다 보면 중간에 날 다시 볼수 있을거야.");
			break;
		case 1562:
			return ("감사하지만 다시 보고 싶지는..");
			break;
		case 1563:
			return ("수상한도사놈이 날 소환할 수 있는 비급서를 팔고 있으니까.. 내가 보고싶다면 언제든지 소환하도록해!");
			break;
		case 1564:
			return ("네..! (사지말아야지..)");
			break;
		case 1565:
			return ("정상에서 다시 만날 그날까지.. (그는 펑 하고 사라졌다.)");
			break;
		case 1566:
			return ("이제 녀셕들에게 복수하러 가볼까?");
			break;
		// Id 1567 returns the bread fairy's name in the form used for its speaker label. The same
		// character appears under other spellings at 1481, 1641 and 1798, each a separate literal.
		case 1567:
			return ("브레드Fit");
			break;
		// Ids 1568 to 1600 are 33 loot names, one for each opponent of the first three blocks and
		// in the same order. Opponent n, from 0 to 32, therefore goes with the item at 1568 + n.
		// Example: n = 19, the opponent named at 97, gives 1587, an army keepsake that fits that
		// character's profile.
		case 1568:
			return ("주번담당 칠판지우개");
			break;
		case 1569:
			return ("올백만의 학원교과서");
			break;
		case 1570:
			return ("김운반의 검정봉다리");
			break;
		case 1571:
			return ("백원만의 집착");
			break;
		case 1572:
			return ("난천원의 자존심");
			break;
		case 1573:
			return ("시력이 좋지않은 아름이 전용 축구공");
			break;
		case 1574:
			return ("축구부 보급 축구화");
			break;
		case 1575:
			return ("예산삭감으로 농구부의 유일한 연습용 농구공");
			break;
		case 1576:
			return ("결벽증을 가진 그의 필수품");
			break;
		case 1577:
			return ("누군가에게 뺏은 패딩");
			break;
		case 1578:
			return ("승리 후 뺏은 타학교 짱의 명찰");
			break;
		case 1579:
			return ("엄총대의 남모를 취미생활");
			break;
		case 1580:
			return ("앵두의 위장파우더");
			break;
		case 1581:
			return ("비리의 증거물인줄 알았던 맛좋은 사과");
			break;
		case 1582:
			return ("비리의 증거물");
			break;
		case 1583:
			return ("한달도 못하고 방구석에 처박힌 아령");
			break;
		case 1584:
			return ("남대문에서 주문제작한 빨간명찰");
			break;
		case 1585:
			return ("약골이가 달고사는 보충제");
			break;
		case 1586:
			return ("대학생활의 낭만");
			break;
		case 1587:
			return ("백조교의 군대 애장품");
			break;
		case 1588:
			return ("아빠 몰래 훔쳐온 차키");
			break;
		case 1589:
			return ("김교련의 전투복");
			break;
		case 1590:
			return ("입이 바짝바짝 마를때 사용했던 립밤");
			break;
		case 1591:
			return ("폰파리의 스테디셀러");
			break;
		case 1592:
			return ("안대도가 인터넷주문한 복면");
			break;
		case 1593:
			return ("인조가죽장갑이라 땀이 계속 참");
			break;
		case 1594:
			return ("동네 뽑기에서 뽑은 라이터");
			break;
		case 1595:
			return ("뽀빠이의 삶의 무게");
			break;
		case 1596:
			return ("이일수의 목숨가방");
			break;
		case 1597:
			return ("문신이 무섭다면 문신팔토시");
			break;
		case 1598:
			return ("17년된 산삼주");
			break;
		case 1599:
			return ("동네에 널브러진 빈병 중 하나");
			break;
		case 1600:
			return ("김교련의 울분의 똥");
			break;
		// Ids 1601 to 1633 are three sets of eleven numbered fragments, one set each for heaven,
		// hell and space, which matches the eleven opponents in each of those blocks. Fragment i
		// of set s, both counted from 0, is at 1601 + 11s + i. For example, s = 1 and i = 3 give
		// 1615, the hell fragment labelled 4/11. Messages at 1756, 1762 and 1767 say that
		// collecting a full set completes a skill, and 1804 to 1806 announce the three skills.
		case 1601:
			return ("현자의돌 (1/11)");
			break;
		case 1602:
			return ("현자의돌 (2/11)");
			break;
		case 1603:
			return ("현자의돌 (3/11)");
			break;
		case 1604:
			return ("현자의돌 (4/11)");
			break;
		case 1605:
			return ("현자의돌 (5/11)");
			break;
		case 1606:
			return ("현자의돌 (6/11)");
			break;
		case 1607:
			return ("현자의돌 (7/11)");
			break;
		case 1608:
			return ("현자의돌 (8/11)");
			break;
		case 1609:
			return ("현자의돌 (9/11)");
			break;
		case 1610:
			return ("현자의돌 (10/11)");
			break;
		case 1611:
			return ("현자의돌 (11/11)");
			break;
		case 1612:
			return ("지옥불꽃 (1/11)");
			break;
		case 1613:
			return ("지옥불꽃 (2/11)");
			break;
		case 1614:
			return ("지옥불꽃 (3/11)");
			break;
		case 1615:
			return ("지옥불꽃 (4/11)");
			break;
		case 1616:
			return ("지옥불꽃 (5/11)");
			break;
		case 1617:
			return ("지옥불꽃 (6/11)");
			break;
		case 1618:
			return ("지옥불꽃 (7/11)");
			break;
		case 1619:
			return ("지옥불꽃 (8/11)");
			break;
		case 1620:
			return ("지옥불꽃 (9/11)");
			break;
		case 1621:
			return ("지옥불꽃 (10/11)");
			break;
		case 1622:
			return ("지옥불꽃 (11/11)");
			break;
		case 1623:
			return ("우주조각 (1/11)");
			break;
		case 1624:
			return ("우주조각 (2/11)");
			break;
		case 1625:
			return ("우주조각 (3/11)");
			break;
		case 1626:
			return ("우주조각 (4/11)");
			break;
		case 1627:
			return ("우주조각 (5/11)");
			break;
		case 1628:
			return ("우주조각 (6/11)");
			break;
		case 1629:
			return ("우주조각 (7/11)");
			break;
		case 1630:
			return ("우주조각 (8/11)");
			break;
		case 1631:
			return ("우주조각 (9/11)");
			break;
		case 1632:
			return ("우주조각 (10/11)");
			break;
		case 1633:
			return ("우주조각 (11/11)");
			break;
		// Ids 1634 to 1640 are the loot tab title and the strange merchant's encounter: his pitch
		// with an embedded \n, his name, the browse and refuse choices, and the shop and category
		// titles.
		case 1634:
			return ("전리품");
			break;
		case 1635:
			return ("(뒤적뒤적..)\n자네 이거한번 보겠나?");
			break;
		case 1636:
			return ("수상한 도사");
			break;
		case 1637:
			return ("구경하기");
			break;
		case 1638:
			return ("안사요");
			break;
		case 1639:
			return ("수상한 상점");
			break;
		case 1640:
			return ("비급");
			break;
		// Ids 1641 to 1663 are the merchant's books: a summoning book with a name and two
		// description lines, then ten volumes as name-and-description pairs. Volume v, from 1 to
		// 10, has its name at 1642 + 2v and its description at 1643 + 2v. Example: v = 5 gives
		// 1652 and 1653.
		case 1641:
			return ("브래드fit 소환서");
			break;
		case 1642:
			return ("브래드fit를 만날 수 있게된다.");
			break;
		case 1643:
			return ("30년 이상의 제빵에 미치면 빵 그 자체가 된다. 브래드fit가 주는 이벤트는 못먹는 놈이 바보!");
			break;
		case 1644:
			return ("비급서 1권");
			break;
		case 1645:
			return ("모든 싸움의 기본은 1권부터 시작된다. 기초를 튼튼하게 다져보자.");
			break;
		case 1646:
			return ("비급서 2권");
			break;
		case 1647:
			return ("기초를 다졌다면 이제는 박력이다. 남자의 기세는 아우라에서 나오기 마련이니까.");
			break;
		case 1648:
			return ("비급서 3권");
			break;
		case 1649:
			return ("상대와의 싸움이 시작되면 긴장을 해야한다. 언제 어디서 어떤 것이 날아올지 모르는 초신경예민상태");
			break;
		case 1650:
			return ("비급서 4권");
			break;
		case 1651:
			return ("맞은만큼 갚아줘야한다. 상대의 혈자리와 취약부분을 캐치하는 싸움전용 의학서적");
			break;
		case 1652:
			return ("비급서 5권");
			break;
		case 1653:
			return ("실전에서는 맷집강한놈이 최고다. 맷집이 강해야 여러명을 상대할 수 있다. 지금 구매하면 손을 단련할 수 있는 철사장이 부록으로 딸려온다.");
			break;
		case 1654:
			return ("비급서 6권");
			break;
		case 1655:
			return ("정력키우기. 묵직한 파워 한방이면 남자던 여자던 뻑가게 되어있다.");
			break;
		case 1656:
			return ("비급서7권");
			break;
		case 1657:
			return ("주변에서 좀 잘 친다 하는 놈들의 교과서. 이제 싸움은 리듬을 타는 하나의 과정이 된다.");
			break;
		case 1658:
			return ("비급서 8권");
			break;
		case 1659:
			return ("고수들과의 경쟁에서 이길려면 디테일이다. 조선시대에서부터 시작되는 싸움꾼들의 잡기술을 다른 역사교과서.");
			break;
		case 1660:
			return ("비급서 9권");
			break;
		case 1661:
			return ("싸움 그 자체가 된다. 밥을 먹을때에도, 말할때도, 웃을때도 그 모든것들이 싸움의 한 과정이 된다.");
			break;
		case 1662:
			return ("비급서 10권");
			break;
		case 1663:
			return ("이 책을 읽은자의 움직임은 더 이상 싸움이라 부르지 않는다. 몸짓하나하나가 전부다 예술이 된다.");
			break;
		// Ids 1664 to 1666 are button labels broken into short stacked lines with \n, which keeps
		// each label narrow. Without the escapes, each label would be shown on a single line.
		case 1664:
			return ("동영상\n보고\n빵 뜯기");
			break;
		case 1665:
			return ("아저씨\n무서워요");
			break;
		case 1666:
			return ("빵 1개\n소모하여\n빵뜯기");
			break;
		// Ids 1667 to 1671 are the bread-picking game: the dealer's invitation with an embedded
		// \n, the rule that a pick gives bread, sausage bread or nothing at random, and the three
		// result labels. Any randomness happens outside this method; these entries are only the
		// words shown.
		case 1667:
			return ("Hey.. Bro..\n나랑 게임한번 해볼래?");
			break;
		case 1668:
			return ("세 빵중 하나를 선택하세요\n랜덤하게 빵/소세지빵/꽝을 얻을 수 있습니다.");
			break;
		case 1669:
			return ("당첨");
			break;
		case 1670:
			return ("꽝");
			break;
		case 1671:
			return ("소세지빵");
			break;
		case 1672:
			return ("구입");
			break;
		// Ids 1673 and 1674 put the word for evolution on one line and "done" or "not possible" on
		// the next, using \n.
		case 1673:
			return ("진화\n완료");
			break;
		case 1674:
			return ("진화\n불가");
			break;
		case 1675:
			return ("진화");
			break;
		// Ids 1676 to 1679 are pieces of an outfit-upgrade prompt in two versions, one priced in
		// money and one in bread, like the purchase pieces at 1394 to 1397. "(으)로" is the Korean
		// direction particle written so that it reads correctly after any noun, whether or not the
		// noun ends in a consonant. That lets the same piece follow any outfit name.
		case 1676:
			return ("(으)로");
			break;
		case 1677:
			return ("만원에 진화합니다.");
			break;
		case 1678:
			return ("(으)로 빵");
			break;
		case 1679:
			return ("개에 진화합니다.");
			break;
		case 1680:
			return ("진행상황");
			break;
		case 1681:
			return ("이대로 진행 할까요?");
			break;
		case 1682:
			return ("일반 빵 사용");
			break;
		case 1683:
			return ("소세지 빵 사용");
			break;
		case 1684:
			return ("구매");
			break;
		case 1685:
			return ("보유중");
			break;
		case 1686:
			return ("빵");
			break;
		case 1687:
			return ("다시 보기");
			break;
		case 1688:
			return ("선빵권을 사용 할까요?");
			break;
		case 1689:
			return ("빵하나를 사용해서 선빵을 칠수 있는 가위바위고 게임을 합니다. 진행하시겠습니까?");
			break;
		// Ids 1690 to 1695 are the rock-paper-scissors screen: the call, three choices each split
		// over two lines with \n, a quit option, and the label for the opponent. The choices come
		// in the order scissors, rock, paper.
		case 1690:
			return ("가위,바위,보!");
			break;
		case 1691:
			return ("조심스럽게\n가위");
			break;
		case 1692:
			return ("남자답게\n바위");
			break;
		case 1693:
			return ("포부있게\n보");
			break;
		case 1694:
			return ("관두자..");
			break;
		case 1695:
			return ("상대");
			break;
		case 1696:
			return ("무엇으로 결제하시겠습니까?");
			break;
		// Ids 1697 and 1698 describe spending bread. Plain bread lets the schedule be skipped
		// quickly with no fatigue, and sausage bread adds a tenfold schedule efficiency on top of
		// that. Tips 1740 and 1741 repeat these claims as separate literals.
		case 1697:
			return("스케줄을 빠르게 스킵할수있으며 피로도가 쌓이지 않습니다");
			break;
		case 1698:
			return("빵사용효과와 더불어 스케쥴 능률이 10배로 상승합니다.");
			break;
		case 1699:
			return("광고보고 빵사용");
			break;
		case 1700:
			return("네모박스를 클릭하시면 빵 사용이 가능합니다.");
			break;
		// Ids 1701 to 1703 are one-syllable abbreviations for strength, agility and intelligence.
		// The help texts at 1460 to 1462 begin with the same syllables.
		case 1701:
			return("힘");
			break;
		case 1702:
			return("민");
			break;
		case 1703:
			return("지");
			break;
		case 1704:
			return("확인");
			break;
		case 1705:
			return("보상");
			break;
		// Ids 1706 to 1724 are progress labels, each ending in a colon: nine job labels from 1707
		// to 1715 and nine training labels from 1716 to 1724. Their order differs from the order
		// of the chatter runs at 496 onward. For example, the construction label at 1709 comes
		// before the parcel label at 1712, while the parcel chatter at 514 comes before the
		// construction chatter at 523.
		case 1706:
			return ("진행상황");
			break;
		case 1707:
			return ("편의점:");
			break;
		case 1708:
			return ("전단지:");
			break;
		case 1709:
			return ("공사장:");
			break;
		case 1710:
			return ("배달:");
			break;
		case 1711:
			return ("과외:");
			break;
		case 1712:
			return ("택배:");
			break;
		case 1713:
			return ("차력쇼:");
			break;
		case 1714:
			return ("샌드백:");
			break;
		case 1715:
			return ("주식:");
			break;
		case 1716:
			return ("추스쿨:");
			break;
		case 1717:
			return ("봉주르:");
			break;
		case 1718:
			return ("구라:");
			break;
		case 1719:
			return ("브루스:");
			break;
		case 1720:
			return ("볼트:");
			break;
		case 1721:
			return ("잡스:");
			break;
		case 1722:
			return ("헐키:");
			break;
		case 1723:
			return ("소닉:");
			break;
		case 1724:
			return ("허대표:");
			break;
		case 1725:
			return ("이미 가지고있는 아이템입니다.");
			break;
		case 1726:
			return ("진화 성공!! 스타일이 진화되었습니다.");
			break;
		// Ids 1727 to 1743 are seventeen loading tips, each starting with "Tip.". Their figures,
		// such as the three mood stages at 1727, the tenfold effect at 1740 and the one-for-ten
		// exchange at 1743, are text only and repeat figures stated elsewhere in this method.
		case 1727:
			return ("Tip. 알고 계셨나요? 여자친구는 총 3단계로 감정변화가 생깁니다.");
			break;
		case 1728:
			return ("Tip. 여자친구 퀴즈가 어렵다면, 우리동네짱 공식카페 공략을 참고하세요.");
			break;
		case 1729:
			return ("Tip. 스케쥴은 일주일 모두 등록해야만 진행가능합니다.");
			break;
		case 1730:
			return ("Tip. 빵과 소세지빵의 차이는 어마어마합니다!");
			break;
		case 1731:
			return ("Tip. 빵을 원하시나요? 스토리모드와 상점을 참고하세요.");
			break;
		case 1732:
			return ("Tip. 때때로 여자친구는 무적입니다. 답이 없죠.");
			break;
		case 1733:
			return ("Tip. 랭킹은 본인이 등록한 실제 동네별 순위가 나타납니다.");
			break;
		case 1734:
			return ("Tip. 전국적으로 가장 싸움을 잘하고 유명한 짱이 되도록 노력하세요!");
			break;
		case 1735:
			return ("Tip. 옷, 여자친구, 비급서 별로 SDW(%) 능력치가 향상됩니다.");
			break;
		case 1736:
			return ("Tip. 전투 시 화면을 사정없이 터치해주세요!");
			break;
		case 1737:
			return ("Tip. 각 스토리 별 몬스터의 외모가 누군가와 비슷한가요? 아마 기분탓일겁니다!");
			break;
		case 1738:
			return ("Tip. Please, Don't Try This At Live.(절대로 생활속에서 따라하지마십시오.)");
			break;
		case 1739:
			return ("Tip. 가장 강력한 짱으로의 길, 수련이 답입니다.");
			break;
		case 1740:
			return ("Tip. 소세지빵 사용시 빵의 효율 + 수련 또는 알바의 능률이 10배가 됩니다.");
			break;
		case 1741:
			return ("Tip. 빵 사용시 피로도, 속도가 Skip 됩니다.");
			break;
		case 1742:
			return ("Tip. 빵은 상점에서 동영상 시청 시 무료로 획득할 수 있습니다.");
			break;
		case 1743:
			return ("Tip. 소세지빵은 빵으로 환전 가능합니다. 소세지빵 1개 = 빵 10개.");
			break;
		// Ids 1744 and 1745 are notices, each starting with a reference mark. The first says the
		// characters are fictional; the second says progress is not saved if the device powers off
		// during play.
		case 1744:
			return ("※저희 게임의 모든 케릭터는 특정인물과 무관한 가상의 인물입니다.");
			break;
		case 1745:
			return ("※게임 플레이 중 전원이 꺼질 경우 저장이 되지 않습니다.");
			break;
		// Ids 1746 to 1752 are the quiz results and girlfriend mood lines, then the exchange
		// success message and its two failure reasons. The failure reasons restate the minimums of
		// one sausage bread and eleven plain bread.
		case 1746:
			return ("정답 입니다.");
			break;
		case 1747:
			return ("여자친구가 행복해 합니다.");
			break;
		case 1748:
			return ("틀렸습니다.");
			break;
		case 1749:
			return ("여자친구가 화가났습니다.");
			break;
		case 1750:
			return ("환전 성공!!");
			break;
		case 1751:
			return ("소세지 빵이 하나이상 있어야합니다.");
			break;
		case 1752:
			return ("일반빵이 11개이상 있어야합니다.");
			break;
		// Ids 1753 to 1776 are the stage-clear and ending messages for heaven, hell and space, in
		// that order. They close with the final thanks at 1775 and a ranking prompt at 1776.
		// Several start or end with "*", and that character is part of the text.
		case 1753:
			return ("당신은 부당한 것들에 맞서 싸우는 용기와 정의를 보여줬어요.");
			break;
		case 1754:
			return ("이제 당신은 동네를 넘어 이 세계를 지킬 수 있는 힘을 가졌어요.");
			break;
		case 1755:
			return ("당신을 믿어요 용사님 ♥");
			break;
		case 1756:
			return ("천국 스테이지가 오픈 되었습니다! 현자의돌을 모아 현자타임 기술을 완성시켜보세요!");
			break;
		case 1757:
			return ("현자의 돌을 모아 현자타임 기술을 완성시켜보세요!");
			break;
		case 1758:
			return ("*인간계와 달리 난이도가 매우 높아 멘탈에 금이 갈 수 있으니 보통사람은 접근하지 않을 것을 권장합니다.*");
			break;
		case 1759:
			return ("지옥 스테이지가 열렸어요!");
			break;
		case 1760:
			return ("착한천사들과는 달리 더욱 강력하고 악독한 친구들이 많아요.");
			break;
		case 1761:
			return ("저는 용사님과 함께라면 지옥에서도 행복하답니다.♥");
			break;
		case 1762:
			return ("지옥 스테이지가 오픈 되었습니다! 지옥불꽃을 모아 불꽃카리스마 기술을 완성시켜보세요!");
			break;
		case 1763:
			return ("*악마가 될 생각이 아니시라면 접근하지 않을 것을 권장합니다.*");
			break;
		case 1764:
			return ("당신이 지옥을 정복하실줄은 몰랐어요!");
			break;
		case 1765:
			return ("용사님의 노력에 경의를 표합니다♥");
			break;
		case 1766:
			return ("사실 우주는 클리어하실만한 스테이지가 아닙니다. 부디 여기서 그만..");
			break;
		case 1767:
			return ("우주 스테이지가 오픈 되었습니다! 우주조각을 모아 빅뱅펀치 기술을 완성시켜보세요!");
			break;
		case 1768:
			return ("*멘탈을 우주여행 보낼 생각이 아니라면 접근하지 않을 것을 권장합니다.*");
			break;
		case 1769:
			return ("우주를 정복하시다니 이건 있어선 안 될 일인데...");
			break;
		case 1770:
			return ("용사님 덕분에 우주의 질서가 흐트러져서 비밀을하나를 알게되었어요..");
			break;
		case 1771:
			return ("카페에있는 GM미코짱은..");
			break;
		case 1772:
			return ("근육질의 건장한 남성입니다...");
			break;
		case 1773:
			return ("진짜 엔딩을 보셨습니다..");
			break;
		case 1774:
			return ("이미 전국짱이시겠죠.. 뭐라드릴말씀이없습니다.");
			break;
		case 1775:
			return ("우리동네짱의 마지막 엔딩입니다.지금까지 플레이해주셔서 진심으로 감사합니다.");
			break;
		case 1776:
			return ("*랭킹으로 전국짱 반열에 도전하세요!*");
			break;
		// Ids 1777 and 1778 announce graduation from the first two stages, each naming its stage
		// in quotes. Ids 1779 and 1780 are the quit label and quit question, and 1781 to 1783
		// report a lack of money for training or rest and ask for a weekday.
		case 1777:
			return ("1스테이지 '학교' 를 졸업했습니다. 이제 당신은 대학생입니다!");
			break;
		case 1778:
			return ("2스테이지 '대학' 을 졸업했습니다. 이제 당신은 백수입니다!");
			break;
		case 1779:
			return ("종료");
			break;
		case 1780:
			return ("게임을 종료 하시겠습니까?");
			break;
		case 1781:
			return ("돈이 없어서 수련을 진행할수 없습니다. 알바를 추가하세요");
			break;
		case 1782:
			return ("요일을 선택 하십시오.");
			break;
		case 1783:
			return ("돈이 없어서 휴식을 진행할수 없습니다. 알바를 추가하세요");
			break;
		// Ids 1784 to 1791 belong to a special opponent: a name, a description, then 1786, which
		// repeats the second half of 1785 word for word, and five lines of dialogue. The last two,
		// 1790 and 1791, are the two outcome lines.
		case 1784:
			return ("파괴왕 수상한도사");
			break;
		case 1785:
			return ("그가 헐값에 무공비급을 팔러다니는 이유는 자신보다 더 강한자를 만나기 위해서 였다. 이제 당신이 보여줄 차례이다.");
			break;
		case 1786:
			return ("자신보다 더 강한자를 만나기 위해서 였다.");
			break;
		case 1787:
			return ("허허허 책에 없는 진짜 싸움을 알려줄까?");
			break;
		case 1788:
			return ("그게 뭘까요?");
			break;
		case 1789:
			return ("책보다 더 중요한건 경험이란다..");
			break;
		case 1790:
			return ("넌 이제 책을 뛰어넘는 값진 경험을 하였구나!");
			break;
		case 1791:
			return ("네이놈! 책 공부를 게을리 하였구나!");
			break;
		// Ids 1792 to 1798 are the last opponent: a name, a description and five lines of
		// dialogue. The lines at 1795 and 1798 make clear this is the tutorial's bread fairy under
		// another title.
		case 1792:
			return ("싸움의신 바게뜨fit");
			break;
		case 1793:
			return ("빵의 요점 바게뜨fit은 사실 싸움의 신이었다. 우리동네의 마지막 짱인 그에게 도전하는 자체가 영광이다.");
			break;
		case 1794:
			return ("크하하핫! 내가 마지막 상대여서 놀랐지?");
			break;
		case 1795:
			return ("뭐에요 브레드 Fit! 장난치지 마요!");
			break;
		case 1796:
			return ("우린 이렇게 만날 수 밖에 없는 운명이라고! 크하하!");
			break;
		case 1797:
			return ("학교에서 괴롭힌 당했던게 엊그제 같은데 벌써 성장했구나!");
			break;
		case 1798:
			return ("하하하! 브레드FIT를 만만하게 보지 말라구!");
			break;
		// Ids 1799 to 1808 cover the ad-for-bread offer, bonus messages with their figures (1.5
		// seconds, +50% SDW, 35% damage), the skill label, and the three skill-acquired messages
		// in the order heaven, hell, space. They end with a count suffix at 1807 and a reminder
		// about bread at 1808. Ids 1809 and 1810 are bracketed narration.
		case 1799:
			return ("짧은 광고를보고 빵 사용의 효과를 얻을 수 있습니다. 하시겠습니까?");
			break;
		case 1800:
			return ("보너스 시간 1.5초!");
			break;
		case 1801:
			return ("sdw 50% 상승!!!");
			break;
		case 1802:
			return ("35% 데미지 !");
			break;
		case 1803:
			return ("스킬");
			break;
		case 1804:
			return ("현자 타임 획득!");
			break;
		case 1805:
			return ("불꽃 카리스마 획득!");
			break;
		case 1806:
			return ("빅뱅펀치 획득!");
			break;
		case 1807:
			return ("회");
			break;
		case 1808:
			return ("빵을 사용하면 피로도도  쌓이지 않고. 스케줄 시간도 짧아지니 요긴하게 쓸수 있도록 !!!");
			break;
		case 1809:
			return ("[비너스 석상에서 빛이 나기 시작합니다! ]");
			break;
		case 1810:
			return ("[파직..파지직..파..파직!]");
			break;
		// Ids 1811 to 1855 all return the same name as 495, 729 to 740 and 1421 to 1424. Id 1855
		// is the highest id that has a case.
		case 1811:
			return ("이일수");
			break;
		case 1812:
			return ("이일수");
			break;
		case 1813:
			return ("이일수");
			break;
		case 1814:
			return ("이일수");
			break;
		case 1815:
			return ("이일수");
			break;
		case 1816:
			return ("이일수");
			break;
		case 1817:
			return ("이일수");
			break;
		case 1818:
			return ("이일수");
			break;
		case 1819:
			return ("이일수");
			break;
		case 1820:
			return ("이일수");
			break;
		case 1821:
			return ("이일수");
			break;
		case 1822:
			return ("이일수");
			break;
		case 1823:
			return ("이일수");
			break;
		case 1824:
			return ("이일수");
			break;
		case 1825:
			return ("이일수");
			break;
		case 1826:
			return ("이일수");
			break;
		case 1827:
			return ("이일수");
			break;
		case 1828:
			return ("이일수");
			break;
		case 1829:
			return ("이일수");
			break;
		case 1830:
			return ("이일수");
			break;
		case 1831:
			return ("이일수");
			break;
		case 1832:
			return ("이일수");
			break;
		case 1833:
			return ("이일수");
			break;
		case 1834:
			return ("이일수");
			break;
		case 1835:
			return ("이일수");
			break;
		case 1836:
			return ("이일수");
			break;
		case 1837:
			return ("이일수");
			break;
		case 1838:
			return ("이일수");
			break;
		case 1839:
			return ("이일수");
			break;
		case 1840:
			return ("이일수");
			break;
		case 1841:
			return ("이일수");
			break;
		case 1842:
			return ("이일수");
			break;
		case 1843:
			return ("이일수");
			break;
		case 1844:
			return ("이일수");
			break;
		case 1845:
			return ("이일수");
			break;
		case 1846:
			return ("이일수");
			break;
		case 1847:
			return ("이일수");
			break;
		case 1848:
			return ("이일수");
			break;
		case 1849:
			return ("이일수");
			break;
		case 1850:
			return ("이일수");
			break;
		case 1851:
			return ("이일수");
			break;
		case 1852:
			return ("이일수");
			break;
		case 1853:
			return ("이일수");
			break;
		case 1854:
			return ("이일수");
			break;
		case 1855:
			return ("이일수");
			break;
		// Any id below 0 or above 1855 ends up here and gets a single space rather than an empty
		// string or null. Every path through the method therefore returns a string of at least one
		// character.
		default :
			return (" ");
			break;
		}
	}
}
