/*
 * Runs a timed three-choice question round for a friend character. OnEnable resets a 10-second
 * countdown, shows the answer buttons again and picks the character from the first FRIEND-type
 * item in the player's item list. SetMessage then fills the name, portrait, question, button
 * labels, outcome texts and expected pick for that character and iQIndex. Update counts down and
 * ends the round as a lose at zero, while OnClick ends it on a pick; both report to ResultWindow,
 * set TimeEnd and hide the buttons. OnResultClick later closes the panels after a 3-second delay
 * through InvokeExit.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// SetMessage is private and only OnEnable calls it, so a new round starts by re-enabling the
/// object. Re-enabling also resets TimeEnd, nodab and the slider before the new question is loaded.
/// </summary>
public class GirlMessage : MonoBehaviour
{
	enum ButtonType
	{
		LEFT,
		CENTER,
		RIGHT,
		END
	}

	/// <summary>
	/// Also stores the countdown: its value is the seconds left, set to maxValue 10 in OnEnable and
	/// lowered by Update.
	/// </summary>
	public Slider m_TimeSlider;
	/// <summary>
	/// Shows the seconds left truncated toward zero, so 9.7 reads 9 and the last second before
	/// timeout reads 0.
	/// </summary>
	public Text m_TimeText;
	public Text m_NameText;
	/// <summary>
	/// Shows the question text, then the success or failure text once the round ends.
	/// </summary>
	public Text m_Message;
	public Image m_CharImage;
	/// <summary>
	/// Labels for the answer buttons; their parent objects are what OnEnable shows and what OnClick
	/// or the timeout hides. SetMessage writes indices 0, 1 and 2, so the array needs at least
	/// three entries.
	/// </summary>
	public Text[] ButtonText;
	/// <summary>
	/// Receives the outcome through OnSetReult: true for a match, false for a miss or a timeout.
	/// InvokeExit also hides it.
	/// </summary>
	public GirlResult ResultWindow;
	/// <summary>
	/// Selects which of five questions, 0 to 4, SetMessage shows for the character. Nothing here
	/// changes it, so it must be set before the object is enabled; a value outside 0 to 4 matches
	/// no inner case.
	/// </summary>
	public int iQIndex;

	/// <summary>
	/// Reactivated by OnDisable whenever this panel closes.
	/// </summary>
	public GameObject MessageWindow;

	/// <summary>
	/// Hidden together with this panel in InvokeExit.
	/// </summary>
	public GameObject GirlWindow;

	/// <summary>
	/// True once the round has ended by a pick or by timeout. While it is set, Update returns
	/// early, which freezes the countdown and stops the timeout branch from reporting a second
	/// result.
	/// </summary>
	bool TimeEnd;

	/// <summary>
	/// OnClick compares this with the pick it is passed, and SetMessage sets it per question; 218
	/// makes any pick count as a match. It starts at -1, and SetMessage leaves it unchanged when no
	/// case matches.
	/// </summary>
	int iAnswer = -1;
	/// <summary>
	/// Texts put in m_Message after a match or a miss; Update's timeout also shows FaildMsg.
	/// </summary>
	string AnswerMsg;
	string FaildMsg;
	/// <summary>
	/// When set by a question, a pick still ends as a lose even if it matched. OnClick and OnEnable
	/// clear it, so it never outlives its round.
	/// </summary>
	bool nodab;

	/// <summary>
	/// InvokeExit calls OnEndFriend10Week on it once FriendTalkCnt exceeds 3.
	/// </summary>
	public StoreFriendBuy BuyStore;

	/// <summary>
	/// InvokeExit notifies it with OnPredClick(105) each time the panel closes.
	/// </summary>
	public Tutorial TutoObj;

	void Awake()
	{
		
	}

	// Use this for initialization
	void OnEnable ()
	{
		// Cleared before SetMessage runs so the new round's countdown is live.
		TimeEnd = false;
		// Cleared here, before SetMessage, because SetMessage may set it for the new question;
		// clearing it afterwards would drop that flag.
		nodab = false;
		// The round lasts 10 seconds: Update subtracts frame time from this value until it reaches
		// 0.
		m_TimeSlider.maxValue = 10f;
		m_TimeSlider.value = m_TimeSlider.maxValue;		
		// Sets the portrait up front; every question case in SetMessage makes the same call again.
		m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
		// Shows again the answer buttons that the previous round hid on a pick or a timeout.
		for(int i = 0; i < ButtonText.Length; ++i)
 		{
			ButtonText[i].transform.parent.gameObject.SetActive(true);	
		}
		// Picks the character from the first item whose Type is FRIEND. Its ItemSN goes to
		// SetMessage as the CHATINGINDEX value, and the loop returns at once, so any later FRIEND
		// items are ignored.
		System.Collections.Generic.List<ITEMINFO> itemlist = XmlDataManager.inst().GetChar().Item;
		for(int i = 0; i < itemlist.Count; i ++)
		{
			if(itemlist[i].Type == (int)ITEMTYPE.FRIEND)
			{
				SetMessage(itemlist[i].ItemSN);
				return;
			}
		}
		// With no FRIEND item, SetMessage gets 0. That shows a question only if a CHATINGINDEX
		// member equals 0; otherwise the texts and iAnswer stay as the last round left them.
		SetMessage(0);
	}

	void OnDisable()
	{
		// Closing this panel, by InvokeExit or any other way, brings MessageWindow back and
		// switches the music to the HOME track.
		MessageWindow.SetActive(true);
		SoundManager.current.ChangeSound(SoundManager.PlayList.HOME);
	}
	
	// Update is called once per frame
	void Update ()
	{
		// After a pick or a timeout the countdown stops here. Without this check the timeout
		// branch could still fire after a pick and report a lose on top of it.
		if(true == TimeEnd)
		{
			return;
		}
		// Frame time drives the countdown, so it runs in real seconds whatever the frame rate, and
		// the slider shows the drop as it happens.
		m_TimeSlider.value -= Time.deltaTime;
		// The cast truncates toward zero: 3.9 shows 3, and any value from 0.99 down to -0.99 shows
		// 0.
		m_TimeText.text = ((int)m_TimeSlider.value).ToString();
		// The test uses <= because a frame rarely lands exactly on 0; for example, 0.01 minus a
		// 0.016 frame gives -0.006 and ends the round.
		if(m_TimeSlider.value <= 0)
		{
			// A timeout counts as a miss: it stops the countdown, shows the failure text, reports
			// false and hides the buttons so no pick can follow.
			TimeEnd = true;
			m_Message.text = FaildMsg;
			// ResultWindow learns of the timeout in the same frame the failure text appears.
			ResultWindow.OnSetReult(false);
			for(int i = 0; i < ButtonText.Length; ++i)
			{
				ButtonText[i].transform.parent.gameObject.SetActive(false);	
			}
		}
	}

	/// <summary>
	/// Delays closing by 3 seconds so the result stays visible. A repeated click restarts the
	/// delay, so the panel closes once.
	/// </summary>
	public void OnResultClick()
	{
		CancelInvoke("InvokeExit");
		Invoke("InvokeExit", 3f);
	}

	/// <summary>
	/// Fills the panel for one question. The outer switch matches the character index from OnEnable
	/// against CHATINGINDEX, and the inner switch picks the question by iQIndex. Each case sets the
	/// name, portrait, question text, three button labels, success and failure texts and iAnswer,
	/// and some also set nodab. Every text is looked up through LanguageMgr by number, so changing
	/// a question means changing its ids here.
	/// </summary>
	void SetMessage(int _iIndex)
	{
		// An index that matches no case leaves every field and label as the last round set it.
		switch(_iIndex)
		{
			// ALICE uses the literal name id 741, while the other characters take their name id
			// from an LGMSGIDX member. Its questions start at 745 and step by 9: question, three
			// labels, success and failure texts, then a gap of three ids before the next question.
			case (int)CHATINGINDEX.ALICE:
				switch(iQIndex)
				{
					case 0:
						m_NameText.text = LanguageMgr.current.GetMsg(741);//소녀1
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(745);//나에 관하여 질문
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(746);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(747);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(748);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(749);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(750);//오답메시지
						
						// OnClick compares this with the Result it receives; which button passes
						// which value is set outside this code.
						iAnswer = 3;
						
					break;
					case 1:
						m_NameText.text = LanguageMgr.current.GetMsg(741);//소녀1
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(754);//고향은?
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(755);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(756);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(757);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(758);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(759);//오답메시지
						
						
						iAnswer = 2;
					break;
					case 2:
						m_NameText.text = LanguageMgr.current.GetMsg(741);//소녀1
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(763);// 질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(764);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(765);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(766);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(767);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(768);//오답메시지
						
						iAnswer = 2;
					break;
					case 3:
						m_NameText.text = LanguageMgr.current.GetMsg(741);//소녀1
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(772);// 질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(773);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(774);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(775);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(776);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(777);//오답메시지
						
						iAnswer = 3;
					break;
					case 4:
						m_NameText.text = LanguageMgr.current.GetMsg(741);//소녀1
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(781);// 질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(782);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(783);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(784);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(785);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(786);//오답메시지
						
						iAnswer = 2;
					break;
				}
			break;
			// YUKI's question texts are 791, 800, 809, 818 and 827, each followed by its labels
			// and outcome texts.
			case (int)CHATINGINDEX.YUKI:
				switch(iQIndex)
				{
					case 0:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI);//소녀2
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(791);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(792);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(793);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(794);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(795);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(796);//오답메시지
												
						iAnswer = 1;
					break;
					case 1:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI);//소녀2
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(800);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(801);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(802);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(803);//답변2
						
						// In this question the success text is the later id, 805, and the failure
						// text is the earlier one, 804.
						AnswerMsg = LanguageMgr.current.GetMsg(805);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(804);//오답메시지
						
						iAnswer = 3;
						// A match in this question still ends as a lose in OnClick.
						nodab = true;						
					break;
					case 2:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI);//소녀2
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(809);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(810);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(811);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(812);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(813);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(814);//오답메시지
						
						iAnswer = 3;
					break;
					case 3:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI);//소녀2
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(818);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(819);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(820);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(821);//정답
						
						AnswerMsg = LanguageMgr.current.GetMsg(822);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(823);//오답메시지
						
						iAnswer = 1;
					break;
					case 4:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI);//소녀2
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(827);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(828);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(829);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(830);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(831);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(832);//오답메시지
						
						iAnswer = 2;
					break;
				}
			break;
			// PURIN's questions start at 837 and step by 9 up to 873; none of them set nodab.
			case (int)CHATINGINDEX.PURIN:
				switch(iQIndex)
				{
					case 0:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN);//소녀3
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(837);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(838);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(839);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(840);//정답
						
						AnswerMsg = LanguageMgr.current.GetMsg(841);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(842);//오답메시지
											
						iAnswer = 3;
					break;
					case 1:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN);//소녀3
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(846);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(847);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(848);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(849);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(850);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(851);//오답메시지
						
						iAnswer = 2;
					break;
					case 2:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN);//소녀3
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(855);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(856);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(857);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(858);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(859);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(860);//오답메시지
						
						iAnswer = 1;
					break;
					case 3:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN);//소녀3
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(864);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(865);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(866);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(867);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(868);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(869);//오답메시지
						
						iAnswer = 1;
					break;
					case 4:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN);//소녀3
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(873);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(874);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(875);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(876);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(877);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(878);//오답메시지
						
						iAnswer = 1;
					break;
				}
			break;
			// RIE's questions start at 883 and step by 9 up to 919; none of them set nodab.
			case (int)CHATINGINDEX.RIE:
				switch(iQIndex)
				{
					case 0:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE);//소녀4
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(883);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(884);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(885);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(886);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(887);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(888);//오답메시지
						
						iAnswer = 2;
					break;
					case 1:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE);//소녀4
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(892);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(893);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(894);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(895);//정답
						
						AnswerMsg = LanguageMgr.current.GetMsg(896);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(897);//오답메시지
						
						iAnswer = 3;
					break;
					case 2:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE);//소녀4
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(901);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(902);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(903);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(904);//정답
						
						AnswerMsg = LanguageMgr.current.GetMsg(905);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(906);//오답메시지
						
						iAnswer = 3;
					break;
					case 3:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE);//소녀4
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(910);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(911);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(912);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(913);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(914);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(915);//오답메시지
						
						iAnswer = 2;
					break;
					case 4:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE);//소녀4
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(919);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(920);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(921);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(922);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(923);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(924);//오답메시지
						
						iAnswer = 1;
					break;
				}
			break;
			// MIRAI's questions start at 929 and step by 9 up to 965.
			case (int)CHATINGINDEX.MIRAI:
				switch(iQIndex)
				{
					case 0:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI);//소녀5
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(929);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(930);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(931);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(932);//정답
						
						AnswerMsg = LanguageMgr.current.GetMsg(933);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(934);//오답메시지
						
						iAnswer = 3;
						// Because nodab is true, a match here still ends with a false report from
						// OnClick.
						nodab = true;
					break;
					case 1:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI);//소녀5
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(938);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(939);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(940);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(941);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(942);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(943);//오답메시지
						
						iAnswer = 2;
					break;
					case 2:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI);//소녀5
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(947);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(948);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(949);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(950);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(951);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(952);//오답메시지
						
						iAnswer = 3;
					break;
					case 3:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI);//소녀5
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(956);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(957);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(958);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(959);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(960);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(961);//오답메시지
						
						iAnswer = 2;
					break;
					case 4:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI);//소녀5
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(965);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(966);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(967);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(968);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(969);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(970);//오답메시지
						
						iAnswer = 2;
					break;
				}
			break;
			// KYOKO's questions start at 975 and step by 9 up to 1011; none of them set nodab.
			case (int)CHATINGINDEX.KYOKO:
				switch(iQIndex)
				{
					case 0:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO);//소녀6
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(975);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(976);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(977);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(978);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(979);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(980);//오답메시지
						
						iAnswer = 1;
					break;
					case 1:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO);//소녀6
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(984);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(985);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(986);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(987);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(988);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(989);//오답메시지
						
						iAnswer = 2;
					break;
					case 2:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO);//소녀6
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(993);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(994);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(995);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(996);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(997);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(998);//오답메시지
						
						iAnswer = 2;
					break;
					case 3:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO);//소녀6
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1002);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1003);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1004);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(1005);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1006);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1007);//오답메시지
						
						iAnswer = 2;
					break;
					case 4:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO);//소녀6
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1011);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1012);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1013);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1014);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1015);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1016);//오답메시지
						
						iAnswer = 1;
					break;
				}
			break;
			// LEENA takes its name from LGMSGIDX.RINA; its questions start at 1021 and step by 9
			// up to 1057.
			case (int)CHATINGINDEX.LEENA:
				switch(iQIndex)
				{
					case 0:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA);//소녀7
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1021);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1022);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1023);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1024);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1025);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1026);//오답메시지
						
						iAnswer = 1;
						// Because nodab is true, a match here still ends with a false report from
						// OnClick.
						nodab = true;
					break;
					case 1:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA);//소녀7
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1030);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1031);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1032);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(1033);//정답
						
						AnswerMsg = LanguageMgr.current.GetMsg(1034);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1035);//오답메시지
						
						iAnswer = 3;
					break;
					case 2:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA);//소녀7
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1039);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1040);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1041);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1042);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1043);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1044);//오답메시지
						
						iAnswer = 1;
					break;
					case 3:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA);//소녀7
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1048);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1049);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1050);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(1051);//정답
						
						AnswerMsg = LanguageMgr.current.GetMsg(1052);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1053);//오답메시지
						
						iAnswer = 3;
					break;
					case 4:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA);//소녀7
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1057);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1058);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1059);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1060);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1061);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1062);//오답메시지
						
						iAnswer = 1;
					break;
				}
			break;
			// ARISU takes its name from LGMSGIDX.MIRUKU; its questions start at 1066 and step by 9
			// up to 1102.
			case (int)CHATINGINDEX.ARISU:
				switch(iQIndex)
				{
					case 0:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU);//소녀8
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1066);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1067);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1068);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(1069);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1070);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1071);//오답메시지
						
						iAnswer = 2;
					break;
					case 1:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU);//소녀8
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1075);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1076);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1077);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(1078);//정답
						
						AnswerMsg = LanguageMgr.current.GetMsg(1079);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1080);//오답메시지
						
						iAnswer = 3;
					break;
					case 2:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU);//소녀8
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1084);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1085);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1086);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1087);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1088);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1089);//오답메시지
						
						iAnswer = 2;
					break;
					case 3:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU);//소녀8
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1093);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1094);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1095);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1096);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1097);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1098);//오답메시지
						
						iAnswer = 3;
					break;
					case 4:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU);//소녀8
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1102);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1103);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1104);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1105);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1106);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1107);//오답메시지
						
						iAnswer = 3;
					break;
				}
			break;
			// NATSUKI takes its name from LGMSGIDX.MELODY; its questions start at 1112 and step by
			// 9 up to 1148.
			case (int)CHATINGINDEX.NATSUKI:
				switch(iQIndex)
				{
					case 0:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY);//소녀9
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1112);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1113);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1114);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(1115);//정답
						
						AnswerMsg = LanguageMgr.current.GetMsg(1116);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1117);//오답메시지
						
						iAnswer = 3;
					break;
					case 1:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY);//소녀9
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1121);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1122);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1123);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1124);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1125);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1126);//오답메시지
						
						iAnswer = 1;
					break;
					case 2:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY);//소녀9
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1130);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1131);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1132);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(1133);//정답
						
						// As in YUKI's second question, the success text here is the later id,
						// 1135, and 1134 is the failure text.
						AnswerMsg = LanguageMgr.current.GetMsg(1135);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1134);//오답메시지
						
						iAnswer = 3;	
						
						// Because nodab is true, a match here still ends with a false report from
						// OnClick.
						nodab = true;	
					break;
					case 3:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY);//소녀9
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1139);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1140);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1141);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1142);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1143);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1144);//오답메시지
						
						iAnswer = 2;
					break;
					case 4:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY);//소녀9
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1148);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1149);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1150);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1151);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1152);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1153);//오답메시지
						
						iAnswer = 1;
					break;
				}
			break;
			// HINA is the only character with two questions, 1 and 2, that set nodab.
			case (int)CHATINGINDEX.HINA:
				switch(iQIndex)
				{
					case 0:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA);//소녀10
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1158);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1159);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1160);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1161);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1162);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1163);//오답메시지
						
						iAnswer = 1;
					break;
					case 1:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA);//소녀10
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1167);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1168);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1169);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1170);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1171);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1172);//오답메시지
						
						iAnswer = 1;
						// Because nodab is true, a match here still ends with a false report from
						// OnClick.
						nodab = true;
					break;
					case 2:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA);//소녀10
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1176);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1177);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1178);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(1179);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1180);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1181);//오답메시지
						
						iAnswer = 2;
						// Because nodab is true, a match here still ends with a false report from
						// OnClick.
						nodab = true;
					break;
					case 3:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA);//소녀10
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1185);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1186);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1187);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1188);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1189);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1190);//오답메시지
						
						iAnswer = 2;
					break;
					case 4:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA);//소녀10
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1194);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1195);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1196);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(1197);//정답
						
						AnswerMsg = LanguageMgr.current.GetMsg(1198);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1199);//오답메시지
						
						iAnswer = 3;
					break;
					
				}
			break;
			// MIKO's second question starts at 1212, 8 after the first at 1204; the rest step by 9
			// up to 1239.
			case (int)CHATINGINDEX.MIKO:
				switch(iQIndex)
				{
					case 0:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO);//소녀11
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1204);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1205);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1206);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(1207);//답변3
						
						AnswerMsg = LanguageMgr.current.GetMsg(1208);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1209);//오답메시지
						
						// OnClick checks for 218 first: with it, any Result passed to OnClick
						// shows AnswerMsg and reports a match.
						iAnswer = 218;
					break;
					case 1:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO);//소녀11
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1212);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1213);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1214);//답변2
						ButtonText[2].text = LanguageMgr.current.GetMsg(1215);//정답
						
						AnswerMsg = LanguageMgr.current.GetMsg(1216);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1217);//오답메시지
						
						iAnswer = 3;		
						// Because nodab is true, a match here still ends with a false report from
						// OnClick.
						nodab = true;				
					break;
					case 2:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO);//소녀11
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1221);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1222);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1223);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(1224);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1225);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1226);//오답메시지
						
						iAnswer = 2;	
						
					break;
					case 3:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO);//소녀11
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1230);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1231);//답변1
						ButtonText[1].text = LanguageMgr.current.GetMsg(1232);//정답
						ButtonText[2].text = LanguageMgr.current.GetMsg(1233);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1234);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1235);//오답메시지
						
						iAnswer = 2;
					break;
					case 4:
						m_NameText.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO);//소녀11
						m_CharImage.sprite = CharInfoSetting.current.GetFriendSpriteAll();
						m_Message.text = LanguageMgr.current.GetMsg(1239);//질문메시지
						
						ButtonText[0].text = LanguageMgr.current.GetMsg(1240);//정답
						ButtonText[1].text = LanguageMgr.current.GetMsg(1241);//답변1
						ButtonText[2].text = LanguageMgr.current.GetMsg(1242);//답변2
						
						AnswerMsg = LanguageMgr.current.GetMsg(1243);//정답메시지
						FaildMsg = LanguageMgr.current.GetMsg(1244);//오답메시지
						
						iAnswer = 1;
					break;
					
				}
			break;
		}
	}


	/// <summary>
	/// Handles a pick by comparing Result with the iAnswer that SetMessage set. It sets TimeEnd
	/// first, so Update stops the countdown before the outcome is shown and a timeout cannot report
	/// after the pick.
	/// </summary>
	public void OnClick(int Result)
	{
		TimeEnd = true;

		// The 218 marker skips the comparison, so any Result counts as a match.
		if(iAnswer == 218)
		{
			m_Message.text = AnswerMsg;
			// ResultWindow hears of the match before the buttons are hidden below.
			ResultWindow.OnSetReult(true);
		}
		else
		{
			// Example: with iAnswer 2, a Result of 2 shows AnswerMsg and reports true, while 1 or
			// 3 shows FaildMsg and reports false.
			if(Result == iAnswer)
			{
				m_Message.text = AnswerMsg;
				ResultWindow.OnSetReult(true);
			}
			else
			{
				m_Message.text = FaildMsg;
				ResultWindow.OnSetReult(false);
			}
		}

		// For a question that set nodab, ResultWindow gets a second report, false, after the first
		// one. On a match the message still reads AnswerMsg while the last report is false.
		// Clearing the flag keeps it from reaching a later pick.
		if(nodab)
		{
			ResultWindow.OnSetReult(false);
			nodab = false;
		}

		// Hides each label's parent so the buttons cannot be pressed again this round; OnEnable
		// shows them again.
		for(int i = 0; i < ButtonText.Length; ++i)
 		{
 			ButtonText[i].transform.parent.gameObject.SetActive(false);	
 		}

	}

	/// <summary>
	/// Runs only through the delayed Invoke in OnResultClick, which names it by string, so renaming
	/// it stops the panel from closing. Disabling this object runs OnDisable, which brings back
	/// MessageWindow and the HOME music.
	/// </summary>
	void InvokeExit()
	{
		// The tutorial receives 105 before any window is hidden.
		TutoObj.OnPredClick(105);
		GirlWindow.SetActive(false);
		gameObject.SetActive(false);
		// ResultWindow is hidden after this object's own OnDisable has already run.
		ResultWindow.gameObject.SetActive(false);
		// The test is strictly greater than 3: a FriendTalkCnt of 3 skips the store call, and 4 or
		// more makes it.
		if(3 < XmlDataManager.inst().GetChar().FriendTalkCnt)
		{
			BuyStore.OnEndFriend10Week();
		}
	}
}
