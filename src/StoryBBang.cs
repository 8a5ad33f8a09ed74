/*
 * Gates a story fight behind fatigue, one bread and a rock-paper-scissors round. OnActiveThis
 * refuses entry when Fatigue is 70 or more, and otherwise stores the fight index and shows the
 * start panel. OnSpendBBang takes one bread and saves, OnStartRPS decides the first attacker, and
 * OnStartClick passes the stored index to fightManager and opens window 3 through windowActive.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoryBBang : MonoBehaviour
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
    public FightManager fightManager;
    public WindowActive windowActive;
    public GameObject ExitBtn;
    bool bRpsResult;

    public void OnActiveThis(int iIndex)
    {
        // Fatigue of 70 or more blocks entry. The message goes through DrawObj, which also shows
        // its button, and m_SelectIndex keeps its earlier value.
        if (XmlDataManager.inst().GetChar().Fatigue >= 70)
        {
            DrawObj.OnSystemMessage(LanguageMgr.current.GetMsg(0));
            this.gameObject.SetActive(false);
            return;
        }
        m_SelectIndex = iIndex;
        this.gameObject.SetActive(true);


        StartObj.SetActive(true);
    }

    /// <summary>
    /// Only a positive bread count lets the round begin; the decrement is saved at once, before any
    /// round is played.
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

    /// <summary>
    /// After a tie this returns to selection for another round. After a win or a loss it hands
    /// fightManager the index stored by OnActiveThis and then opens window 3.
    /// </summary>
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
            fightManager.SetFightIdx(m_SelectIndex);
            windowActive.OnWinActive(3);
        }
    }

    public void OnStartRPS(int MyRps)
    {
        Me.sprite = m_Sprite[MyRps];
        SelectObj.SetActive(false);
        int OtherRps = UnityEngine.Random.Range(0, 3);
        // Until TutorialEnd is set, the opponent always plays the choice MyRps beats, for example
        // 2 against 0, so the tutorial round always ends with FirstAttack(2).
        if (!XmlDataManager.inst().GetChar().TutorialEnd)
        {
            if (MyRps == 0)
                OtherRps = 2;
            if (MyRps == 1)
                OtherRps = 0;
            if (MyRps == 2)
                OtherRps = 1;
        }
        Other.sprite = m_Sprite[OtherRps];
        ExitBtn.SetActive(true);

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
            // A loss here shows message 1407 and sends FirstAttack(1).
            RPSResultText.text = LanguageMgr.current.GetMsg(1407);
            fightManager.FirstAttack(1);
        }

        // A tie overwrites the win or loss text and sends OnStartClick back to selection, even
        // though FirstAttack(1) was already sent.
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
