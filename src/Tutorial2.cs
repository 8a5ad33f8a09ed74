/*
 * Runs a four-step tutorial prompt. Each OnClick plays the step at iCount and then advances it,
 * but only while the character's TutorialEnd is false. OnEnable plays the next step each time the
 * object is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tutorial2 : MonoBehaviour  {

	public GameObject TutoObj;

	public Text Name;
	public Text Msg;
	public Image MyImage;
	public Sprite Bread;
	
	public Transform BreadBtn;
	public Transform YesBtn;
	
	public TutoBlind TargetBlind;
	private int iCount;

	void Scene1Talk(int Index)
	{
		switch (Index)
		{
		case 0:
			TargetBlind.OnSelectBlind(BreadBtn,new Vector3(0,-24.15f,0),LanguageMgr.current.GetMsg(1503),true,true);
			TutoObj.SetActive(false);
			return ;
		case 1:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			Name.text = LanguageMgr.current.GetMsg(1567);
			MyImage.sprite = Bread;
			Msg.text = LanguageMgr.current.GetMsg(1808);
			return ;
		case 2:
			TargetBlind.OnSelectBlind(YesBtn,new Vector3(0,-24.15f,0),LanguageMgr.current.GetMsg(1503),true,true);
			TutoObj.SetActive(false);
			return ;
		case 3:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(false);
			return ;
		}
	}
	public void OnClick()
	{
		if (XmlDataManager.inst().GetChar().TutorialEnd == false)
		{
			Scene1Talk(iCount);
			iCount++;
		}
	}
	public void OnPredClick(int iIndex)
	{
		
	}
	void OnEnable()
	{
		if (XmlDataManager.inst().GetChar().TutorialEnd == false)
		{
			OnClick();
		}
	}
	void Update () {

	}
}
