/*
 * On each enable, shows the enemy SDW for stage iIndex, or "???" while iIndex equals
 * StageClearIndex; Awake caches the Text first.
 */
using UnityEngine;
using UnityEngine.UI;

public class Showsdw : MonoBehaviour {

	public int iIndex;
	Text MyText;
	void Awake(){
		MyText = GetComponent<Text> ();
	}
	void OnEnable () {
		if(XmlDataManager.inst().GetChar().StageClearIndex == iIndex){
			MyText.text = "SDW : ???";
		}else{
			MyText.text = "SDW :"+CharInfoSetting.current.EnemySDW(iIndex).ToString();
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
