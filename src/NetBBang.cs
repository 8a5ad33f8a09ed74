/*
 * Runs a rock-paper-scissors round that decides who attacks first before a fight started through
 * FindFight. A caller opens the panel with OnActiveThis, then OnSpendBBang pays one bread or
 * OnNoSpendBBang skips payment. OnStartRPS plays the round and reports the first attacker to
 * fightManager, and OnStartClick either replays after a tie or closes the panel and starts the
 * fight.
 */
using UnityEngine;
using UnityEngine.UI;

public class NetBBang : MonoBehaviour
{
    #region 가위바위보변수
    private enum RPS_STATE
    {
        R,
        P,
        S
    }
    #endregion

    public GameObject StartObj;
    public GameObject SelectObj;
    public GameObject ResultObj;
    public GameObject Msg;
    public Text MsgText;
    int m_SelectIndex;
    public DrawMsg DrawObj;
    public Sprite[] m_Sprite;
    public Text RPSResultText;
    public Text RPSBtnText;
    public Image Me;
    public Image Other;
    public NetFightClick fightManager;
    public WindowActive windowActive;
    public FindFight FindFight;
    public GameObject ExitBtn;
    bool bRpsResult;

    public void OnActiveThis(int iIndex)
    {
        m_SelectIndex = iIndex;
        this.gameObject.SetActive(true);

        StartObj.SetActive(true);
    }

    /// <summary>
    /// Only a positive bread count opens selection, and the decrement is saved at once. With no
    /// bread, message 1393 shows and the panel closes without reaching selection.
    /// </summary>
    public void OnSpendBBang()
    {
        if (XmlDataManager.inst().GetChar().Bread > 0)
        {
            XmlDataManager.inst().GetChar().Bread -= 1;

            StartObj.SetActive(false);
            SelectObj.SetActive(true);
            PlayerData.current.PlayerDataSave();
        }
        else
        {
            MsgText.text = LanguageMgr.current.GetMsg(1393);
            Msg.SetActive(true);
            this.gameObject.SetActive(false);
            return;
        }
    }

    public void OnNoSpendBBang()
    {
        SelectObj.SetActive(true);
    }

    public void OnStartClick()
    {
        ResultObj.SetActive(false);
        if (!bRpsResult)
        {
            SelectObj.SetActive(true);
        }
        else
        {
            this.gameObject.SetActive(false);
            this.FindFight.OnFightStart();
        }
    }

    /// <summary>
    /// MyRps indexes m_Sprite, so it must be 0, 1 or 2 in RPS_STATE order; Random.Range with int
    /// bounds excludes 3, which gives the opponent the same range.
    /// </summary>
    public void OnStartRPS(int MyRps)
    {
        Me.sprite = m_Sprite[MyRps];
        SelectObj.SetActive(false);
        int OtherRps = UnityEngine.Random.Range(0, 3);
        Other.sprite = m_Sprite[OtherRps];
        ExitBtn.SetActive(true);

        // These pairs are the player's wins: 0 beats 2, 1 beats 0 and 2 beats 1. A win sends
        // FirstAttack(2) and hides the exit button.
        if ((MyRps == 0 && OtherRps == 2) ||
            (MyRps == 1 && OtherRps == 0) ||
            (MyRps == 2 && OtherRps == 1))
        {
            RPSResultText.text = LanguageMgr.current.GetMsg(1402);
            fightManager.FirstAttack(2);
            ExitBtn.SetActive(false);
        }
        else
        {
            RPSResultText.text = LanguageMgr.current.GetMsg(1403);
            fightManager.FirstAttack(1);
        }

        // A tie overwrites the result text, but FirstAttack(1) has already been sent. bRpsResult
        // is false only on a tie, so OnStartClick starts the fight after either a win or a loss.
        if (MyRps == OtherRps)
        {
            RPSResultText.text = LanguageMgr.current.GetMsg(1404);
            RPSBtnText.text = LanguageMgr.current.GetMsg(1405);
            bRpsResult = false;
        }
        else
        {
            RPSBtnText.text = LanguageMgr.current.GetMsg(1406);
            bRpsResult = true;
        }

        ResultObj.SetActive(true);
    }
}
