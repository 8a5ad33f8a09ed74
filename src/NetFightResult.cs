/*
 * Shows the fight result panel: it activates itself, picks a win or loss message from the language
 * table, prints the value, and switches the music to the home track.
 */
using UnityEngine;
using UnityEngine.UI;

public class NetFightResult : MonoBehaviour {
    public Text ResultText;
    public Text ResultWinText;
    public Image ResultImage;

	public void OnSetFight (int mmr) {
        gameObject.SetActive(true);
        // Only strictly positive values show the win message, so a value of zero counts as a loss.
        if (mmr > 0)
        {
            ResultWinText.text = LanguageMgr.current.GetMsg(1359); //Result Win
        }
        else
        {
            ResultWinText.text = LanguageMgr.current.GetMsg(1360); // Result Losing
        }
        ResultText.text = mmr.ToString();
        
        
        SoundManager.current.ChangeSound(SoundManager.PlayList.HOME);
    }

    void Update() {
	
	}
}
