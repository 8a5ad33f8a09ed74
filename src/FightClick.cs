/*
 * Runs a timed tap-to-fill fight on the Slider of the same GameObject. Each accepted tap or hell
 * attack adds damage to the slider value, and the filled fraction picks one of three effect
 * sprites and a fill colour. OnStageIndex sets the stage before OnEnable resets the round, sizes
 * maxValue from the enemy and starts TimerLoop, while Update counts the 10-second timer down. A
 * full slider makes Update open the win result through RewardWindow, which pays and saves the
 * stage reward in StageClaerSave; running out of time makes TimerLoop open the loss result. Stages
 * 0 and 1 keep accepting taps after the timer ends.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class FightClick : MonoBehaviour 
{
    /// <summary>
    /// Found by GetComponent in Awake, so a Slider must sit on the same GameObject. Its value is
    /// the damage dealt and its maxValue is the enemy's total.
    /// </summary>
    Slider m_Slider;
    /// <summary>
    /// Result window. TimerLoop treats its active state as a sign that a result is already showing,
    /// and its MyEffect image mirrors EffectImage.
    /// </summary>
    public FightResultBtn m_ComplateWindow;

    /// <summary>
    /// Holds three sprites per fight, laid out as FightManager.m_iFightIndex * 3 + tier, where the
    /// tier runs from 0 to 2 by fill.
    /// </summary>
    public Sprite[] ImageList;
    public Image EffectImage;
    public GameObject PunchEffect;
    /// <summary>
    /// Five pooled instances of PunchEffect, reused round-robin for normal taps; PunchPool2 holds
    /// the same for hell taps.
    /// </summary>
    GameObject[] PunchPool;
    public GameObject PunchEffect2;
    GameObject[] PunchPool2;
    /// <summary>
    /// Next slot to use, shared by both pools. Both pools have length 5, so a wrapped index is
    /// valid in either.
    /// </summary>
    int iPunchIndex;
    /// <summary>
    /// Reset to false on each OnEnable. While true, taps use the second effect pool and the Hell
    /// clip and deal 1.5 times the damage.
    /// </summary>
    public bool HellPunch;

    public Animator OtherAnim;

    /// <summary>
    /// Stage index given by OnStageIndex. It picks the maxValue tier, exempts stages 0 and 1 from
    /// the time limit and selects the reward; a first clear advances it by one.
    /// </summary>
    int m_iIndex;
    /// <summary>
    /// Set once the win is reached. Until the next OnEnable it stops Update from doing anything
    /// beyond the tap debounce.
    /// </summary>
    bool OnReward;

    public Image Fillcolor;

    float fTimer;
    /// <summary>
    /// Tap gate. An accepted tap clears it, and Update sets it again once more than 0.035 s have
    /// passed, so closer taps only play the sound.
    /// </summary>
    bool bDoubleClick = true;

    /// <summary>
    /// Selects the tap damage multiplier: 2 gives 1.5 times, 1 gives 0.8 times, and any other value
    /// leaves the damage unchanged.
    /// </summary>
    public byte FirstAtk;
    public AudioSource Audio;
    public AudioClip Normal;
    public AudioClip Hell;

    /// <summary>
    /// Called after each hit. Only touch input spawns a punch effect, placed at the first touch's
    /// screen position. The fill fraction then picks the tier: a value of 50 with a maxValue of 100
    /// gives 0.5, the second sprite and yellow.
    /// </summary>
    private void SetEffectImage()
    {
        if(Input.touches.Length > 0)
        {
            Touch myTouch = Input.touches[0];

            if(HellPunch == false)
            {
                PunchPool[iPunchIndex].transform.position = myTouch.position;
                PunchPool[iPunchIndex].SetActive(true);
                iPunchIndex ++;

                // After the fifth effect the index wraps to 0, so the oldest instance is moved and
                // re-enabled.
                if(iPunchIndex >= PunchPool.Length)
                {
                    iPunchIndex = 0;
                }
            }
            else
            {
                PunchPool2[iPunchIndex].transform.position = myTouch.position;
                PunchPool2[iPunchIndex].SetActive(true);
                iPunchIndex++;

                if (iPunchIndex >= PunchPool2.Length)
                {
                    iPunchIndex = 0;
                }
            }
        }

        // Both images start cleared so that nothing shows below 30% fill; each band below makes
        // them visible again.
        float SliderFill = m_Slider.value / m_Slider.maxValue;
        EffectImage.color = Color.clear;
        m_ComplateWindow.MyEffect.color = Color.clear;

        // Bands: under 0.3 shows no sprite and green, 0.3 to 0.4 the first sprite and lime, 0.4 to
        // 0.7 the second and yellow, and from 0.7 the third and red.
        if(SliderFill < 0.3f)
        {
            EffectImage.sprite = null;
            Fillcolor.color = Color.green;
        }
        else if(SliderFill < 0.4f)
        {
            EffectImage.color = Color.white;
            // This read needs ImageList to hold three sprites for the current fight; fight 2, for
            // example, uses sprites 6, 7 and 8.
            EffectImage.sprite = ImageList[FightManager.m_iFightIndex * 3];
            m_ComplateWindow.MyEffect.color = Color.white;
            m_ComplateWindow.MyEffect.sprite = ImageList[FightManager.m_iFightIndex * 3];
            Fillcolor.color = new Color(0.741f, 1f, 0.1f);
        }
        else if(SliderFill < 0.70f)
        {
            EffectImage.color = Color.white;
            EffectImage.sprite = ImageList[FightManager.m_iFightIndex * 3 + 1];
            m_ComplateWindow.MyEffect.color = Color.white;
            m_ComplateWindow.MyEffect.sprite = ImageList[FightManager.m_iFightIndex * 3 + 1];
            Fillcolor.color = Color.yellow;
        }
        else
        {
            EffectImage.color = Color.white;
            EffectImage.sprite = ImageList[FightManager.m_iFightIndex * 3 + 2];
            m_ComplateWindow.MyEffect.color = Color.white;
            m_ComplateWindow.MyEffect.sprite = ImageList[FightManager.m_iFightIndex * 3 + 2];
            Fillcolor.color = Color.red;
        }
    }

    /// <summary>
    /// Must run before the component is enabled, because OnEnable reads m_iIndex to size maxValue.
    /// It also hides any leftover effect sprite.
    /// </summary>
    public void OnStageIndex(int _iIndex)
    {
        m_iIndex = _iIndex;
        EffectImage.color = Color.clear;
        EffectImage.sprite = null;
    }

    /// <summary>
    /// Builds both effect pools once, parented under this object and inactive until SetEffectImage
    /// places one.
    /// </summary>
    void Awake()
    {
        m_Slider = GetComponent<Slider>();

        PunchPool = new GameObject[5];

        for(int i = 0; i < PunchPool.Length; ++ i)
        {
            // Instances are created at the origin; their position is set only when a tap places
            // them.
            PunchPool[i] = Instantiate(PunchEffect, Vector3.zero, Quaternion.identity);
            PunchPool[i].transform.SetParent(transform);
            PunchPool[i].SetActive(false);
        }

        PunchPool2 = new GameObject[5];

        for (int i = 0; i < PunchPool2.Length; ++i)
        {
            PunchPool2[i] = Instantiate(PunchEffect2, Vector3.zero, Quaternion.identity);
            PunchPool2[i].transform.SetParent(transform);
            PunchPool2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Resets every per-round value, so enabling the object again starts a fresh fight.
    /// </summary>
    void OnEnable()
    {
        HellPunch = false;
        m_Slider.value = 0f;
        m_ComplateWindow.gameObject.SetActive(false);
        m_fTimer = 10f;
        m_TimerText.color = Color.green;
        Fillcolor.color = Color.green;

        OnReward = false;

        // maxValue is the enemy value scaled by a stage tier: stages 0 to 10 by 100, 11 to 21 by
        // 110, 22 to 32 by 120, and 33 and above by 140. For example, an EnemySDW of 5 at stage 15
        // gives 550.
        if (m_iIndex < 11)
        {
            m_Slider.maxValue = CharInfoSetting.current.EnemySDW(m_iIndex) * 100f;
        }
        else if (m_iIndex < 22)
        {
            m_Slider.maxValue = CharInfoSetting.current.EnemySDW(m_iIndex) * 110f;
        }
        else if (m_iIndex < 33)
        {
            m_Slider.maxValue = CharInfoSetting.current.EnemySDW(m_iIndex) * 120f;
        }
        else
        {
            m_Slider.maxValue = CharInfoSetting.current.EnemySDW(m_iIndex) * 140f;
        }

        EffectImage.gameObject.SetActive(true);

        // Started by name, so it can be stopped with StopCoroutine("TimerLoop"). It polls for the
        // loss.
        StartCoroutine("TimerLoop");
    }

    /// <summary>
    /// Each frame runs the tap debounce first, then the countdown, the timer colours and the win
    /// check.
    /// </summary>
    void Update()
    {
        // This runs before the OnReward return, so the tap gate still reopens after a win.
        if(bDoubleClick == false)
        {
            fTimer += Time.deltaTime;

            if (fTimer > 0.035f)
            {
                bDoubleClick = true;
                fTimer = 0;
            }
        }

        if(OnReward == true)
        {
            return;
        }

        // Out of time on a stage other than 0 or 1: the slider is held at zero and nothing else
        // runs, leaving TimerLoop to show the loss.
        if ((m_fTimer <= 0f && m_iIndex != 0 && m_iIndex != 1))
        {
            m_Slider.value = 0f;
            return;
        }

        m_fTimer -= Time.deltaTime;

        // Clamped so that stages 0 and 1, which keep running, never show a negative time.
        if (m_fTimer <= 0f)
        {
            m_fTimer = 0f;
        }

        // Above 6 s the timer is green and above 3 s yellow. After that it turns red, with alpha
        // ping-ponging between 0 and 1 on Time.time * 10, a full blink every 0.2 s.
        if(m_fTimer > 6f)
        {
            m_TimerText.color = Color.green;
        }
        else if(m_fTimer > 3f)
        {
            m_TimerText.color = Color.yellow;
        }
        else
        {
            m_TimerText.color = new Color(1f, 0f, 0f, Mathf.PingPong(Time.time * 10f, 1f));
        }

        // A win needs a full slider and a TutorialIndex other than 25. OnReward keeps this branch
        // from running twice, and the early return leaves the timer text at its previous value.
        if (m_Slider.value >= m_Slider.maxValue && XmlDataManager.inst().GetChar().TutorialIndex != 25)
        {
            OnReward = true;
            RewardWindow();
            return;
        }

        // F2 rounds to two decimals, so 3.456 shows as 3.46s.
        m_TimerText.text = m_fTimer.ToString("F2") + "s";

        if (m_Slider.value <= 0f)
        {
            m_Slider.value = 0f;
        }
    }

    /// <summary>
    /// Tap handler. The timer gate is checked first, and the sound then plays even when the
    /// debounce rejects the tap, so only the damage and effects are rate-limited.
    /// </summary>
    public void OnClick()
    {
        if ((m_fTimer <= 0f && m_iIndex != 0 && m_iIndex != 1))
        {
            return;
        }

        if(HellPunch == true)
        {
            Audio.clip = Hell;
        }
        else
        {
            Audio.clip = Normal;
        }

        Audio.Play();

        if (bDoubleClick == false)
        {
            return;
        }

        bDoubleClick = false;

        // Damage multipliers stack: a base of 10 with FirstAtk 2 and HellPunch on gives 10 * 1.5 *
        // 1.5 = 22.5.
        float fValue = CharInfoSetting.current.CalcSDWValue();

        if(FirstAtk == 2)
        {
            fValue *= 1.5f;
        }
        else if(FirstAtk == 1)
        {
            fValue *= 0.8f;
        }

        if(HellPunch == true)
        {
            fValue *= 1.5f;
        }

        m_Slider.value += fValue;
        OtherAnim.SetTrigger("Attack");
        SetEffectImage();
    }

    /// <summary>
    /// Adds 35% of maxValue per call, with no debounce, no sound and no FirstAtk multiplier. From
    /// an empty slider three calls reach the full slider, which passes the win check in Update.
    /// </summary>
    public void HellAttack()
    {
        if ((m_fTimer <= 0f && m_iIndex != 0 && m_iIndex != 1))
        {
            return;
        }

        m_Slider.value += (m_Slider.maxValue * 0.35f);
        OtherAnim.SetTrigger("Attack");
        SetEffectImage();
    }

    /// <summary>
    /// Reward display objects: shown on a win, hidden on a loss and on a replayed stage.
    /// </summary>
    public GameObject[] m_ResultObj;
	public Text RewardMONEY;
    public Text RewardBbang;
	public GameObject ObjWin;
	public GameObject ObjLose;
	public GameObject ObjLose2;
	public Text m_TimerText;
    /// <summary>
    /// Seconds left in the round. OnEnable sets it to 10 and Update counts it down to 0.
    /// </summary>
    public float m_fTimer;
    /// <summary>
    /// Checks once per second, so the loss window can appear up to about a second after the timer
    /// hits zero. It ends as soon as the result window is active, as after a win, so a win and a
    /// loss are not both shown.
    /// </summary>
    IEnumerator TimerLoop()
    {
        while (true)
        {
            if(m_ComplateWindow.gameObject.activeSelf == true)
            {
                break;
            }

            // A loss is only declared once the tutorial has ended or while TutorialIndex is 25;
            // otherwise the loop keeps polling.
            bool TutoCheck = XmlDataManager.inst().GetChar().TutorialEnd;
            
            if(XmlDataManager.inst().GetChar().TutorialIndex == 25)
            {
                TutoCheck = true;
            }

            if ((m_fTimer <= 0f) && TutoCheck == true)
            {
                for(int i= 0; i < m_ResultObj.Length; ++ i)
                {
                    m_ResultObj[i].SetActive(false);
                }

                RewardMONEY.text = "0";
                RewardBbang.text = "0";

				ObjLose.SetActive (true);
				ObjLose2.SetActive (true);
				ObjWin.SetActive (false);

                m_ComplateWindow.OnResult(false);
                m_ComplateWindow.gameObject.SetActive(true);

                FightManager.m_iFightIndex = -1;
                break;
            }
            else
            {
                yield return new WaitForSeconds(1f);
            }
        }
    }

    /// <summary>
    /// Called once from Update on the win. It switches the result window to its win layout with
    /// zeroed reward text, and StageClaerSave then overwrites that text with the real amounts.
    /// </summary>
    void RewardWindow()
    {
		ObjLose.SetActive (false);
		ObjLose2.SetActive (false);
		ObjWin.SetActive (true);

        for (int i = 0; i < m_ResultObj.Length; ++i)
        {
            m_ResultObj[i].SetActive(true);
        }

        RewardMONEY.text = "0";
        RewardBbang.text = "0";

        // The win always shows the top-tier sprite of this fight, whatever tier SetEffectImage
        // last set.
        m_ComplateWindow.MyEffect.sprite = ImageList[FightManager.m_iFightIndex * 3 + 2];
        m_ComplateWindow.OnResult(true);
        m_ComplateWindow.gameObject.SetActive(true);

        StageClaerSave();
    }
    /// <summary>
    /// Rewards for one clear. The struct starts zeroed, so any amount a case leaves unset stays 0.
    /// </summary>
    struct ReWardValue
    {
        public int iRewardMoney;
        public int iRewardBbang;
        public int iRewardSoBbang;
    };

    /// <summary>
    /// Index 0 is the icon for the ordinary bread reward and index 1 the icon for the SoBbang
    /// reward.
    /// </summary>
    public Sprite[] BBangSprite;
    public Image RewardBBangImage;
    /// <summary>
    /// Pays the reward for the current stage and saves player data. A stage counts as newly cleared
    /// when StageClearIndex is at most m_iIndex; a replay pays nothing and hides the reward
    /// objects.
    /// </summary>
    void StageClaerSave()
    {
        ReWardValue RwardData = new ReWardValue();

        RewardBBangImage.sprite = BBangSprite[0];

        if(XmlDataManager.inst().GetChar().StageClearIndex <= m_iIndex )
        {
            // The pre-increment records the next stage as reached and also shifts m_iIndex, so the
            // switch is keyed by the new value: clearing stage 2 stores 3 and pays case 3, which
            // is 70000 money and 1 bread.
            XmlDataManager.inst().GetChar().StageClearIndex = ++m_iIndex;

            // Every 11th value (11, 22, 33, 44, 55, 66) pays SoBbang instead of bread and swaps
            // the icon. Within each run the money rises by a fixed step, for example 40000 per
            // case from 12 to 21. Values above 66 match no case and pay nothing, though
            // StageClearIndex still advances.
            switch (m_iIndex)
            {
                case 0:
                    {
                        RwardData.iRewardMoney = 10000;
                        RwardData.iRewardBbang = 2;
                        break;
                    }
                case 1:
                    {
                        RwardData.iRewardMoney = 30000;
                        RwardData.iRewardBbang = 2;
                        break;
                    }
                case 2:
                    {
                        RwardData.iRewardMoney = 50000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 3:
                    {
                        RwardData.iRewardMoney = 70000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 4:
                    {
                        RwardData.iRewardMoney = 90000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 5:
                    {
                        RwardData.iRewardMoney = 110000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 6:
                    {
                        RwardData.iRewardMoney = 130000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 7:
                    {
                        RwardData.iRewardMoney = 150000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 8:
                    {
                        RwardData.iRewardMoney = 170000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 9:
                    {
                        RwardData.iRewardMoney = 190000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 10:
                    {
                        RwardData.iRewardMoney = 210000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 11:
                    {
                        RwardData.iRewardMoney = 300000;
                        RwardData.iRewardSoBbang = 1;
                        RewardBBangImage.sprite = BBangSprite[1];
                        break;
                    }
                case 12:
                    {
                        RwardData.iRewardMoney = 20000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 13:
                    {
                        RwardData.iRewardMoney = 60000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 14:
                    {
                        RwardData.iRewardMoney = 100000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 15:
                    {
                        RwardData.iRewardMoney = 140000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 16:
                    {
                        RwardData.iRewardMoney = 180000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 17:
                    {
                        RwardData.iRewardMoney = 220000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 18:
                    {
                        RwardData.iRewardMoney = 260000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 19:
                    {
                        RwardData.iRewardMoney = 300000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 20:
                    {
                        RwardData.iRewardMoney = 340000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 21:
                    {
                        RwardData.iRewardMoney = 380000;
                        RwardData.iRewardBbang = 1;
                        break;
                    }
                case 22:
                    {
                        RwardData.iRewardMoney = 420000;
                        RwardData.iRewardSoBbang = 1;
                        RewardBBangImage.sprite = BBangSprite[1];
                        break;
                    }
                case 23:
                    {
                        RwardData.iRewardMoney = 60000;
                        RwardData.iRewardBbang = 2;
                        break;
                    }
                case 24:
                    {
                        RwardData.iRewardMoney = 180000;
                        RwardData.iRewardBbang = 2;
                        break;
                    }
                case 25:
                    {
                        RwardData.iRewardMoney = 300000;
                        RwardData.iRewardBbang = 2;
                        break;
                    }
                case 26:
                    {
                        RwardData.iRewardMoney = 420000;
                        RwardData.iRewardBbang = 2;
                        break;
                    }
                case 27:
                    {
                        RwardData.iRewardMoney = 540000;
                        RwardData.iRewardBbang = 2;
                        break;
                    }
                case 28:
                    {
                        RwardData.iRewardMoney = 660000;
                        RwardData.iRewardBbang = 2;
                        break;
                    }
                case 29:
                    {
                        RwardData.iRewardMoney = 780000;
                        RwardData.iRewardBbang = 2;
                        break;
                    }
                case 30:
                    {
                        RwardData.iRewardMoney = 900000;
                        RwardData.iRewardBbang = 2;
                        break;
                    }
                case 31:
                    {
                        RwardData.iRewardMoney = 1020000;
                        RwardData.iRewardBbang = 2;
                        break;
                    }
                case 32:
                    {
                        RwardData.iRewardMoney = 1140000;
                        RwardData.iRewardBbang = 2;
                        break;
                    }
                case 33:
                    {
                        RwardData.iRewardMoney = 1260000;
                        RwardData.iRewardSoBbang = 3;
                        RewardBBangImage.sprite = BBangSprite[1];
                        break;
                    }
                case 34:
                    {
                        RwardData.iRewardMoney = 80000;
                        RwardData.iRewardBbang = 3;
                        break;
                    }
                case 35:
                    {
                        RwardData.iRewardMoney = 240000;
                        RwardData.iRewardBbang = 3;
                        break;
                    }
                case 36:
                    {
                        RwardData.iRewardMoney = 400000;
                        RwardData.iRewardBbang = 3;
                        break;
                    }
                case 37:
                    {
                        RwardData.iRewardMoney = 560000;
                        RwardData.iRewardBbang = 3;
                        break;
                    }
                case 38:
                    {
                        RwardData.iRewardMoney = 720000;
                        RwardData.iRewardBbang = 3;
                        break;
                    }
                case 39:
                    {
                        RwardData.iRewardMoney = 880000;
                        RwardData.iRewardBbang = 3;
                        break;
                    }
                case 40:
                    {
                        RwardData.iRewardMoney = 1040000;
                        RwardData.iRewardBbang = 3;
                        break;
                    }
                case 41:
                    {
                        RwardData.iRewardMoney = 1200000;
                        RwardData.iRewardBbang = 3;
                        break;
                    }
                case 42:
                    {
                        RwardData.iRewardMoney = 1360000;
                        RwardData.iRewardBbang = 3;
                        break;
                    }
                case 43:
                    {
                        RwardData.iRewardMoney = 1520000;
                        RwardData.iRewardBbang = 3;
                        break;
                    }
                case 44:
                    {
                        RwardData.iRewardMoney = 1680000;
                        RwardData.iRewardSoBbang = 4;
                        RewardBBangImage.sprite = BBangSprite[1];
                        break;
                    }
                case 45:
                    {
                        RwardData.iRewardMoney = 100000;
                        RwardData.iRewardBbang = 4;
                        break;
                    }
                case 46:
                    {
                        RwardData.iRewardMoney = 300000;
                        RwardData.iRewardBbang = 4;
                        break;
                    }
                case 47:
                    {
                        RwardData.iRewardMoney = 500000;
                        RwardData.iRewardBbang = 4;
                        break;
                    }
                case 48:
                    {
                        RwardData.iRewardMoney = 700000;
                        RwardData.iRewardBbang = 4;
                        break;
                    }
                case 49:
                    {
                        RwardData.iRewardMoney = 900000;
                        RwardData.iRewardBbang = 4;
                        break;
                    }
                case 50:
                    {
                        RwardData.iRewardMoney = 1100000;
                        RwardData.iRewardBbang = 4;
                        break;
                    }
                case 51:
                    {
                        RwardData.iRewardMoney = 1300000;
                        RwardData.iRewardBbang = 4;
                        break;
                    }
                case 52:
                    {
                        RwardData.iRewardMoney = 1500000;
                        RwardData.iRewardBbang = 4;
                        break;
                    }
                case 53:
                    {
                        RwardData.iRewardMoney = 1700000;
                        RwardData.iRewardBbang = 4;
                        break;
                    }
                case 54:
                    {
                        RwardData.iRewardMoney = 1900000;
                        RwardData.iRewardBbang = 4;
                        break;
                    }
                case 55:
                    {
                        RwardData.iRewardMoney = 2100000;
                        RwardData.iRewardSoBbang = 5;
                        RewardBBangImage.sprite = BBangSprite[1];
                        break;
                    }
                case 56:
                    {
                        RwardData.iRewardMoney = 120000;
                        RwardData.iRewardBbang = 5;
                        break;
                    }
                case 57:
                    {
                        RwardData.iRewardMoney = 360000;
                        RwardData.iRewardBbang = 5;
                        break;
                    }
                case 58:
                    {
                        RwardData.iRewardMoney = 600000;
                        RwardData.iRewardBbang = 5;
                        break;
                    }
                case 59:
                    {
                        RwardData.iRewardMoney = 840000;
                        RwardData.iRewardBbang = 5;
                        break;
                    }
                case 60:
                    {
                        RwardData.iRewardMoney = 1080000;
                        RwardData.iRewardBbang = 5;
                        break;
                    }
                case 61:
                    {
                        RwardData.iRewardMoney = 1320000;
                        RwardData.iRewardBbang = 5;
                        break;
                    }
                case 62:
                    {
                        RwardData.iRewardMoney = 1560000;
                        RwardData.iRewardBbang = 5;
                        break;
                    }
                case 63:
                    {
                        RwardData.iRewardMoney = 1800000;
                        RwardData.iRewardBbang = 5;
                        break;
                    }
                case 64:
                    {
                        RwardData.iRewardMoney = 2040000;
                        RwardData.iRewardBbang = 5;
                        break;
                    }
                case 65:
                    {
                        RwardData.iRewardMoney = 2280000;
                        RwardData.iRewardBbang = 5;
                        break;
                    }
                case 66:
                    {
                        RwardData.iRewardMoney = 2520000;
                        RwardData.iRewardSoBbang = 6;
                        RewardBBangImage.sprite = BBangSprite[1];
                        break;
                    }
            }
        }
        else
        {
            for(int i = 0;i < m_ResultObj.Length; ++ i)
            {
                m_ResultObj[i].SetActive(false);
            }
        }

        // Only a first clear, where the branch above set StageClearIndex to m_iIndex, gets the
        // language bonus; a replay keeps its zero reward.
        if(LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese
            && XmlDataManager.inst().GetChar().StageClearIndex == m_iIndex)
        {
            // Bread doubles only past stage 11, and SoBbang gets 1 more at 22 and 55 and 2 more at
            // 66. Money is then cut to a tenth and truncated, so case 22 pays 2 SoBbang and 42000
            // money instead of 1 and 420000.
            if(m_iIndex > 11)
            {
                RwardData.iRewardBbang *= 2;
            }

            if(m_iIndex == 22)
            {
                ++ RwardData.iRewardSoBbang;
            }
            else if(m_iIndex == 55)
            {
                ++RwardData.iRewardSoBbang;
            }
            else if(m_iIndex == 66)
            {
                RwardData.iRewardSoBbang += 2;
            }

            RwardData.iRewardMoney = (int)(0.1f * RwardData.iRewardMoney);
        }

		// The shown amount is money divided by 10000 with a message suffix appended. For example
		// 30000 shows as "3" followed by that suffix (seven digits, as Unity prints a float: 6000 shows "0.6").
		RewardMONEY.text = (RwardData.iRewardMoney * 0.0001f).ToString("G7") + LanguageMgr.current.GetMsg(1420);

        // The count shown is the SoBbang amount when any was given and the bread amount otherwise,
        // matching the icon chosen above.
        if (RwardData.iRewardSoBbang == 0)
        {
            RewardBbang.text = RwardData.iRewardBbang.ToString();
        }
        else
        {
            RewardBbang.text = RwardData.iRewardSoBbang.ToString();
        }

        // The totals are added even on a replay, where all three amounts are 0, and PlayerDataSave
        // then persists them.
        XmlDataManager.inst().GetChar().Money += RwardData.iRewardMoney;
        XmlDataManager.inst().GetChar().Bread += RwardData.iRewardBbang;
        XmlDataManager.inst().GetChar().SoBread += RwardData.iRewardSoBbang;
        PlayerData.current.PlayerDataSave();
    }
}
