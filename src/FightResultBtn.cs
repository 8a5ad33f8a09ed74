/*
 * Shows the outcome screen for the fight at FightManager.m_iFightIndex. OnResult takes whether the
 * fight was won. It puts that stage's enemy sprite into MyImage, blanks MyEffect on a loss, looks
 * up a per-stage message through LanguageMgr, then calls XmlDataManager's SetSaveData. Separately,
 * every activation hides ResultBtn and shows it again two seconds later through a name-based
 * Invoke, so the button appears only after a delay. OnResult reads the static fight index rather
 * than a parameter, so that index must be set before the call.
 */
using UnityEngine;
using UnityEngine.UI;

public class FightResultBtn : MonoBehaviour {
	/// <summary>
	/// Hidden for the first two seconds after each activation; OnEnable hides it and ActiveBtn
	/// shows it again.
	/// </summary>
	public GameObject ResultBtn;
	/// <summary>
	/// Receives the enemy sprite for the current fight index.
	/// </summary>
	public Image MyImage;
	/// <summary>
	/// A loss sets this to no sprite and a transparent colour. A win leaves it as it already is, so
	/// nothing in this class restores it after a loss.
	/// </summary>
	public Image MyEffect;
	/// <summary>
	/// Receives the localized win or lose message for the current stage.
	/// </summary>
	public Text ResultText;

