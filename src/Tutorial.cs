/*
 * Runs a numbered, click-paced tutorial. The integer iCount selects which of 115 steps (0 to 114)
 * Scene1Talk applies, and OnClick applies that step and then moves the counter on by one. A step
 * may fill the dialogue panel with a speaker name, portrait and localized message. It may instead
 * hide that panel and pass a scene Transform and message to TargetBlind, or trigger game actions
 * such as opening windows, pausing time and saving. OnPredClick lets other UI advance only the
 * exact step now awaited. Awake and OpenCheck resume from the TutorialIndex saved on the character
 * record.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Nothing happens per frame. Progress moves only through the public OnClick, OnPredClick and
/// OpenCheck, so the order in which scene UI calls them decides the flow.
/// </summary>
public class Tutorial : MonoBehaviour
{
	/// <summary>
	/// Scene objects that steps pass to TargetBlind.OnSelectBlind together with an offset and a
	/// message. StoryBtn, DayICon and RealPiroBtn are each used by more than one step, so moving
	/// one of them changes several steps at once.
	/// </summary>
	public Transform StoryBtn;
	public Transform EnemySDWText;
	public Transform ScahulBtn;
	public Transform TranBtn;
	public Transform RestBtn;
	public Transform AlbaBtn;
	public Transform PiroBtn;
	public Transform RealPiroBtn;
	public Transform ChuBtn;
	public Transform DayICon;
	public Transform TraDonICon;
	public Transform CancelBtn;
	public Transform ScahulStartBtn;
		
	/// <summary>
	/// Dialogue panel whose Name, Msg and MyImage the talk steps rewrite. Most steps that call
	/// OnSelectBlind hide it first, and the step after a target normally shows it again.
	/// </summary>
	public GameObject TutoObj;
	public Text Name;
	public Text Msg;
	public Image MyImage;
	/// <summary>
	/// Shown only by step 3, which also hides the dialogue panel; step 4 reverses both.
	/// </summary>
	public GameObject Tap;

	/// <summary>
	/// Portrait of the second speaker. Awake replaces it with BreadJapan when the language is
	/// Japanese, so every step that assigns Bread picks up the localized sprite without further
	/// checks.
	/// </summary>
	public Sprite Bread;
	public Sprite BreadJapan;

	/// <summary>
	/// Overlay that OnSelectBlind sets up for a target. Steps dismiss it by deactivating its
	/// GameObject, usually in the step right after it was shown.
	/// </summary>
	public TutoBlind TargetBlind;

	/// <summary>
	/// Targets for the OnSelectBlind steps from 65 onward. FriendTalk is used only by step 102,
	/// which passes a single false flag.
	/// </summary>
	public Transform FirstAtkBtn;
	public Transform FirstAtkSelectBtn;
	public Transform FirstAtkFightBtn;
	public Transform InfoBtn;
	public Transform InfoDetailBtn;
	public Transform ItemTapBtn;
	public Transform FriendBtn;
	public Transform DressShopBtn;
	public Transform FriendImage;
	public Transform BbangTab;
	public Transform HighBbangTab;
	public Transform FriendTalk;
	
	/// <summary>
	/// Used only by steps 17 and 25, which select fight 0 and fight 1 before calling WinActive with
	/// 3.
	/// </summary>
	public FightManager fightGo;
	/// <summary>
	/// Steps 17 and 26 call OnWinActive with 3 and 0. Steps 25, 56 and 101 call OnCompActive with
	/// 3, -1 and -1.
	/// </summary>
	public WindowActive WinActive;
	/// <summary>
	/// Only step 101 uses it, calling OnUpdateImage after the PlayerPrefs keys are written and
	/// saved.
	/// </summary>
	public FriendMgr FriendManager;
	/// <summary>
	/// Index of the next step Scene1Talk will run. It starts at 0 and is overwritten from the saved
	/// TutorialIndex in OpenCheck; after that only OnClick changes it, by one per call. Values past
	/// 114 reach the default case and show nothing, though the counter keeps rising.
	/// </summary>
	int iCount;

	/// <summary>
	/// Applies one step and never changes iCount itself. OnClick passes the current counter, so
	/// Index equals iCount inside every case; that is why the save steps can store iCount as the
	/// resume point. A hero line sets message 4 as the name plus the equipped sprite; a
	/// second-speaker line sets message 1567 plus the Bread sprite.
	/// </summary>
	void Scene1Talk(int Index)
	{
		switch (Index)
		{
		case 0:
			//Hero
			Name.text = LanguageMgr.current.GetMsg(4);
			// The sprite is fetched again on each hero line rather than stored in a field.
			MyImage.sprite = CharInfoSetting.current.GetEquipSprite();
			Msg.text = LanguageMgr.current.GetMsg(1478);
			break;
		case 1:
			//Hero
			Name.text = LanguageMgr.current.GetMsg(4);
			MyImage.sprite = CharInfoSetting.current.GetEquipSprite();
			Msg.text = LanguageMgr.current.GetMsg(1479);
			break;
		case 2:
			//Hero
			Name.text = LanguageMgr.current.GetMsg(4);
			MyImage.sprite = CharInfoSetting.current.GetEquipSprite();
			Msg.text = LanguageMgr.current.GetMsg(1480);
			break;
		case 3:
			// Swaps the dialogue panel for the Tap object; the next OnClick runs step 4, which
			// swaps them back.
			Tap.SetActive(true);
			TutoObj.SetActive(false);
		break;
		case 4:
			//Bread
			TutoObj.SetActive(true);
			Tap.SetActive(false);
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1481);
			break;
		case 5:
			//Hero
			Name.text = LanguageMgr.current.GetMsg(4);
			MyImage.sprite = CharInfoSetting.current.GetEquipSprite();
			Msg.text = LanguageMgr.current.GetMsg(1482);
			break;
		case 6:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1483);
			break;
		case 7:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1484);
			break;
		case 8:
			//Hero
			Name.text = LanguageMgr.current.GetMsg(4);
			MyImage.sprite = CharInfoSetting.current.GetEquipSprite();
			Msg.text = LanguageMgr.current.GetMsg(1485);
			break;
		case 9:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1486);
			break;
		case 10:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1487);
			// First save point: it stores 10, so a restart replays this line. When GetChar returns
			// null the save is skipped rather than the call failing.
			if(XmlDataManager.inst().GetChar() != null)
			{
				XmlDataManager.inst().GetChar().TutorialIndex = iCount;
				XmlDataManager.inst().SetSaveData();
			}
			break;
		case 11:
			//Hero
			Name.text = LanguageMgr.current.GetMsg(4);
			MyImage.sprite = CharInfoSetting.current.GetEquipSprite();
			Msg.text = LanguageMgr.current.GetMsg(1488);
			break;
		case 12:
			TutoObj.SetActive(false);
			// Points at StoryBtn with the panel hidden. iCount is now 13, which is in
			// OnPredClick's list, so reporting 13 from outside runs step 13 and brings the panel
			// back.
			TargetBlind.OnSelectBlind(StoryBtn, Vector3.zero, LanguageMgr.current.GetMsg(1489));
			break;
		case 13:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1490);
			break;
		case 14:
			//Hero
			Name.text = LanguageMgr.current.GetMsg(4);
			MyImage.sprite = CharInfoSetting.current.GetEquipSprite();
			Msg.text = LanguageMgr.current.GetMsg(1491);
			break;
		case 15:
			//Hero
			Name.text = LanguageMgr.current.GetMsg(4);
			MyImage.sprite = CharInfoSetting.current.GetEquipSprite();
			Msg.text = LanguageMgr.current.GetMsg(1492);
			break;
		case 16:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1493);
			break;
		case 17:
			TutoObj.SetActive(false);
			// Selects fight 0, opens window 3 and sets timeScale to 0. Time stays frozen through
			// the dialogue of steps 18 to 20 until step 21 sets it back to 1. Step 18 is in
			// OnPredClick's list.
			fightGo.SetFightIdx(0);
			WinActive.OnWinActive(3);
			Time.timeScale = 0;
			break;
		case 18:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1494);
			TutoObj.SetActive(true);
			break;
		case 19:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1495);
			break;
		case 20:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1496);
			break;
		case 21:
			TutoObj.SetActive(false);
			// Undoes the freeze from step 17. Skipping this step would leave the game paused after
			// the tutorial panel closes.
			Time.timeScale = 1;
			break;
		case 22:
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1497);
			// Second save point, guarded by the same null check as step 10; a restart replays this
			// line.
			if(XmlDataManager.inst().GetChar() != null)
			{
				XmlDataManager.inst().GetChar().TutorialIndex = iCount;
				XmlDataManager.inst().SetSaveData();
			}
			break;
		case 23:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1498);
			break;
		case 24:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1499);
			break;
		case 25:
			TutoObj.SetActive(false);
			fightGo.SetFightIdx(1);
			WinActive.OnCompActive(3);
			// Stores 25, the same value iCount holds here. A restart therefore reruns this step,
			// selecting fight 1 and calling OnCompActive(3) again.
			XmlDataManager.inst().GetChar().TutorialIndex = 25;
			XmlDataManager.inst().SetSaveData();
			break;
		case 26:
			WinActive.OnWinActive(0);
			// Calls OnWinActive(0) before pointing at EnemySDWText. Both step 26 and step 27 are
			// in OnPredClick's list, so two outside reports move from here to the next dialogue
			// line.
			TargetBlind.OnSelectBlind(EnemySDWText, Vector3.zero, LanguageMgr.current.GetMsg(1500), true);
			break;
		case 27:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1501);
			break;
		case 28:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1502);
			XmlDataManager.inst().GetChar().TutorialIndex = iCount;
			XmlDataManager.inst().SetSaveData();
			break;
		case 29:
			TargetBlind.OnSelectBlind(ScahulBtn, Vector3.zero, LanguageMgr.current.GetMsg(1503));
			TutoObj.SetActive(false);
			break;
		case 30:
			// The offset vector and the trailing flags are passed to OnSelectBlind as given; here
			// the offset is (0, -25, 0).
			TargetBlind.OnSelectBlind(TranBtn, new Vector3(0, -25f, 0), LanguageMgr.current.GetMsg(1504), true);
			break;
		case 31:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1505);
			break;
		case 32:
			TutoObj.SetActive(false);
			// One of the calls that pass two true flags; steps 65, 70, 82, 94 and 97 do the same.
			TargetBlind.OnSelectBlind(TraDonICon, new Vector3(-10.3f, -24.9f, 0), LanguageMgr.current.GetMsg(1506), true, true);
			break;
		case 33:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1507);
			break;
		case 34:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(PiroBtn, new Vector3(0, -20f, 0), LanguageMgr.current.GetMsg(1508), true);
			break;
		case 35:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1509);
			break;
		case 36:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(RealPiroBtn, new Vector3(0, -24.33f, 0), LanguageMgr.current.GetMsg(1510), true);
			break;
		case 37:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1511);
			break;
		case 38:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1512);
			break;
		case 39:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(ChuBtn, new Vector3(0, 6f, 0), LanguageMgr.current.GetMsg(1513));
			break;
		case 40:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1514);
			break;
		case 41:
			TutoObj.SetActive(false);
			// Points at DayICon. Step 45 points at it again with the same offset (20, -16.8, 0)
			// but message 1519.
			TargetBlind.OnSelectBlind(DayICon, new Vector3(20f, -16.8f, 0), LanguageMgr.current.GetMsg(1515), true);
			break;
		case 42:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1516);
			break;
		case 43:
			TutoObj.SetActive(false);
			// Steps 43, 48 and 52 all use offset (0, -25, 0) and message 1517, on CancelBtn,
			// AlbaBtn and RestBtn respectively.
			TargetBlind.OnSelectBlind(CancelBtn, new Vector3(0, -25f, 0), LanguageMgr.current.GetMsg(1517), true);
			break;
		case 44:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1518);
			break;
		case 45:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(DayICon, new Vector3(20f, -16.8f, 0), LanguageMgr.current.GetMsg(1519), true);
			break;
		case 46:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1520);
			break;
		case 47:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1521);
			break;
		case 48:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(AlbaBtn, new Vector3(0, -25f, 0), LanguageMgr.current.GetMsg(1517), true);
			break;
		case 49:
			//Bread
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1523);
			break;
		case 50:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1524);
			break;
		case 51:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1525);
			break;
		case 52:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(RestBtn, new Vector3(0, -25f, 0), LanguageMgr.current.GetMsg(1517), true);
			break;
		case 53:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1526);
			break;
		case 54:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1527);
			break;
		case 55:
			TutoObj.SetActive(false);
			TargetBlind.gameObject.SetActive(false);
			// Saves iCount+1, that is 56, so a restart skips this step, which only hides the
			// overlays. Resuming instead starts at 56, which calls OnCompActive(-1) and shows a
			// line of dialogue.
			XmlDataManager.inst().GetChar().TutorialIndex = iCount+1;
			XmlDataManager.inst().SetSaveData();
			break;
		case 56:
			WinActive.OnCompActive(-1);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1528);
			break;
		case 57:
			TutoObj.SetActive(false);
			// Same target, offset and message 1361 as step 61.
			TargetBlind.OnSelectBlind (RealPiroBtn, new Vector3(0,-24.33f,0), LanguageMgr.current.GetMsg(1361), true);
		break;
		case 58:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1529);
			break;
		case 59:
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1530);
			break;
		case 60:
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1531);
			// Resets Fatigue to 0 and saves through PlayerData.current.PlayerDataSave. This is the
			// only step that saves that way instead of calling XmlDataManager.SetSaveData.
			XmlDataManager.inst().GetChar().Fatigue = 0;
			PlayerData.current.PlayerDataSave();
			break;
		case 61:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind (RealPiroBtn, new Vector3(0,-24.33f,0), LanguageMgr.current.GetMsg(1361), true);
			break;
		case 62:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1532);
			break;
		case 63:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(StoryBtn, Vector3.zero, LanguageMgr.current.GetMsg(1489));
			break;
		case 64:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1533);
			break;
		case 65:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(FirstAtkBtn, new Vector3(0, -27.35f, 0), LanguageMgr.current.GetMsg(1489), true, true);
			break;
		case 66:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(false);
			// Hides the overlay and at once calls OnSelectBlind again, this time on
			// FirstAtkSelectBtn.
			TargetBlind.OnSelectBlind(FirstAtkSelectBtn, new Vector3(0, -20.86f, 0), LanguageMgr.current.GetMsg(1489), true);
			break;
		case 67:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1534);
			break;
		case 68:
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1535);
			break;
		case 69:
			// Hides both overlays without pointing at anything. Step 70 then targets
			// FirstAtkFightBtn, and 70 is in OnPredClick's list.
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(false);
			break;
		case 70:
		        TargetBlind.OnSelectBlind(FirstAtkFightBtn, new Vector3(0, -18.2f, 0), LanguageMgr.current.GetMsg(1489), true, true);
			break;
		case 71:
		        TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1536);
			// Save point: a restart replays this line.
			XmlDataManager.inst().GetChar().TutorialIndex = iCount;
			XmlDataManager.inst().SetSaveData();
			break;
		case 72:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(InfoBtn, new Vector3(0, 0f, 0), LanguageMgr.current.GetMsg(1489));
			break;
		case 73:
			TutoObj.SetActive(true);
			TargetBlind.gameObject.SetActive(false);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1537);
			break;
		case 74:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1538);
			break;
		case 75:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1539);
			break;
		case 76:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1540);
			break;
		case 77:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(InfoDetailBtn, new Vector3(0, 0f, 0), LanguageMgr.current.GetMsg(1489));
			break;
		case 78:
			// Only hides the overlay. Both 78 and 79 are in OnPredClick's list, so two outside
			// reports are needed to reach the dialogue of step 79.
			TargetBlind.gameObject.SetActive(false);
			break;
		case 79:
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1541);
			break;
		case 80:
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1542);
			break;
		case 81:
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1543);
			break;
		case 82:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(ItemTapBtn, new Vector3(0, -27.37f, 0), LanguageMgr.current.GetMsg(1489), true, true);
			break;
		case 83:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1544);
			break;
		case 84:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(FriendBtn, new Vector3(0, 0f, 0), LanguageMgr.current.GetMsg(1489));
			break;
		case 85:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1545);
			break;
		case 86:
			TutoObj.SetActive(false);
			// Passes both flags explicitly as false, unlike the neighbouring calls.
			TargetBlind.OnSelectBlind(FriendImage, new Vector3(0, 5.65f, 0), LanguageMgr.current.GetMsg(1489), false, false);
			break;
		case 87:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1546);
			break;
		case 88:
			// Hides the panel without pointing at anything. Step 89, which brings it back, is in
			// OnPredClick's list.
			TutoObj.SetActive(false);
			break;
		case 89:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1547);
			break;
		case 90:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(DressShopBtn, new Vector3(0, 0f, 0), LanguageMgr.current.GetMsg(1489));
			break;
		case 91:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1548);
			break;
		case 92:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1549);
			break;
		case 93:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1550);
			break;
		case 94:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(BbangTab, new Vector3(0, -22.81f, 0), LanguageMgr.current.GetMsg(1489), true, true);
			break;
		case 95:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1551);
			break;
		case 96:
		        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1552);
			break;
		case 97:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(HighBbangTab, new Vector3(0, -22.81f, 0), LanguageMgr.current.GetMsg(1489), true, true);
			break;
		case 98:
            TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1553);
			break;
		case 99:
        TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1554);
			break;
		case 100:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			// Shows message 1554 again, as step 99 did, and adds a save so a restart lands on this
			// line.
			Msg.text = LanguageMgr.current.GetMsg(1554);
			XmlDataManager.inst().GetChar().TutorialIndex = iCount;
			XmlDataManager.inst().SetSaveData();
			break;
		case 101:
			WinActive.OnCompActive(-1);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1555);
			// Writes both keys and flushes them with PlayerPrefs.Save before
			// FriendManager.OnUpdateImage runs, so that update sees the stored values. The device
			// then vibrates.
			PlayerPrefs.SetInt("GirlEvent", 0);
			PlayerPrefs.SetInt("GirlEventBool", 1);
			PlayerPrefs.Save();
			FriendManager.OnUpdateImage();
			Handheld.Vibrate();
			break;
		case 102:
			TutoObj.SetActive(false);
			TargetBlind.OnSelectBlind(FriendTalk, new Vector3(0, 4.9f, 0), LanguageMgr.current.GetMsg(1556), false);
			break;
		case 103:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1557);
			// Freezes time while this line shows. Step 104 closes the panel and sets timeScale
			// back to 1.
			Time.timeScale = 0;
			break;
		case 104:
			TutoObj.SetActive(false);
			Time.timeScale = 1;
			break;
		case 105:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1558);
			break;
		case 106:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1559);
			break;
		case 107:
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1560);
			break;
		case 108:
			TutoObj.SetActive(true);
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1561);
			break;
		case 109:
			//Hero
			Name.text = LanguageMgr.current.GetMsg(4);
			MyImage.sprite = CharInfoSetting.current.GetEquipSprite();
			Msg.text = LanguageMgr.current.GetMsg(1562);
			break;
		case 110:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1563);
			break;
		case 111:
			//Hero
			Name.text = LanguageMgr.current.GetMsg(4);
			MyImage.sprite = CharInfoSetting.current.GetEquipSprite();
			Msg.text = LanguageMgr.current.GetMsg(1564);
			break;
		case 112:
			//Bread
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1565);
			break;
		case 113:
			//Hero
			Name.text = LanguageMgr.current.GetMsg(4);
			MyImage.sprite = CharInfoSetting.current.GetEquipSprite();
			Msg.text = LanguageMgr.current.GetMsg(1566);
			break;
		case 114:
			TutoObj.SetActive(false);
			TargetBlind.gameObject.SetActive(false);
			// Marks the tutorial finished and saves index 114. Once TutorialEnd is true, OpenCheck
			// still restores the counter but no longer plays a step or shows the panel.
			XmlDataManager.inst().GetChar().TutorialEnd = true;
			XmlDataManager.inst().GetChar().TutorialIndex = iCount;
			XmlDataManager.inst().SetSaveData();
			break;
		// Any index outside 0 to 114 changes nothing.
		default:
			break;
		}
	}

	/// <summary>
	/// Runs the current step and only then increments, so inside Scene1Talk the counter still names
	/// the step being run. Nothing here checks which overlay is visible, so every call advances
	/// exactly one step.
	/// </summary>
	public void OnClick()
	{
		Scene1Talk(iCount);
		iCount++;
	}

	/// <summary>
	/// Advances one step only when iIndex equals iCount and that value is one of the listed
	/// indices. Example: after step 12 runs, iCount is 13; OnPredClick(13) runs step 13 and leaves
	/// iCount at 14, while OnPredClick(12) or OnPredClick(14) does nothing. After a match iCount
	/// becomes iIndex+1, so no later check in the same call can match.
	/// </summary>
	public void OnPredClick(int iIndex)
	{
		if(iCount == 13)
		{
			if(iIndex == 13){
				OnClick();
			}
		}
		if(iCount == 18)
		{
			if(iIndex == 18){
				OnClick();
			}
		}
		if(iCount == 22)
		{
			if(iIndex == 22){
				OnClick();
			}
		}
		if(iCount == 26)
		{
			if(iIndex == 26){
				OnClick();
			}
		}
		if(iCount == 27)
		{
			if(iIndex == 27){
				OnClick();
			}
		}
		if(iCount == 30)
		{
			if(iIndex == 30){
				OnClick();
			}
		}
		if(iCount == 31)
		{
			if(iIndex == 31){
				OnClick();
			}
		}
		if(iCount == 33)
		{
			if(iIndex == 33){
				OnClick();
			}
		}
		if(iCount == 34)
		{
			if(iIndex == 34){
				OnClick();
			}
		}
		if(iCount == 35)
		{
			if(iIndex == 35){
				OnClick();
			}
		}
		if(iCount == 37)
		{
			if(iIndex == 37){
				OnClick();
			}
		}
		if(iCount == 40)
		{
			if(iIndex == 40){
				OnClick();
			}
		}
		if(iCount == 42)
		{
			if(iIndex == 42){
				OnClick();
			}
		}
		if(iCount == 43)
		{
			if(iIndex == 43){
				OnClick();
			}
		}
		if(iCount == 44)
		{
			if(iIndex == 44){
				OnClick();
			}
		}
		if(iCount == 46)
		{
			if(iIndex == 46){
				OnClick();
			}
		}
		if(iCount == 49)
		{
			if(iIndex == 49){
				OnClick();
			}
		}
		if(iCount == 53)
		{
			if(iIndex == 53){
				OnClick();
			}
		}
		if(iCount == 55)
		{
			if(iIndex == 55){
				OnClick();
			}
		}
		if(iCount == 56)
		{
			if(iIndex == 56){
				OnClick();
			}
		}
		if(iCount == 58)
		{
			if(iIndex == 58){
				OnClick();
			}
		}
		if(iCount == 62)
		{
			if(iIndex == 62){
				OnClick();
			}
		}
		if(iCount == 64)
		{
			if(iIndex == 64){
				OnClick();
			}
		}
		if(iCount == 66)
		{
			if(iIndex == 66){
				OnClick();
			}
		}
		if(iCount == 67)
		{
			if(iIndex == 67){
				OnClick();
			}
		}
		if(iCount == 70)
		{
			if(iIndex == 70){
				OnClick();
			}
		}
		if(iCount == 71)
		{
			if(iIndex == 71){
				OnClick();
			}
		}
		if(iCount == 73)
		{
			if(iIndex == 73){
				OnClick();
			}
		}
		if(iCount == 78)
		{
			if(iIndex == 78){
				OnClick();
			}
		}
		if(iCount == 79)
		{
			if(iIndex == 79){
				OnClick();
			}
		}
		if(iCount == 83)
		{
			if(iIndex == 83){
				OnClick();
			}
		}
		if(iCount == 85)
		{
			if(iIndex == 85){
				OnClick();
			}
		}
		if(iCount == 87)
		{
			if(iIndex == 87){
				OnClick();
			}
		}
		if(iCount == 89)
		{
			if(iIndex == 89){
				OnClick();
			}
		}
		if(iCount == 91)
		{
			if(iIndex == 91){
				OnClick();
			}
		}
		if(iCount == 95)
		{
			if(iIndex == 95){
				OnClick();
			}
		}
		if(iCount == 98)
		{
			if(iIndex == 98){
				OnClick();
			}
		}
		if(iCount == 103)
		{
			if(iIndex == 103){
				OnClick();
			}
		}
		if(iCount == 105)
		{
			if(iIndex == 105){
				OnClick();
			}
		}
	}

	// Use this for initialization
	void Awake()
	{
		// Swaps in the Japanese portrait before any step runs, so the OpenCheck call below already
		// uses it. BreadJapan is cleared afterwards and is not read again.
		if(LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
		{
			Bread = BreadJapan;
			BreadJapan = null;
		}

		// Resumes only when Toon1 is positive. Otherwise iCount stays at 0 and nothing shows until
		// something calls the public OpenCheck.
		if(XmlDataManager.inst().GetChar().Toon1 > 0)
		{
			OpenCheck();
		}
	}

	/// <summary>
	/// Loads the saved step and, unless TutorialEnd is set, plays it right away through OnClick and
	/// shows the panel. Because save steps store their own index, resuming replays the saved line:
	/// a save at step 10 restores iCount 10, runs step 10 and leaves iCount at 11. The panel is
	/// activated after the step runs, so it is visible even when the resumed step hides it, as step
	/// 25 does.
	/// </summary>
	public void OpenCheck()
	{
		iCount = XmlDataManager.inst().GetChar().TutorialIndex;
		if(!XmlDataManager.inst().GetChar().TutorialEnd)
		{
			OnClick();
			TutoObj.SetActive(true);
		}
	}

	// Update is called once per frame
	void Update()
	{
	}
}
