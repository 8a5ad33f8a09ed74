/*
 * Each activation picks one of three outcomes at random, shows its item sprite and message, and
 * hides m_Window two seconds later. Outcomes 0 and 1 add one Bread or SoBread and save. Outcome 2
 * grants nothing and uses the second result sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardBread : MonoBehaviour {

	public GameObject m_Window;
	public Sprite[] m_ItemSprite;
	public Sprite[] m_ResultSprite;
	public Text ItemMsg;
	public Image ItemImage;
	public Image ItemResult;

	void SetItemWindow(int Index){
		ItemImage.sprite = m_ItemSprite[Index];
		switch(Index){
		case 0:
			ItemMsg.text = LanguageMgr.current.GetMsg(1686);
			ItemResult.sprite = m_ResultSprite[0];
			XmlDataManager.inst().GetChar().Bread++;
			PlayerData.current.PlayerDataSave();
			break;
		case 1:
			ItemMsg.text = LanguageMgr.current.GetMsg(1671);
			ItemResult.sprite = m_ResultSprite[0];
			XmlDataManager.inst().GetChar().SoBread++;
			PlayerData.current.PlayerDataSave();
			break;
		case 2:
			ItemMsg.text = LanguageMgr.current.GetMsg(1670);
			ItemResult.sprite = m_ResultSprite[1];
			break;
		}
	}

	void OnEnable () {
		OnActiveWindow();
	}
	public void OnActiveWindow(){
		// The integer overload excludes the upper bound 3, so this yields 0, 1 or 2.
		int RandomActive = Random.Range(0,3);
		SetItemWindow(RandomActive);

		Invoke("ActiveFalse",2);
	}

	void ActiveFalse(){
		m_Window.gameObject.SetActive(false);
	}

}
