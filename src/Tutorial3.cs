/*
 * Runs a fifteen-step tutorial, steps 0 to 14, with iCount as the step. Each step either shows the
 * dialogue panel with a fixed name, sprite and message, or hides it and makes TargetBlind
 * highlight one lobby button. OnEnable, OnClick and OnPredClick all play the current step and then
 * advance it. Nothing here checks TutorialEnd.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tutorial3 : MonoBehaviour
{
	public GameObject TutoObj;

	public Text Name;
	public Text Msg;
	public Image MyImage;
	public Sprite Bread;
	
	public Transform EditBtn1;
	public Transform PeongPanBtn2;
	public Transform FightBtn3;
	public Transform RankingBtn4;
	public Transform TabBtn5;
	private int iCount;

	public TutoBlind1 TargetBlind;

	void Scene1Talk(int Index)
	{
		switch (Index)
		{
		case 0:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			Name.text = "브레드Fit";
			MyImage.sprite = Bread;
			Msg.text = "또 만나서 반갑군! 랭킹에서는 전국에 수많은 강호들과 맞붙어 볼 수 있어";
			return ;
		case 1:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			Name.text = "브레드Fit";
			MyImage.sprite = Bread;
			Msg.text = "너 자신의 한계를 시험해 볼 수 있지";
			return ;
		case 2:
			TargetBlind.OnSelectBlind(EditBtn1,new Vector3(0,-15.49f,0),"자기소개",true,false);
			TutoObj.SetActive(false);
			return ;
		case 3:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			Name.text = "브레드Fit";
			MyImage.sprite = Bread;
			Msg.text = "이곳에서 자기소개를 작성할수 있어, 자기소개글은 전투시에 상대방에게 보여지게 돼.";
			return ;
		case 4:
			TargetBlind.OnSelectBlind(PeongPanBtn2,new Vector3(-26.75f,-24.15f,0),"평판",true,true);
			TutoObj.SetActive(false);
			return ;
		case 5:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			Name.text = "브레드Fit";
			MyImage.sprite = Bread;
			Msg.text = "매칭되는 상대방을 꺾을때마다 평판이 오르고 가장 평판이 높은 사람이 짱이 되는거야. 쉽지? ";
			return ;
		case 6:
			TargetBlind.OnSelectBlind(FightBtn3,new Vector3(0,-15.6f,0),"전투!",true,false);
			TutoObj.SetActive(false);
			return ;
		case 7:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			Name.text = "브레드Fit";
			MyImage.sprite = Bread;
			Msg.text = "전투시작을 누르면 나와 평판이 비슷한 사용자들을 찾아 전투를 할수 있어.";
			return ;
		case 8:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			Name.text = "브레드Fit";
			MyImage.sprite = Bread;
			Msg.text = "평판이 비슷하다고 SDW수치가 같은것은 아니니 상대가 너무 강하면 도망가는게 좋아.";
			return ;
		case 9:
			TargetBlind.OnSelectBlind(RankingBtn4,new Vector3(-15.5f,-25.6f,0),"랭킹",true,true);
			TutoObj.SetActive(false);
			return ;
		case 10:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			Name.text = "브레드Fit";
			MyImage.sprite = Bread;
			Msg.text = "우리 동네에서 너의 순위야. 노력좀해야겠는데?";
			return ;
		case 11:
			TargetBlind.OnSelectBlind(TabBtn5,new Vector3(0,-24.15f,0),"동네 선택",true,true);
			TutoObj.SetActive(false);
			return ;
		case 12:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			Name.text = "브레드Fit";
			MyImage.sprite = Bread;
			Msg.text = "이곳에서 우리동네의 짱이 누구인지, 더 큰동네에서 내 서열은 몇번째인지 확인 할 수 있어.";
			return ;
		case 13:
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(true);
			Name.text = "브레드Fit";
			MyImage.sprite = Bread;
			Msg.text = "자 그럼, 소개는 끝났어. 동네짱이 되기위해 전투를 시작해보자!";
			return ;
		case 14:
			// Final step: hides both objects. iCount is never reset, so later calls match no case
			// and change nothing.
			TargetBlind.gameObject.SetActive(false);
			TutoObj.SetActive(false);
			return ;
		}
	}
	public void OnClick()
	{
		Scene1Talk(iCount);
		
		iCount++;
	}
	public void OnPredClick(int iIndex)
	{
		OnClick();
	}
	void OnEnable()
	{
		OnClick();
	}
	void Update ()
	{
		
	}
}
