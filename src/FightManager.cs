/*
 * Runs the scripted talk that comes before each fight and then hands over to the fight panel. A
 * caller picks the fight with FirstAttack and SetFightIdx, which fill the static m_iFightIndex and
 * push a first-attack value into m_FightClick. Enabling the GameObject then charges fatigue,
 * resets the step counter and shows step 0 of that fight's talk. Each OnClickNext call moves the
 * shared m_iSequence counter on by one and redraws the panel through EnemyMessageLoop, which looks
 * up the enemy sprite and the localized lines for the current fight index. At step 4 the talk
 * panel closes and the fight index goes to m_FightClick as the fight panel opens.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every scene reference below is a public field filled in the Inspector, and none of them is
/// null-checked, so an unassigned reference throws at the first line that uses it.
/// </summary>
public class FightManager : MonoBehaviour
{
    /// <summary>
    /// Indexed directly with the fight index in every case of EnemyMessageLoop and in
    /// GetEnemySpriteList, so entry k must be the portrait for fight k. The highest handled index
    /// is 67, so the array needs at least 68 entries for every fight to draw without an
    /// IndexOutOfRangeException.
    /// </summary>
    public Sprite[] m_EnemyList;
    /// <summary>
    /// Cached player sprite, filled once per accepted OnEnable and shown again at step 2 of every
    /// fight's talk, when the player takes the speaker slot. It keeps the value from the most
    /// recent OnEnable that got past the fatigue check.
    /// </summary>
    private Sprite m_PlayerSprite;

    /// <summary>
    /// Static, so it is shared by every FightManager instance and keeps its value while this object
    /// is disabled. SetFightIdx writes it; OnEnable and OnClickNext read it, so it has to be set
    /// before the GameObject is activated, or the talk starts with the previous fight's index.
    /// </summary>
    static public int m_iFightIndex;
    /// <summary>
    /// Links FirstAttack to SetFightIdx: true means a first-attack value was stored since the last
    /// SetFightIdx, so SetFightIdx keeps it; false makes SetFightIdx store 0 instead.
    /// </summary>
    private bool FirstAttackCheck;
    /// <summary>
    /// Speaker portrait in the talk panel. It holds the enemy sprite on most steps but is swapped
    /// to m_PlayerSprite at step 2; the header lines of the next call put the enemy sprite back.
    /// </summary>
    public Image EnemyImage;
    /// <summary>
    /// Speaker name in the talk panel: the enemy's localized name on each call, and message 4 at
    /// step 2 while the player sprite is shown.
    /// </summary>
    public Text EnemyName;
    /// <summary>
    /// Gets one localized line for each of steps 0 to 3; step 4 and any later step leave the last
    /// line in place.
    /// </summary>
    public Text EnemyText;
    /// <summary>
    /// Fight-panel copy of the enemy portrait, refreshed from EnemyImage in the header of each
    /// call, before step 2 can swap EnemyImage to the player, so this image ends up holding the
    /// enemy sprite.
    /// </summary>
    public Image FightEnemyImage;
    /// <summary>
    /// Copied from EnemyName.text right after the header sets the enemy name, so it never receives
    /// message 4.
    /// </summary>
    public Text FightEnemyTxt;
    /// <summary>
    /// Gets the player sprite once per accepted OnEnable, in the same chained assignment that fills
    /// m_PlayerSprite.
    /// </summary>
    public Image FightPlayerImage;
    /// <summary>
    /// Talk panel. OnEnable shows it and hides FightBox, and step 4 hides it and then shows
    /// FightBox.
    /// </summary>
    public GameObject MessageBox;
    /// <summary>
    /// Fight panel, switched on only at step 4, after m_FightClick has received the stage index.
    /// </summary>
    public GameObject FightBox;

    /// <summary>
    /// Receives two values from this class: FirstAtk, through FirstAttack or the 0 default in
    /// SetFightIdx, and the fight index through OnStageIndex at step 4.
    /// </summary>
    public FightClick m_FightClick;

    /// <summary>
    /// Next step to draw. OnEnable resets it to 0, and both OnEnable and OnClickNext pass the
    /// current value and then add one, so after the first draw it already holds 1. Only 0 to 4
    /// select a step, and nothing but OnEnable resets it.
    /// </summary>
    int m_iSequence = 0;
    /// <summary>
    /// OnFightRewardItemSet is called on it once per accepted OnEnable, after step 0 has been
    /// drawn.
    /// </summary>
    public RewardItem ItemReward;
    /// <summary>
    /// Used only to show message 0 when the fatigue check refuses the fight.
    /// </summary>
    public DrawMsg DrawObj;
    /// <summary>
    /// Static handle to the last instance whose OnEnable ran. It is set before the fatigue check,
    /// so an activation that is refused and turned straight off still updates it.
    /// </summary>
    static public FightManager current;

    /// <summary>
    /// StoryBlindObj and StoryBlindChat are set to opposite states by every case: the header turns
    /// StoryBlindObj off and StoryBlindChat on, and step 0 then flips both, so StoryBlindObj is on
    /// only while the opening line is shown.
    /// </summary>
    public GameObject StoryBlindObj;
    public GameObject StoryBlindChat;

    /// <summary>
    /// Used only at step 4 of fights 0 and 33, which call OnPredClick(18) before closing the talk
    /// panel.
    /// </summary>
    public Tutorial MyTuto;

    /// <summary>
    /// Plain array lookup with the same indexing EnemyMessageLoop uses, so GetEnemySpriteList(k)
    /// returns the portrait fight k shows. There is no range check; an index below 0 or past the
    /// array's end throws IndexOutOfRangeException.
    /// </summary>
    public Sprite GetEnemySpriteList(int iIndex)
    {
        return m_EnemyList[iIndex];
    }

    /// <summary>
    /// Writes the value to m_FightClick at once and marks it as set, so the next SetFightIdx keeps
    /// it. The write happens immediately whether or not SetFightIdx follows; the flag only decides
    /// what the next SetFightIdx does.
    /// </summary>
    public void FirstAttack(byte Result)
    {
        m_FightClick.FirstAtk = Result;
        FirstAttackCheck = true;
    }
    /// <summary>
    /// Chooses the fight for the next OnEnable. Expected order is FirstAttack(result) then
    /// SetFightIdx(index): FirstAttack(1) followed by SetFightIdx(5) leaves FirstAtk at 1 and
    /// m_iFightIndex at 5, while SetFightIdx(5) alone sets FirstAtk to 0. The flag is cleared
    /// either way, so each fight needs its own FirstAttack call to avoid the 0 default.
    /// </summary>
    public void SetFightIdx(int _iFightIndex)
    {
        // No FirstAttack since the last SetFightIdx, so FirstAtk is overwritten with 0 instead of
        // keeping whatever an earlier fight left there.
        if (FirstAttackCheck == false)
        {
            FirstAttack(0);
        }
        // Cleared after the check, so the following SetFightIdx again needs a fresh FirstAttack
        // call to keep a non-zero value.
        FirstAttackCheck = false;

        // Written last and without a range check; a value outside 0 to 67 matches no case in
        // EnemyMessageLoop, so the talk panel would open with whatever it showed before.
        m_iFightIndex = _iFightIndex;
    }

    /// <summary>
    /// Unity calls this each time the GameObject becomes active, so every activation is one attempt
    /// to start the fight held in m_iFightIndex. A refused attempt stops right after the fatigue
    /// check and leaves m_iSequence, both panels, m_PlayerSprite and the reward setup as they were.
    /// </summary>
    private void OnEnable()
    {
        FightManager.current = this;
        // Fatigue of 70 or more blocks the fight. Example: 60 passes and is raised to 70, so the
        // next activation is refused; 69 passes and becomes 79.
        if (XmlDataManager.inst().GetChar().Fatigue >= 70)
        {
            // Message 0 goes out through DrawObj, then the object turns itself off; the return
            // right after keeps the rest of OnEnable from charging fatigue or setting up panels on
            // a GameObject that was just deactivated.
            DrawObj.OnSystemMessage(LanguageMgr.current.GetMsg(0));
            this.gameObject.SetActive(false);
            return;
        }
        // The 10-point cost is charged as soon as the fight opens, before any talk step is
        // clicked, and nothing in this class gives it back if the talk is left part way.
        XmlDataManager.inst().GetChar().Fatigue += 10;
        PlayerData.current.PlayerDataSave();
        SoundManager.current.ChangeSound(SoundManager.PlayList.FIGHT);
        // Reset only here, so starting a fight again after an earlier one reached step 4 or beyond
        // begins from the opening line.
        m_iSequence = 0;

        MessageBox.SetActive(true);
        // FightBox is already a GameObject, and GameObject.gameObject returns the object itself,
        // so this hides the same panel step 4 later shows.
        FightBox.gameObject.SetActive(false);
        // The chained assignment puts the sprite from CharInfoSetting both into the cache that
        // step 2 reads and onto the fight panel's player image; it runs before step 0 so the cache
        // is filled before any click can reach step 2.
        FightPlayerImage.sprite = m_PlayerSprite = CharInfoSetting.current.GetEquipSprite();

        // Draws step 0 for the chosen fight and post-increments, so m_iSequence is 1 afterwards
        // and the first OnClickNext draws step 1.
        EnemyMessageLoop(m_iFightIndex, m_iSequence++);

        // Last action of an accepted OnEnable, run after step 0 is already on screen.
        ItemReward.OnFightRewardItemSet();

    }

    /// <summary>
    /// Draws one step of the talk for one fight. Each case opens with the same header: enemy sprite
    /// from m_EnemyList[iFightIndex], enemy name from that fight's message, a copy of both onto the
    /// fight panel, StoryBlindObj off and StoryBlindChat on. The inner switch then applies the
    /// step: 0 flips the two toggles and shows the first line, 1 the second, 2 puts the player in
    /// the speaker slot with name message 4, 3 shows the last line, and 4 closes the talk and opens
    /// the fight.
    /// </summary>
    private void EnemyMessageLoop(int iFightIndex, int iSequence)
    {
        // Handles fight indices 0 to 67; any other value matches no case and the call changes
        // nothing. Inside a case, a step other than 0 to 4 matches no inner case, so only the
        // header lines run.
        switch (iFightIndex)
        {
            // Fight 0 uses message 1 for the enemy name and 2, 3, 5 and 6 for its lines, skipping
            // 4, the name every fight shows at step 2. From fight 1 to fight 65 the ids come in
            // blocks of five: name at 5 × index + 2, lines at 5 × index + 3 up to 5 × index + 6.
            case 0:
                // Re-read on every step rather than only at step 0; that is what puts the enemy
                // back in the speaker slot at step 3 after step 2 showed the player.
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(1);
                // Copied after EnemyName is set and before the inner switch can change it, so the
                // fight panel gets the enemy name even on step 2.
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                // These two defaults hold for steps 1 to 4; step 0 reverses them below.
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    // Opening line: StoryBlindObj on and StoryBlindChat off, the reverse of every
                    // later step, which the header of the next call undoes.
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(2);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(3);
                        break;
                    case 2:
                        // The player takes the speaker slot for this one step, using the sprite
                        // cached by OnEnable and message 4 as the name; both revert on the next
                        // call because the header rewrites them.
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(5);
                        break;
                    // Only the text is set here; EnemyImage and EnemyName were already put back to
                    // the enemy by the header of this same call.
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(6);
                        break;
                    case 4:
                        // Fight 0 is one of two fights, with 33, that call MyTuto.OnPredClick(18)
                        // at this step; it runs before the talk panel is hidden and before
                        // m_FightClick gets the index.
                        MyTuto.OnPredClick(18);
                        MessageBox.SetActive(false);
                        // The talk panel is hidden first, then m_FightClick receives the index,
                        // then the fight panel is shown. This passes the static m_iFightIndex
                        // rather than the iFightIndex parameter; the two hold the same value when
                        // the call comes from OnEnable or OnClickNext.
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 1:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(7);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        EnemyText.text = LanguageMgr.current.GetMsg(8);
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(9);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(10);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(11);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 2:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(12);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        EnemyText.text = LanguageMgr.current.GetMsg(13);
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(14);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(15);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(16);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 3:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(17);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(18);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(19);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(20);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(21);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 4:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(22);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(23);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(24);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(25);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(26);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 5:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(27);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(28);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(29);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(30);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(31);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 6:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(32);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(33);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(34);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(35);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(36);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 7:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(37);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(38);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(39);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(40);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(41);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 8:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(42);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(43);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(44);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(45);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(46);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 9:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(47);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(48);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(49);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(50);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(51);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 10:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(52);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(53);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(54);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(55);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(56);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 11:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(57);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(58);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(59);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(60);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(61);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 12:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(62);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(63);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(64);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(65);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(66);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 13:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(67);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(68);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(69);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(70);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(71);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 14:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(72);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(73);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(74);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(75);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(76);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 15:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(77);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(78);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(79);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(80);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(81);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 16:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(82);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(83);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(84);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(85);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(86);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 17:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(87);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(88);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(89);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(90);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(91);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 18:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(92);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(93);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(94);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(95);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(96);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 19:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(97);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(98);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(99);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(100);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(101);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 20:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(102);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(103);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(104);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(105);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(106);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 21:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(107);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(108);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(109);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(110);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(111);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 22:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(112);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(113);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(114);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(115);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(116);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 23:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(117);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(118);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(119);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(120);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(121);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 24:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(122);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(123);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(124);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(125);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(126);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 25:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(127);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(128);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(129);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(130);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(131);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 26:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(132);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(133);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(134);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(135);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(136);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 27:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(137);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(138);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(139);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(140);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(141);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 28:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(142);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(143);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(144);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(145);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(146);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 29:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(147);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(148);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(149);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(150);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(151);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 30:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(152);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(153);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(154);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(155);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(156);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 31:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(157);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(158);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(159);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(160);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(161);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 32:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(162);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(163);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(164);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(165);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(166);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 33:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(167);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(168);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(169);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(170);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(171);
                        break;
                    case 4:
                        // Runs before MessageBox is hidden and before m_FightClick gets the index,
                        // the same order fight 0 uses.
                        MyTuto.OnPredClick(18);
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 34:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(172);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        EnemyText.text = LanguageMgr.current.GetMsg(173);
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(174);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(175);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(176);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 35:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(177);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        EnemyText.text = LanguageMgr.current.GetMsg(178);
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(179);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(180);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(181);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 36:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(182);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(183);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(184);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(185);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(186);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 37:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(187);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(188);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(189);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(190);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(191);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 38:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(192);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(193);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(194);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(195);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(196);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 39:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(197);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(198);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(199);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(200);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(201);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 40:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(202);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(203);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(204);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(205);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(206);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 41:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(207);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(208);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(209);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(210);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(211);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 42:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(212);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(213);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(214);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(215);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(216);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 43:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(217);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(218);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(219);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(220);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(221);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 44:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(222);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(223);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(224);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(225);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(226);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 45:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(227);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(228);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(229);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(230);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(231);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 46:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(232);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(233);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(234);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(235);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(236);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 47:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(237);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(238);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(239);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(240);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(241);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 48:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(242);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(243);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(244);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(245);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(246);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 49:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(247);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(248);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(249);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(250);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(251);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 50:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(252);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(253);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(254);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(255);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(256);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 51:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(257);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(258);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(259);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(260);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(261);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 52:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(262);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(263);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(264);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(265);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(266);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 53:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(267);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(268);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(269);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(270);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(271);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 54:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(272);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(273);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(274);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(275);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(276);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 55:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(277);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(278);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(279);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(280);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(281);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 56:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(282);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(283);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(284);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(285);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(286);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 57:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(287);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(288);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(289);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(290);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(291);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 58:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(292);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(293);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(294);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(295);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(296);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 59:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(297);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(298);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(299);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(300);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(301);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 60:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(302);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(303);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(304);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(305);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(306);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 61:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(307);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(308);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(309);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(310);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(311);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 62:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(312);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(313);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(314);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(315);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(316);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 63:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(317);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(318);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(319);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(320);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(321);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 64:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(322);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(323);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(324);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(325);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(326);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 65:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(327);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(328);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(329);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(330);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(331);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 66:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(1784);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(1785);
                        break;
                    case 1:
                        // Second enemy line of fight 66, shown on the first OnClickNext after
                        // activation.
                        EnemyText.text = LanguageMgr.current.GetMsg(1787);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        EnemyText.text = LanguageMgr.current.GetMsg(1788);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(1789);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
            case 67:
                EnemyImage.sprite = m_EnemyList[iFightIndex];
                EnemyName.text = LanguageMgr.current.GetMsg(1792);
                FightEnemyTxt.text = EnemyName.text;
                FightEnemyImage.sprite = EnemyImage.sprite;
                StoryBlindObj.SetActive(false);
                StoryBlindChat.SetActive(true);

                switch (iSequence)
                {
                    case 0:
                        StoryBlindObj.SetActive(true);
                        StoryBlindChat.SetActive(false);
                        EnemyText.text = LanguageMgr.current.GetMsg(1793);
                        break;
                    case 1:
                        EnemyText.text = LanguageMgr.current.GetMsg(1794);
                        break;
                    case 2:
                        EnemyImage.sprite = m_PlayerSprite;
                        EnemyName.text = LanguageMgr.current.GetMsg(4);
                        // Player's reply for fight 67, drawn under message 4 with the cached
                        // player sprite like step 2 of every other fight.
                        EnemyText.text = LanguageMgr.current.GetMsg(1795);
                        break;
                    case 3:
                        EnemyText.text = LanguageMgr.current.GetMsg(1796);
                        break;
                    case 4:
                        MessageBox.SetActive(false);
                        // Index 67 is the largest value this class ever passes to
                        // m_FightClick.OnStageIndex.
                        m_FightClick.OnStageIndex(m_iFightIndex);
                        FightBox.SetActive(true);
                        break;
                }
                break;
        }
    }

    /// <summary>
    /// Moves the talk on by one step for the fight in m_iFightIndex. Trace for fight 5 after
    /// OnEnable: the calls pass 1, 2, 3 and 4 and leave m_iSequence at 5, and the fourth call opens
    /// the fight. Further calls pass 5, 6 and on, which match no step and only rerun the case
    /// header. If m_iFightIndex changes between clicks, the next step is drawn for the new fight at
    /// the old step number.
    /// </summary>
    public void OnClickNext()
    {
        EnemyMessageLoop(m_iFightIndex, m_iSequence++);
    }
}
