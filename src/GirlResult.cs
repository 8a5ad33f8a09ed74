using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Result panel of the girlfriend quiz. GirlMessage opens it with the win or lose of the round,
/// and its InvokeExit hides it again.
/// </summary>
public class GirlResult : MonoBehaviour
{
    public Text ResultText;

    public void OnSetReult(bool Result)
    {
        this.gameObject.SetActive(true);

        if (Result)
        {
            ResultText.text = LanguageMgr.current.GetMsg(1359); // 승리
        }
        else
        {
            ResultText.text = LanguageMgr.current.GetMsg(1360); // 패배
        }
    }
}