	/// <summary>
	/// Result is true for a win. The stage comes from the static FightManager.m_iFightIndex, not
	/// from an argument, so the caller must set it first. The save at the end runs even when no
	/// case below matches the index.
	/// </summary>
	public void OnResult (bool Result) {
		// The fight index is used directly as a position in FightManager.current.m_EnemyList, so
		// it must be a valid entry there. This line runs before any text is chosen or data saved.
		MyImage.sprite = FightManager.current.m_EnemyList[FightManager.m_iFightIndex];

		// Only a loss touches MyEffect. Removing the sprite and making the colour fully
		// transparent leaves the Image drawing nothing.
		if(!Result){
			MyEffect.sprite = null;
			MyEffect.color = Color.clear;
		}

		// Each stage has its own pair of message ids. Win and lose ids do not follow one fixed
		// order: 0–32 test !Result first, 33 onward test Result first, and some pairs are swapped
		// or out of sequence (3, 60). Check each case on its own before editing. An index
		// with no case leaves ResultText unchanged.
		switch(FightManager.m_iFightIndex){
		// For stages 0–32, apart from 3, the ids follow loss = 332 + 2 × index and win = 333 + 2 ×
		// index. For example, index 5 gives 342 on a loss and 343 on a win.
		case 0:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(332);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(333);
			}
			break;
		case 1:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(334);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(335);
			}
			break;
		case 2:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(336);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(337);
			}
			break;
		case 3:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(339);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(338);
			}
			break;
		case 4:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(340);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(341);
			}
			break;
		case 5:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(342);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(343);
			}
			break;
		case 6:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(344);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(345);
			}
			break;
		case 7:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(346);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(347);
			}
			break;
		case 8:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(348);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(349);
			}
			break;
		case 9:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(350);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(351);
			}
			break;
		case 10:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(352);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(353);
			}
			break;
		case 11:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(354);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(355);
			}
			break;
		case 12:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(356);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(357);
			}
			break;
		// Case order inside a switch does not affect matching, so 14 placed before 13 changes
		// nothing. Stage 13 still gets 358/359 and stage 14 gets 360/361.
		case 14:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(360);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(361);
			}
			break;
		case 13:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(358);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(359);
			}
			break;
		case 15:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(362);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(363);
			}
			break;
		case 16:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(364);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(365);
			}
			break;
		case 17:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(366);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(367);
			}
			break;
		case 18:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(368);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(369);
			}
			break;
		case 19:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(370);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(371);
			}
			break;
		case 20:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(372);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(373);
			}
			break;
		case 21:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(374);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(375);
			}
			break;
		case 22:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(376);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(377);
			}
			break;
		case 23:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(378);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(379);
			}
			break;
		case 24:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(380);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(381);
			}
			break;
		case 25:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(382);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(383);
			}
			break;
		case 26:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(384);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(385);
			}
			break;
		case 27:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(386);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(387);
			}
			break;
		case 28:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(388);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(389);
			}
			break;
		case 29:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(390);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(391);
			}
			break;
		case 30:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(392);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(393);
			}
			break;
		case 31:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(394);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(395);
			}
			break;
		case 32:
			if(!Result){
				ResultText.text = LanguageMgr.current.GetMsg(396);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(397);
			}
			break;
		// From 33 to 53 the win id is the lower one: win = 332 + 2 × index and loss = 333 + 2 ×
		// index. Index 40 therefore shows 412 on a win and 413 on a loss.
		case 33:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(398);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(399);
			}
			break;
		case 34:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(400);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(401);
			}
			break;
		case 35:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(402);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(403);
			}
			break;
		case 36:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(404);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(405);
			}
			break;
		case 37:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(406);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(407);
			}
			break;
		case 38:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(408);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(409);
			}
			break;
		case 39:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(410);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(411);
			}
			break;
		case 40:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(412);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(413);
			}
			break;
		case 41:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(414);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(415);
			}
			break;
		case 42:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(416);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(417);
			}
			break;
		case 43:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(418);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(419);
			}
			break;
		case 44:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(420);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(421);
			}
			break;
		case 45:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(422);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(423);
			}
			break;
		case 46:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(424);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(425);
			}
			break;
		case 47:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(426);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(427);
			}
			break;
		case 48:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(428);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(429);
			}
			break;
		case 49:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(430);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(431);
			}
			break;
		case 50:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(432);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(433);
			}
			break;
		case 51:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(434);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(435);
			}
			break;
		case 52:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(436);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(437);
			}
			break;
		case 53:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(438);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(439);
			}
			break;
		// Both branches request id 440, so stage 54 shows the same text for a win and a loss. From
		// 55 on, the ids sit one lower than the 33–53 formula would give.
		case 54:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(440);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(440);
			}
			break;
		// For 55–65, apart from 60, win = 331 + 2 × index and loss = 332 + 2 × index. For example,
		// index 57 gives 445 on a win and 446 on a loss.
		case 55:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(441);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(442);
			}
			break;

		case 56:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(443);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(444);
			}
			break;

		case 57:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(445);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(446);
			}
			break;
		case 58:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(447);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(448);
			}
			break;
		case 59:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(449);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(450);
			}
			break;
		case 60:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(452);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(451);
			}
			break;
		case 61:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(453);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(454);
			}
			break;
		case 62:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(455);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(456);
			}
			break;
		case 63:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(457);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(458);
			}
			break;
		case 64:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(459);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(460);
			}
			break;
		case 65:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(461);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(462);
			}
			break;

		// Stages 66 and 67 take ids from a separate range that does not continue the 332–462 run,
		// and their two pairs are not adjacent to each other.
		case 66:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(1790);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(1791);
			}
			break;

		case 67:
			if(Result){
				ResultText.text = LanguageMgr.current.GetMsg(1797);
			}else{
				ResultText.text = LanguageMgr.current.GetMsg(1798);
			}
			break;
		}
		// Reached for every index and result, including indices with no case, so each OnResult
		// call saves once.
		XmlDataManager.inst().SetSaveData();
	}

	/// <summary>
	/// Runs on every activation, so each showing of the result screen hides the button again and
	/// starts a fresh two-second timer. Enabling twice within two seconds schedules two calls to
	/// ActiveBtn.
	/// </summary>
	void OnEnable(){
		ResultBtn.SetActive(false);
		// The target method is looked up by its string name. Renaming ActiveBtn without updating
		// this string leaves the button hidden.
		Invoke("ActiveBtn",2);
	}

	/// <summary>
	/// Reached only through the delayed Invoke in OnEnable; it does nothing but show the button.
	/// </summary>
	void ActiveBtn(){
		ResultBtn.SetActive(true);
	}
}
