/*
 * Runs a three-step scripted conversation in a UI panel and then opens a quest window. OnEnable
 * picks a dialogue variant from 0 to 4, resets the step counter, and picks the speaking character
 * from the first FRIEND-type item in the character's item list; it then shows step 0. Each OnNext
 * call shows the next step through SetWindowMessage. That method fills the name, portrait, text
 * and background colour from the chat index, the step iSeq and the variant iRand, and then
 * advances iSeq. Once step 2 has been shown, the next OnNext passes the variant to the quest
 * window's GirlMessage and deactivates this panel. iSeq, iRand and iFriendInex are the shared
 * state, and they only hold meaningful values after OnEnable has run.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


public class GirlChat : MonoBehaviour {

    /// <summary>
    /// Message, Name and SpriteImage are the three targets that SetWindowMessage overwrites on
    /// every step, so all of them must be assigned in the Inspector before the panel is first
    /// enabled.
    /// </summary>
    public Text Message;
    public Text Name;
	public Image SpriteImage;
	/// <summary>
	/// iSeq is the next conversation step to show: 0, 1 or 2, where 3 or more means the
	/// conversation is over. iRand is the dialogue variant chosen in OnEnable; any value outside
	/// 0–4 leaves Message unchanged.
	/// </summary>
	int iSeq, iRand;
	/// <summary>
	/// Panel that is activated when the conversation ends. It must carry a GirlMessage component,
	/// because OnNext writes the variant into it.
	/// </summary>
	public GameObject QuestWindow;
	/// <summary>
	/// Chat index taken from the first FRIEND item in OnEnable, or 0 if there is none. Every later
	/// OnNext reuses it, so all steps stay with the same character.
	/// </summary>
	int iFriendInex;
	
	public GameObject ParWindow;

	/// <summary>
	/// Shows one step of the conversation for character iIndex and then advances iSeq. Steps 0 and
	/// 2 use the character's own name key, the GetFriendSpriteAll portrait and the pink background.
	/// Step 1 switches to name message 4, the GetEquipSprite portrait and the navy background. The
	/// text ID depends on both iSeq and iRand; for example, ALICE at step 1 with iRand 2 gives
	/// message 761. An unmatched iIndex, or an iSeq of 3 or more, only resets the colour and still
	/// increments iSeq.
	/// </summary>
	void SetWindowMessage(int iIndex)
	{
		// The colour is reset on every call so that step 2 returns to pink after a navy step 1;
		// only the step 1 branches override it.
		GetComponent<Image>().color = new Color(0.937f, 0.686f, 0.686f);	// 핑크색
		
		switch(iIndex)
		{
			// Here step s with variant r uses message 742 + s + 9·r. Step 0 gives 742, 751, 760,
			// 769 and 778 for r = 0..4, and r = 4 at step 2 gives 742 + 2 + 36 = 780.
			case (int)CHATINGINDEX.ALICE:	// 알고리듬
				// iSeq selects the step. There is no default case, so a call with iSeq of 3 or
				// more writes no name, portrait or text.
				switch(iSeq)
				{
					case 0:
						Name.text = LanguageMgr.current.GetMsg(741);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						// The else-if chain has no final else, so an iRand outside 0–4 keeps
						// whatever text the previous step left in Message.
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(742);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(751);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(760);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(769);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(778);
					break;
					case 1:
						// Step 1 changes the speaker: name message 4 and the GetEquipSprite
						// portrait replace the character's own name and portrait, together with
						// the navy background.
						GetComponent<Image>().color = new Color(0.184f, 0.27f, 0.678f);	// 남색
						Name.text = LanguageMgr.current.GetMsg(4);
						SpriteImage.sprite = CharInfoSetting.current.GetEquipSprite();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(743);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(752);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(761);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(770);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(779);
					break;
					
					// Step 2 repeats step 0's name and portrait; its pink background comes from
					// the reset at the top of the method.
					case 2:
						Name.text = LanguageMgr.current.GetMsg(741);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(744);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(753);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(762);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(771);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(780);
					break;
				}
			break;
					
			// Same layout with base 788: step 0 uses 788, 797, 806, 815 and 824, and iRand 3 at
			// step 2 gives 790 + 27 = 817.
			case (int)CHATINGINDEX.YUKI:	// 조민표
				switch(iSeq)
				{
					case 0:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(788);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(797);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(806);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(815);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(824);
					break;
					case 1:
						GetComponent<Image>().color = new Color(0.184f, 0.27f, 0.678f);	// 남색
						Name.text = LanguageMgr.current.GetMsg(4);
						SpriteImage.sprite = CharInfoSetting.current.GetEquipSprite();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(789);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(798);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(807);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(816);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(825);
					break;
					
					case 2:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(790);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(799);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(808);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(817);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(826);
					break;
				}
			break;
			
			// Same layout with base 834, so iRand 1 at step 1 gives 835 + 9 = 844.
			case (int)CHATINGINDEX.PURIN:	// 콘첸티노
				switch(iSeq)
				{
					case 0:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(834);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(843);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(852);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(861);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(870);
					break;
					case 1:
						GetComponent<Image>().color = new Color(0.184f, 0.27f, 0.678f);	// 남색
						Name.text = LanguageMgr.current.GetMsg(4);
						SpriteImage.sprite = CharInfoSetting.current.GetEquipSprite();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(835);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(844);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(853);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(862);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(871);
					break;
					
					case 2:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(836);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(845);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(854);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(863);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(872);
					break;
				}
			break;
			
			// Same layout with base 880, so iRand 4 at step 0 gives 880 + 36 = 916.
			case (int)CHATINGINDEX.RIE:	// 자퀸
				switch(iSeq)
				{
					case 0:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(880);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(889);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(898);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(907);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(916);
					break;
					case 1:
						GetComponent<Image>().color = new Color(0.184f, 0.27f, 0.678f);	// 남색
						Name.text = LanguageMgr.current.GetMsg(4);
						SpriteImage.sprite = CharInfoSetting.current.GetEquipSprite();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(881);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(890);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(899);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(908);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(917);
					break;
					
					case 2:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(882);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(891);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(900);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(909);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(918);
					break;
				}
			break;
			
			// Same layout with base 926, so step 2 with iRand 2 gives 928 + 18 = 946.
			case (int)CHATINGINDEX.MIRAI:	// 이마
				switch(iSeq)
				{
					case 0:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(926);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(935);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(944);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(953);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(962);
					break;
					case 1:
						GetComponent<Image>().color = new Color(0.184f, 0.27f, 0.678f);	// 남색
						Name.text = LanguageMgr.current.GetMsg(4);
						SpriteImage.sprite = CharInfoSetting.current.GetEquipSprite();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(927);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(936);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(945);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(954);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(963);
					break;
					
					case 2:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(928);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(937);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(946);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(955);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(964);
					break;
				}
			break;
			
			// Same layout with base 972; here the IDs pass into four digits, for example iRand 3
			// at step 1 gives 973 + 27 = 1000.
			case (int)CHATINGINDEX.KYOKO:	// 히에로니머스
				switch(iSeq)
				{
					case 0:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(972);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(981);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(990);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(999);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1008);
					break;
					case 1:
						GetComponent<Image>().color = new Color(0.184f, 0.27f, 0.678f);	// 남색
						Name.text = LanguageMgr.current.GetMsg(4);
						SpriteImage.sprite = CharInfoSetting.current.GetEquipSprite();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(973);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(982);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(991);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1000);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1009);
					break;
					
					case 2:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(974);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(983);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(992);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1001);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1010);
					break;
				}
			break;
			
			// The name comes from LGMSGIDX.RINA rather than a key spelled like the case label. The
			// base is 1018, so iRand 4 at step 2 gives 1020 + 36 = 1056.
			case (int)CHATINGINDEX.LEENA:	// 페기
				switch(iSeq)
				{
					case 0:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1018);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1027);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1036);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1045);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1054);
					break;
					case 1:
						GetComponent<Image>().color = new Color(0.184f, 0.27f, 0.678f);	// 남색
						Name.text = LanguageMgr.current.GetMsg(4);
						SpriteImage.sprite = CharInfoSetting.current.GetEquipSprite();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1019);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1028);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1037);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1046);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1055);
					break;
					
					case 2:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1020);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1029);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1038);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1047);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1056);
					break;
				}
			break;
			
			// The name comes from LGMSGIDX.MIRUKU. The base is 1063, so iRand 2 at step 0 gives
			// 1063 + 18 = 1081.
			case (int)CHATINGINDEX.ARISU:	// 하프
				switch(iSeq)
				{
					case 0:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1063);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1072);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1081);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1090);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1099);
					break;
					case 1:
						GetComponent<Image>().color = new Color(0.184f, 0.27f, 0.678f);	// 남색
						Name.text = LanguageMgr.current.GetMsg(4);
						SpriteImage.sprite = CharInfoSetting.current.GetEquipSprite();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1064);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1073);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1082);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1091);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1100);
					break;
					
					case 2:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1065);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1074);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1083);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1092);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1101);
					break;
				}
			break;
			
			// The name comes from LGMSGIDX.MELODY. The base is 1109, so iRand 1 at step 2 gives
			// 1111 + 9 = 1120.
			case (int)CHATINGINDEX.NATSUKI:	// 닥산
				switch(iSeq)
				{
					case 0:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1109);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1118);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1127);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1136);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1145);
					break;
					case 1:
						GetComponent<Image>().color = new Color(0.184f, 0.27f, 0.678f);	// 남색
						Name.text = LanguageMgr.current.GetMsg(4);
						SpriteImage.sprite = CharInfoSetting.current.GetEquipSprite();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1110);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1119);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1128);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1137);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1146);
					break;
					
					case 2:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1111);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1120);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1129);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1138);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1147);
					break;
				}
			break;
			
			// Same layout with base 1155, so iRand 3 at step 1 gives 1156 + 27 = 1183.
			case (int)CHATINGINDEX.HINA:	// DM아라타
				switch(iSeq)
				{
					case 0:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1155);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1164);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1173);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1182);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1191);
					break;
					case 1:
						GetComponent<Image>().color = new Color(0.184f, 0.27f, 0.678f);	// 남색
						// Unlike the other characters' step 1, the speaker name here is a fixed
						// Korean literal instead of message 4 from LanguageMgr, so it does not
						// follow the language setting.
						Name.text = "나";
						SpriteImage.sprite = CharInfoSetting.current.GetEquipSprite();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1156);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1165);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1174);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1183);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1192);
					break;
					
					case 2:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1157);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1166);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1175);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1184);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1193);
					break;
				}
			break;
			
			// Variant IDs here are not evenly spaced. Step 0 uses 1201, 1209, 1218, 1228 and 1236
			// (gaps of 8, 9, 10 and 8), and steps 1 and 2 add 1 and 2 to each, so iRand 3 at step
			// 2 gives 1230.
			case (int)CHATINGINDEX.MIKO:	// 알토리우스
				switch(iSeq)
				{
					case 0:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1201);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1209);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1218);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1228);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1236);
					break;
					case 1:
						GetComponent<Image>().color = new Color(0.184f, 0.27f, 0.678f);	// 남색
						Name.text = LanguageMgr.current.GetMsg(4);
						SpriteImage.sprite = CharInfoSetting.current.GetEquipSprite();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1202);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1210);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1219);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1229);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1237);
					break;
					
					case 2:
						Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO);
						SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						if(iRand == 0)Message.text = LanguageMgr.current.GetMsg(1203);
						else if(iRand == 1)Message.text = LanguageMgr.current.GetMsg(1211);
						else if(iRand == 2)Message.text = LanguageMgr.current.GetMsg(1220);
						else if(iRand == 3)Message.text = LanguageMgr.current.GetMsg(1230);
						else if(iRand == 4)Message.text = LanguageMgr.current.GetMsg(1238);
					break;
				}
			break;
		}
		// Incremented whether or not anything matched, so calls past step 2 keep raising iSeq
		// until OnEnable resets it to 0.
		iSeq++;
	}

	/// <summary>
	/// Runs every time the panel is activated, so each opening starts a fresh conversation. It
	/// switches the music to the EVENT playlist, picks the variant, resets the step and shows step
	/// 0.
	/// </summary>
	void OnEnable()
	{
		SoundManager.current.ChangeSound(SoundManager.PlayList.EVENT);
        // While the stored FriendIndexCnt is below 5, the variant cycles in order. A count of 4
        // yields iRand 4; the count then becomes 5 and is reset to 0, so the next opening uses
        // variant 0. Only a count of 5 or more reaches the random branch.
        if(XmlDataManager.inst().GetChar().FriendIndexCnt < 5)
        {
            iRand = XmlDataManager.inst().GetChar().FriendIndexCnt;

            XmlDataManager.inst().GetChar().FriendIndexCnt++;
            if (XmlDataManager.inst().GetChar().FriendIndexCnt >= 5)XmlDataManager.inst().GetChar().FriendIndexCnt = 0;
        }
        else iRand = Random.Range(0, 5);
		// Must be reset before the first SetWindowMessage call. Otherwise a reopened panel would
		// continue from its last iSeq of 3 or more and write no text.
		iSeq = 0;
		
		List<ITEMINFO> ItemList = XmlDataManager.inst().GetChar().Item;
		for(int iCount = 0; iCount < ItemList.Count; iCount++)
		{
			// Only the first FRIEND-type item decides the character, and its ItemSN is passed
			// directly as the chat index compared against the CHATINGINDEX cases.
			if(ItemList[iCount].Type != (int)ITEMTYPE.FRIEND)continue;
			
			// Shows step 0 and leaves iSeq at 1. The index is stored for OnNext on the next line,
			// and the return skips the fallback below.
			SetWindowMessage(ItemList[iCount].ItemSN);
			iFriendInex = ItemList[iCount].ItemSN;
			return;
		}

		// When there is no FRIEND item, index 0 is used; which character, if any, that shows
		// depends on the CHATINGINDEX values.
		SetWindowMessage(0);
		iFriendInex = 0;
	}
	
	/// <summary>
	/// Handler for advancing the conversation. After OnEnable has shown step 0, the first two calls
	/// show steps 1 and 2, and the third finds iSeq at 3 and ends the conversation.
	/// </summary>
	public void OnNext()
	{
		if (iSeq >= 3)	// 추천해주는 퀘스트 윈도우가 나옴
		{
			// The same iRand that chose the dialogue lines is passed on as iQIndex before the
			// quest window is activated.
			QuestWindow.GetComponent<GirlMessage>().iQIndex = iRand;
			QuestWindow.SetActive(true);
			
			// Deactivating this object means the next activation runs OnEnable again and restarts
			// from step 0 with a newly chosen variant.
			this.gameObject.SetActive(false);
		}
		// No return follows the closing branch, so this call still runs with iSeq at 3 or more. It
		// matches no step, only resets the background to pink and increments iSeq.
		SetWindowMessage(iFriendInex);
	}
}
