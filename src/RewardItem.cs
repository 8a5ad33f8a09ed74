/*
 * Handles booty drops after a fight and the window that shows them. OnActiveWindow is the main
 * path: it switches music, grants story milestones for certain stage indices, and may save, hand
 * off to EemySibi and stop. Otherwise it rolls against GetItemChance and, when the roll succeeds,
 * tries to add a new BOOTY item through GetBootyitem and show m_Window. SetItemWindow, GetItemSDW
 * and GetItemMSG fill the window for a stage index. GetDropInfo and OnFightRewardItemSet build the
 * drop-rate label. A fight index of -1 means there is nothing to reward.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class RewardItem : MonoBehaviour {
	/// <summary>
	/// Set in the first instance's Start; anything reading it before then sees null.
	/// </summary>
	public static RewardItem current = null;

	public GameObject m_Window;
	public Sprite[] m_ItemSprite;
	public Text ItemMsg;
	public Text ItemSDW;
	public Image ItemImage;
	public Text Droptxt;
	public Image DropImage;
	public DrawMsg DrawM;
	public GameObject LastMsg;
	public GameObject LastToon;

	/// <summary>
	/// Bonus tiers by stage are 0–10 at 1.7%, 11–21 at 2.7% and 22–32 at 4.5%; anything above 32
	/// gets an empty string. A negative index falls into the first tier. OnFightRewardItemSet and
	/// GetDropInfo repeat the same bounds, so changing a tier means changing all three.
	/// </summary>
	public string GetItemSDW(int iIndex){
		string cItemSDW = string.Empty;
		if(iIndex <= 10){
			cItemSDW = "+1.7% SDW";
		}else if(iIndex <= 21){
			cItemSDW = "+2.7% SDW";
		}else if(iIndex <= 32){
			cItemSDW = "+4.5% SDW";
		}else{
			cItemSDW = string.Empty;
		}
		return cItemSDW;
	}

	/// <summary>
	/// The message id is 1568 + index for 0–65, so index 20 gives 1588. Any other index returns an
	/// empty string.
	/// </summary>
	public string GetItemMSG(int iIndex){
		string cItemMsg = string.Empty;
		switch(iIndex){
		case 0:
			cItemMsg = LanguageMgr.current.GetMsg(1568);			
			break;
		case 1:
			cItemMsg =LanguageMgr.current.GetMsg(1569);			
			break;
		case 2:
			cItemMsg = LanguageMgr.current.GetMsg(1570);			
			break;
		case 3:
			cItemMsg = LanguageMgr.current.GetMsg(1571);			
			break;
		case 4:
			cItemMsg = LanguageMgr.current.GetMsg(1572);			
			break;
		case 5:
			cItemMsg =  LanguageMgr.current.GetMsg(1573);			
			break;
		case 6:
			cItemMsg =  LanguageMgr.current.GetMsg(1574);			
			break;
		case 7:
			cItemMsg =  LanguageMgr.current.GetMsg(1575);			
			break;
		case 8:
			cItemMsg =  LanguageMgr.current.GetMsg(1576);			
			break;
		case 9:
			cItemMsg =  LanguageMgr.current.GetMsg(1577);			
			break;
		case 10:
			cItemMsg =  LanguageMgr.current.GetMsg(1578);			
			break;
		case 11:
			cItemMsg =  LanguageMgr.current.GetMsg(1579);			
			break;
		case 12:
			cItemMsg =  LanguageMgr.current.GetMsg(1580);			
			break;
		case 13:
			cItemMsg =  LanguageMgr.current.GetMsg(1581);			
			break;
		case 14:
			cItemMsg =  LanguageMgr.current.GetMsg(1582);			
			break;
		case 15:
			cItemMsg =  LanguageMgr.current.GetMsg(1583);			
			break;
		case 16:
			cItemMsg =  LanguageMgr.current.GetMsg(1584);			
			break;
		case 17:
			cItemMsg =  LanguageMgr.current.GetMsg(1585);			
			break;
		case 18:
			cItemMsg =  LanguageMgr.current.GetMsg(1586);			
			break;
		case 19:
			cItemMsg =  LanguageMgr.current.GetMsg(1587);			
			break;
		case 20:
			cItemMsg =  LanguageMgr.current.GetMsg(1588);			
			break;
		case 21:
			cItemMsg =  LanguageMgr.current.GetMsg(1589);			
			break;
		case 22:
			cItemMsg =  LanguageMgr.current.GetMsg(1590);			
			break;
		case 23:
			cItemMsg =  LanguageMgr.current.GetMsg(1591);			
			break;
		case 24:
			cItemMsg =  LanguageMgr.current.GetMsg(1592);			
			break;
		case 25:
			cItemMsg =  LanguageMgr.current.GetMsg(1593);			
			break;
		case 26:
			cItemMsg =  LanguageMgr.current.GetMsg(1594);			
			break;
		case 27:
			cItemMsg =  LanguageMgr.current.GetMsg(1595);			
			break;
		case 28:
			cItemMsg =  LanguageMgr.current.GetMsg(1596);			
			break;
		case 29:
			cItemMsg =  LanguageMgr.current.GetMsg(1597);			
			break;
		case 30:
			cItemMsg =  LanguageMgr.current.GetMsg(1598);			
			break;
		case 31:
			cItemMsg =  LanguageMgr.current.GetMsg(1599);			
			break;
		case 32:
			cItemMsg =  LanguageMgr.current.GetMsg(1600);			
			break;
		case 33:
			cItemMsg =  LanguageMgr.current.GetMsg(1601);			
			break;
		case 34:
			cItemMsg =  LanguageMgr.current.GetMsg(1602);			
			break;
		case 35:
			cItemMsg =  LanguageMgr.current.GetMsg(1603);			
			break;
		case 36:
			cItemMsg =  LanguageMgr.current.GetMsg(1604);			
			break;
		case 37:
			cItemMsg =  LanguageMgr.current.GetMsg(1605);			
			break;
		case 38:
			cItemMsg =  LanguageMgr.current.GetMsg(1606);			
			break;
		case 39:
			cItemMsg =  LanguageMgr.current.GetMsg(1607);			
			break;
		case 40:
			cItemMsg =  LanguageMgr.current.GetMsg(1608);			
			break;
		case 41:
			cItemMsg =  LanguageMgr.current.GetMsg(1609);			
			break;
		case 42:
			cItemMsg =  LanguageMgr.current.GetMsg(1610);			
			break;
		case 43:
			cItemMsg =  LanguageMgr.current.GetMsg(1611);			
			break;
		case 44:
			cItemMsg =  LanguageMgr.current.GetMsg(1612);			
			break;
		case 45:
			cItemMsg =  LanguageMgr.current.GetMsg(1613);			
			break;
		case 46:
			cItemMsg =  LanguageMgr.current.GetMsg(1614);			
			break;
		case 47:
			cItemMsg =  LanguageMgr.current.GetMsg(1615);			
			break;
		case 48:
			cItemMsg =  LanguageMgr.current.GetMsg(1616);			
			break;
		case 49:
			cItemMsg =  LanguageMgr.current.GetMsg(1617);			
			break;
		case 50:
			cItemMsg =  LanguageMgr.current.GetMsg(1618);			
			break;
		case 51:
			cItemMsg =  LanguageMgr.current.GetMsg(1619);			
			break;
		case 52:
			cItemMsg =  LanguageMgr.current.GetMsg(1620);			
			break;
		case 53:
			cItemMsg =  LanguageMgr.current.GetMsg(1621);			
			break;
		case 54:
			cItemMsg =  LanguageMgr.current.GetMsg(1622);			
			break;
		case 55:
			cItemMsg =  LanguageMgr.current.GetMsg(1623);			
			break;
		case 56:
			cItemMsg =  LanguageMgr.current.GetMsg(1624);			
			break;
		case 57:
			cItemMsg =  LanguageMgr.current.GetMsg(1625);			
			break;
		case 58:
			cItemMsg =  LanguageMgr.current.GetMsg(1626);			
			break;
		case 59:
			cItemMsg =  LanguageMgr.current.GetMsg(1627);			
			break;
		case 60:
			cItemMsg =  LanguageMgr.current.GetMsg(1628);			
			break;
		case 61:
			cItemMsg =  LanguageMgr.current.GetMsg(1629);			
			break;
		case 62:
			cItemMsg =  LanguageMgr.current.GetMsg(1630);			
			break;
		case 63:
			cItemMsg =  LanguageMgr.current.GetMsg(1631);			
			break;
		case 64:
			cItemMsg =  LanguageMgr.current.GetMsg(1632);			
			break;
		case 65:
			cItemMsg =  LanguageMgr.current.GetMsg(1633);			
			break;		
		}
		return cItemMsg;
	}

	/// <summary>
	/// An index at or past the end of m_ItemSprite hides both images and clears both texts instead
	/// of indexing. A negative index passes that check, so callers must not pass one. When shown,
	/// both images get the same sprite.
	/// </summary>
	void SetItemWindow(int Index){
		if (m_ItemSprite.Length <= Index) {
			DropImage.gameObject.SetActive (false);
			ItemImage.gameObject.SetActive (false);
			ItemSDW.text = string.Empty;
			ItemMsg.text = string.Empty;
		} else {
			DropImage.gameObject.SetActive (true);
			ItemImage.gameObject.SetActive (true);
			DropImage.sprite = ItemImage.sprite = m_ItemSprite [Index];
			ItemSDW.text = GetItemSDW (Index);
			ItemMsg.text = GetItemMSG (Index);
		}
	}

	/// <summary>
	/// Returns the drop chance in percent for a stage. Stage 0 is 100, and stage 1 is 50 after the
	/// tutorial ends and 0 before it. Stages 2–10 are 50, 11–20 are 30, 21–31 are 20 and 32 is 15.
	/// </summary>
	int GetItemChance(int Index){
		switch(Index){
		case 0:
			return 100;
		case 1:
			if(XmlDataManager.inst().GetChar().TutorialEnd)
				return 50;
			else
				return 0;
		case 2:
			return 50;
		case 3:
			return 50;
		case 4:
			return 50;
		case 5:
			return 50;
		case 6:
			return 50;
		case 7:
			return 50;
		case 8:
			return 50;
		case 9:
			return 50;
		case 10:
			return 50;
		case 11:
			return 30;
		case 12:
			return 30;
		case 13:
			return 30;
		case 14:
			return 30;
		case 15:
			return 30;
		case 16:
			return 30;
		case 17:
			return 30;
		case 18:
			return 30;
		case 19:
			return 30;
		case 20:
			return 30;
		case 21:
			return 20;
		case 22:
			return 20;
		case 23:
			return 20;
		case 24:
			return 20;
		case 25:
			return 20;
		case 26:
			return 20;
		case 27:
			return 20;
		case 28:
			return 20;
		case 29:
			return 20;
		case 30:
			return 20;
		case 31:
			return 20;
		case 32:
			return 15;
		default:
			// Checked first, so 66 and 67 never drop in any language. Above 32, Japanese gets 100.
			// Otherwise 33–43 give 50, 44–54 give 40 and 55 upward give 30, so index 50 in English
			// yields 40. A negative index also lands here and gets 50.
			if(Index == 66  || Index == 67)
				return 0;
			else if(LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese && Index > 32)
				return 100;
			else if(Index < 44 )
				return 50;
			else if(Index < 55 )
				return 40 ;
			else
				return 30;
		}
	}

	/// <summary>
	/// Fills the window for the current stage and writes the label: message 1358, the chance, a
	/// percent sign and, below 33, an SDW suffix. Index 15 ends with "30%, SDW +2.7% SDW". No roll
	/// happens and nothing is granted.
	/// </summary>
	public void OnFightRewardItemSet(){
		SetItemWindow(FightManager.m_iFightIndex);
		if (FightManager.m_iFightIndex >= 33) {
			Droptxt.text = LanguageMgr.current.GetMsg (1358) + " " + GetItemChance (FightManager.m_iFightIndex).ToString () + "%";
			return;
		} else {
			string strSDW = string.Empty;
			if (FightManager.m_iFightIndex <= 10) {
				strSDW = ", SDW +1.7%";
			} else if (FightManager.m_iFightIndex <= 21) {
				strSDW = ", SDW +2.7% SDW";
			} else {
				strSDW = ", SDW +4.5% SDW";
			}

			Droptxt.text =  LanguageMgr.current.GetMsg (1358) + " " + GetItemChance (FightManager.m_iFightIndex).ToString () + "%" + strSDW;
		}
	}

	/// <summary>
	/// Builds the same label as OnFightRewardItemSet for any index without touching the window, so
	/// the two must change together.
	/// </summary>
	public string GetDropInfo(int iIndex){
		if (iIndex >= 33) {
			return LanguageMgr.current.GetMsg (1358) + " " + GetItemChance (iIndex).ToString () + "%";
		} else {
			string strSDW = string.Empty;
			if (iIndex <= 10) {
				strSDW = ", SDW +1.7%";
			} else if (iIndex <= 21) {
				strSDW = ", SDW +2.7% SDW";
			} else {
				strSDW = ", SDW +4.5% SDW";
			}

			return LanguageMgr.current.GetMsg (1358) + " " + GetItemChance (iIndex).ToString () + "%" + strSDW;
		}
	}

	public void OnShowBooty(int iIndex){
		SetItemWindow(iIndex);
		m_Window.SetActive(true);
	}

	/// <summary>
	/// A second instance logs an error and leaves current pointing at the first; this code does not
	/// destroy it.
	/// </summary>
	void Start(){
		if (RewardItem.current == null) {
			RewardItem.current = this;
		} else {
			Debug.LogError ("RewardItem NotSingle");
		}		
	}

	public void OnActiveWindow(){
		// The music switches before the -1 check, so it changes even when there is nothing to
		// reward.
		SoundManager.current.ChangeSound (SoundManager.PlayList.HOME);
		if(FightManager.m_iFightIndex == -1)
			return;

		// Each milestone checks Toon1 or AllClear before raising it, so replaying a stage does not
		// repeat the message. Stage 10 also requires StageClearIndex to be 11.
		if(FightManager.m_iFightIndex == 10 && XmlDataManager.inst().GetChar().StageClearIndex == 11 &&
			XmlDataManager.inst().GetChar().Toon1 < 2)
		{
			XmlDataManager.inst().GetChar().Toon1 = 2;
			DrawM.OnSystemMessage(LanguageMgr.current.GetMsg(1777));
		}
		if(FightManager.m_iFightIndex == 21 && XmlDataManager.inst().GetChar().Toon1 < 4)
		{
			XmlDataManager.inst().GetChar().Toon1 = 4;
			DrawM.OnSystemMessage(LanguageMgr.current.GetMsg(1778));
		}
		if(FightManager.m_iFightIndex == 32 && !XmlDataManager.inst().GetChar().AllClear){
			XmlDataManager.inst().GetChar().AllClear = true;
			LastMsg.SetActive(true);
		}
		// These steps form a chain. Stage 54 needs Toon1 exactly 10, which stage 43 sets, and
		// stage 65 needs exactly 11, which stage 54 sets. Outside Japanese, stage 65 raises Toon1
		// to 12; Japanese players reach 12 through stage 67 and LastToon instead.
		if(FightManager.m_iFightIndex == 43 && XmlDataManager.inst().GetChar().Toon1 < 10){
			XmlDataManager.inst().GetChar().Toon1 = 10;
			LastMsg.SetActive(true);
		}
		else if(FightManager.m_iFightIndex == 54 && XmlDataManager.inst().GetChar().Toon1 == 10){
			XmlDataManager.inst().GetChar().Toon1 = 11;
			LastMsg.SetActive(true);
		}
		else if(FightManager.m_iFightIndex == 65)
		{
			if(XmlDataManager.inst().GetChar().Toon1 == 11 && LanguageMgr.current.GetMyLanguage() != SystemLanguage.Japanese)
			{
				XmlDataManager.inst().GetChar().Toon1 = 12;
				LastMsg.SetActive(true);
			}
		}

		if(FightManager.m_iFightIndex == 67){
			if(XmlDataManager.inst().GetChar().Toon1 == 11 && LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese){
				XmlDataManager.inst().GetChar().Toon1 = 12;
			LastToon.SetActive(true);}
		}
			
		// After the tutorial, a fight whose index is one below StageClearIndex saves, hands off to
		// EemySibi and skips the roll. Stages 10, 21, 32 and 33 up are excluded. With
		// StageClearIndex 6, stage 5 takes this path, while stage 4 rolls.
		if(FightManager.m_iFightIndex+1 == XmlDataManager.inst().GetChar().StageClearIndex
			&& XmlDataManager.inst().GetChar().TutorialEnd
			&& FightManager.m_iFightIndex != 10
			&& FightManager.m_iFightIndex != 32
			&& FightManager.m_iFightIndex != 21
			&& FightManager.m_iFightIndex < 33)
		{
			XmlDataManager.inst().SetSaveData();
			EemySibi.current.OnSibi();
			return;
		}


		// The integer roll is 0–99, and the drop happens when roll < chance. For example, chance
		// 30 drops on rolls 0–29, and chance 100 always drops.
		int ChanceNum = UnityEngine.Random.Range(0,100);
	
		if(ChanceNum < GetItemChance(FightManager.m_iFightIndex)){
			// The window is filled before the ownership check but shown only when GetBootyitem
			// adds a new item. An already owned booty drops without any window.
			SetItemWindow(FightManager.m_iFightIndex);
			if (GetBootyitem (FightManager.m_iFightIndex)) {
				m_Window.SetActive (true);
			}
		}
		// Runs whether or not the roll succeeded, so every path past the -1 check saves, either
		// here or just before EemySibi.
		XmlDataManager.inst().SetSaveData();
	}

	/// <summary>
	/// Returns false and changes nothing when a BOOTY item with this ItemSN already exists.
	/// Otherwise it appends one, calls PlayerDataSave and returns true. The duplicate check scans
	/// the whole item list.
	/// </summary>
	public bool GetBootyitem(int iIndex){
		List<ITEMINFO> ItemList = XmlDataManager.inst ().GetChar ().Item;
		for (int i = 0; i < ItemList.Count; i++) {
			if (ItemList [i].Type == (int)ITEMTYPE.BOOTY && ItemList [i].ItemSN == iIndex) {
				return false;
			}
		}

		ITEMINFO NewItem = new ITEMINFO ();
		NewItem.ItemSN = iIndex;
		NewItem.Type = (int)ITEMTYPE.BOOTY;
		XmlDataManager.inst ().GetChar ().Item.Add (NewItem);
		PlayerData.current.PlayerDataSave ();
		return true;
	}
}
