/*
 * Runs the matchmaking popup and the fight intro that follows. OnFindPlayer sends a find request
 * and starts a 10-second loading bar. The network layer reports an opponent through OnPrintInfo,
 * which stores the opponent's data and sets FindSucces. When the timer reaches 10, Update either
 * shows the result window or closes the popup. OnFightStart then fills the fight scene from the
 * stored opponent data, and OnTalkClick advances the dialogue. While this object is enabled, the
 * battle button is disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class FindFight : MonoBehaviour
{
	public Button BattileBtn;
	
	public Text NameText;
	public Image PlayerImage;

	private float LoadingTimer = 0.0f;
	
	private int iOtherMmr = 0;
	private float fOtherSdw = 0;

	private string strOtherName;
	private string Msg;
	
	public Text FightMsgTxt;
	public Text FightNameTxt;
	public Text FightingNameTxt;
	public Image FightTxt;
	public Image FightingImage;
	public Image FightResultImage;

	public GameObject FightObj;
	public GameObject FightMessage;
	public GameObject FightingObj;

	public Text MyName;
	public Image MyImage;
	
	public NetFightClick FightClick;
	
	private int TalkIndex = 0;

	public GameObject LoadingWindow;
	public Slider LoadingBar;

	public GameObject FindResultWindow;
	
	void OnEnable()
	{
		BattileBtn.interactable = false;
	}
	
	void OnDisable()
	{
		BattileBtn.interactable = true;
	}
	
	public void OnFindPlayer()
	{
		gameObject.SetActive(true);
		CPacketSender.FIND_PLAYER_REQ_SEND();
		// Resets the timer and the success flag so that a result from an earlier search does not
		// count for this one.
		LoadingTimer = 0;
		FindSucces = false;
		// The maximum of 10 matches the threshold in Update, so the bar is full exactly when the
		// outcome is decided.
		LoadingBar.maxValue = 10;
		LoadingBar.value = 0;
		LoadingWindow.SetActive(true);
		FindResultWindow.SetActive(false);
	}

	private bool FindSucces = false;
	
	public void OnPrintInfo(string RecvName,int High,int Mid,int Low,float Sdw,string RecvMsg,int mmr,int Dress)
	{
		// Address parts are looked up by the High, Mid and Low indices; an index outside
		// CitySelect's lists throws before FindSucces is set.
		FightClick.OnStageSetting(Sdw,mmr);
		PlayerImage.sprite = CharInfoSetting.current.GetDressSprite(Dress);

		string Address = CitySelect.GetFirstList()[High] + " " + CitySelect.GetSecondList(High)[Mid] + " " + CitySelect.GetThirdList(High, Mid)[Low];

		NameText.text = string.Format("이름:{0}\n주소:{1}\n점수:{2}\nSDW:{3}",RecvName,Address,mmr,Sdw);
		Msg = RecvMsg;
		strOtherName = RecvName;
		iOtherMmr = mmr;
		fOtherSdw = Sdw;
		// Only records success. The result window still waits for the full 10 seconds, so a reply
		// after 2 seconds is shown at 10.
		FindSucces = true;
	}
	
	void Update()
	{
		if (LoadingWindow.activeSelf)
		{
			LoadingTimer += Time.deltaTime;
			LoadingBar.value = LoadingTimer;

			if (LoadingTimer >= 10)
			{
				// With no reply by 10 seconds the whole popup closes, and OnDisable makes the
				// battle button usable again.
				if (FindSucces)
				{
					LoadingWindow.SetActive(false);
					
					FindResultWindow.SetActive(true);
					FindSucces = false;
				}
				else
				{
					gameObject.SetActive(false);
					LoadingWindow.SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// Reuses the opponent sprite that OnPrintInfo put on PlayerImage, so OnPrintInfo must run
	/// first.
	/// </summary>
	public void OnFightStart()
	{
		TalkIndex = 0;
		
		FightObj.SetActive(true);
		FightingObj.SetActive(false);
		
		MyImage.sprite = CharInfoSetting.current.GetDressSprite(XmlDataManager.inst().GetChar().DressEquipIndex);
		MyName.text = XmlDataManager.inst().GetChar().ID;
		
		FightMsgTxt.text = Msg;
		FightNameTxt.text = strOtherName;
		FightingNameTxt.text = strOtherName;

		FightTxt.sprite  = PlayerImage.sprite;
		FightingImage.sprite  = PlayerImage.sprite;
		FightResultImage.sprite = PlayerImage.sprite;

		FightMessage.SetActive(true);
		
		SoundManager.current.ChangeSound(SoundManager.PlayList.FIGHT);
	}
	
	/// <summary>
	/// Click 1 (TalkIndex 0) replaces the opponent's message with the player's own name, intro and
	/// sprite. Click 2 (index 1) hides the message and shows the fighting view. Later clicks repeat
	/// that switch.
	/// </summary>
	public void OnTalkClick()
	{
		if (TalkIndex >= 1)
		{
			FightMessage.SetActive(false);
			FightingObj.SetActive(true);
		}
		if (TalkIndex == 0)
		{
			FightMsgTxt.text = XmlDataManager.inst().GetChar().strMSG;
			FightNameTxt.text = XmlDataManager.inst().GetChar().ID;
			FightTxt.sprite = CharInfoSetting.current.GetDressSprite(XmlDataManager.inst().GetChar().DressEquipIndex);
		}
		TalkIndex++;
	}
}
