/*
 * Shows a friend portrait chosen by a talk counter kept in the character data. When the
 * PlayerPrefs flag GirlEventBool is exactly 1, the counter rises once and the flag moves to 2, so
 * later calls don't count it again. Counts 1–3 show FriendSprite[count − 1]. Above 3, the counter
 * resets to 0, BuyStore.OnEndFriend10Week runs and the image hides.
 */
using UnityEngine;
using UnityEngine.UI;

public class FriendMgr : MonoBehaviour {
	public Sprite[] FriendSprite;
	public Image FriendImage;
	public DrawMsg Msgdra;
	public StoreFriendBuy BuyStore;

	public void OnUpdateImage(){
		if(PlayerPrefs.GetInt("GirlEventBool",0) >= 1){
			if(PlayerPrefs.GetInt("GirlEventBool",0) == 1){
				XmlDataManager.inst().GetChar().FriendTalkCnt++;
				PlayerPrefs.SetInt("GirlEventBool",2);
				PlayerPrefs.Save();
			}
				
			if(XmlDataManager.inst().GetChar().FriendTalkCnt > 3){
				XmlDataManager.inst().GetChar().FriendTalkCnt = 0;
				BuyStore.OnEndFriend10Week();
				FriendImage.gameObject.SetActive(false);
			}else if(XmlDataManager.inst().GetChar().FriendTalkCnt >= 1){
				FriendImage.gameObject.SetActive(true);
				FriendImage.sprite = FriendSprite[XmlDataManager.inst().GetChar().FriendTalkCnt-1];
			}

		}else{
			FriendImage.gameObject.SetActive(false);
		}
	}



	// Use this for initialization
	void Start () {
		OnUpdateImage();
	}	
}
