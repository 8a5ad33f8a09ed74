/*
 * Sets its Text to message Index on every enable.
 */
using UnityEngine;
using UnityEngine.UI;

public class GetTextPrint : MonoBehaviour {
	public int Index;

	void OnEnable(){
		GetComponent<Text>().text = LanguageMgr.current.GetMsg(Index);
	}
}
