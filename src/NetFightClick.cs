/*
 * Runs a timed tap contest. Each accepted tap adds to a slider; filling it sends result 1, and a
 * 10-second countdown reaching zero sends result 0, each through CPacketSender. OnStageSetting
 * must run before the component is enabled, because OnEnable sizes the slider's maximum from the
 * opponent value it stored. Update runs the countdown and colours its text, while OnClick and
 * HellAttack raise the slider and recolour its fill.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class NetFightClick : MonoBehaviour
{


    Slider m_Slider;

    private float OtherSdw = 0f;
    private int Othermmr = 0;
    public GameObject PunchEffect;
    private GameObject[] PunchPool;

    public GameObject PunchEffect2;
    private GameObject[] PunchPool2;

    private int iPunchIndex = 0;

    public bool HellPunch = false;

    public Image Fillcolor;
    private bool OnReward = false;

    /// <summary>
    /// Tap gate: Update reopens it 0.035 s after it closes, and OnClick closes it when a tap
    /// counts. Sound still plays for every tap, but only one tap per gate interval adds to the
    /// slider.
    /// </summary>
    private bool bDoubleClick = false;
    private float fTimer = 0f;

    /// <summary>
    /// When set to 2, each tap's gain is multiplied by 1.5. It is reset to 0 on disable.
    /// </summary>
    public int FirstAtk = 0;

    public Animator OtherAnim;

    public AudioSource Audio;
    public AudioClip Normal;
    public AudioClip Hell;

    private bool FirstSend = false;

    public Text m_TimerText;
    public float m_fTimer;

    void Awake()
    {
        m_Slider = GetComponent<Slider>();

        PunchPool = new GameObject[5];
        for (int i = 0; i < PunchPool.Length; i++)
        {
            PunchPool[i] = GameObject.Instantiate(PunchEffect, Vector3.zero, Quaternion.identity);
            PunchPool[i].transform.SetParent(this.transform);
            PunchPool[i].SetActive(false);
        }

        PunchPool2 = new GameObject[5];
        for (int i = 0; i < PunchPool2.Length; i++)
        {
            PunchPool2[i] = GameObject.Instantiate(PunchEffect2, Vector3.zero, Quaternion.identity);
            PunchPool2[i].transform.SetParent(this.transform);
            PunchPool2[i].SetActive(false);
        }
    }

    void OnEnable()
    {
        FirstSend = false;
        m_Slider.value = 0f;
        m_fTimer = 10f;
        m_TimerText.color = Color.green;
        Fillcolor.color = Color.green;
        OnReward = false;
        // OtherSdw 0.8 gives a maximum of 80 + 10 = 90, and OtherSdw 2 gives 260 + 10 = 270. The
        // added 10 keeps the maximum positive even when OtherSdw is 0.
        if (OtherSdw <= 1f)
        {
            m_Slider.maxValue = (OtherSdw * 100f);
        }
        else
        {
            m_Slider.maxValue = OtherSdw * 130f;
        }
        m_Slider.maxValue += 10f;
        StartClickStop = true;
        // Taps are ignored for the first half second after enabling.
        Invoke("StopClick", 0.5f);
    }

    bool StartClickStop = true;
    private void StopClick()
    {
        StartClickStop = false;
    }

    void OnDisable()
    {
        FirstAtk = 0;
    }

    public void FirstAttack(int Result)
    {
        FirstAtk = Result;
    }

    public void OnStageSetting(float _sdw, int _mmr)
    {
        OtherSdw = _sdw;
        Othermmr = _mmr;
    }

    void Update()
    {


        if (!bDoubleClick)
        {
            fTimer += Time.deltaTime;
            if (fTimer > 0.035f)
            {
                bDoubleClick = true;
                fTimer = 0f;

            }
        }


        // Once the slider has filled, Update does nothing more, so result 1 is sent only once.
        if (OnReward)
        {
            return;
        }


        if (m_fTimer <= 0f)
        {
            // FirstSend makes result 0 go out once, even though Update keeps returning here every
            // frame.
            if (FirstSend == false)
            {
                FirstSend = true;
                CPacketSender.FIGHT_RESULT_REG_SEND(0, Othermmr);
            }

            return;
        }
        else
        {
            if (m_fTimer > 6f)
            {
                m_TimerText.color = Color.green;
            }
            else if (m_fTimer > 3f)
            {
                m_TimerText.color = Color.yellow;
            }
            else
            {

                // Under 3 s the text is red, with alpha pulsing between 0 and 1 five times a
                // second.
                m_TimerText.color = new Color(1, 0, 0, Mathf.PingPong(Time.time * 10f, 1f));
            }
        }

        // Fullness is checked before the countdown moves, so a slider filled on the last frame
        // still counts.
        if (m_Slider.value >= m_Slider.maxValue)
        {
            OnReward = true;
            RewardWindow();
            return;
        }

        m_fTimer -= Time.deltaTime;

        if (m_fTimer < 0f)
        {
            m_Slider.value = 0;
        }

        m_TimerText.text = m_fTimer.ToString("F2") + "s";
        if (m_Slider.value < 0)
        {
            m_Slider.value = 0;
        }
    }

    public void OnClick()
    {
        if (StartClickStop)
        {
            return;
        }

        if (HellPunch)
            Audio.clip = Hell;
        else
            Audio.clip = Normal;
        Audio.Play();
        if (!bDoubleClick)
        {
            return;
        }
        bDoubleClick = false;
        // Gain example: a base of 4 with FirstAtk 2 and HellPunch gives 4 × 1.5 × 1.5 = 9.
        float AddingValue = CharInfoSetting.current.CalcSDWValue();

        if (FirstAtk == 2)
        {
            AddingValue *= 1.5f;
        }

        if (HellPunch == true)
        {
            AddingValue = AddingValue * 1.5f;
        }
        m_Slider.value += AddingValue;
        // Effects are placed only for touch input. iPunchIndex is shared by both pools and wraps
        // at 5; a slot that is still active is skipped, but the index moves on.
        if (Input.touches.Length > 0)
        {
            Touch t = Input.touches[0];
            if (HellPunch == false)
            {
                if (PunchPool[iPunchIndex].activeSelf == false)
                {
                    PunchPool[iPunchIndex].transform.position = t.position;
                    PunchPool[iPunchIndex].SetActive(true);
                }
                iPunchIndex++;
                if (iPunchIndex >= PunchPool.Length)
                {
                    iPunchIndex = 0;
                }
            }
            else
            {
                if (PunchPool2[iPunchIndex].activeSelf == false)
                {
                    PunchPool2[iPunchIndex].transform.position = t.position;
                    PunchPool2[iPunchIndex].SetActive(true);
                }
                iPunchIndex++;
                if (iPunchIndex >= PunchPool2.Length)
                {
                    iPunchIndex = 0;
                }
            }
        }
        OtherAnim.SetTrigger("Attack");

        // Fill colour follows the fraction of the maximum: 35 out of 100 gives the light green
        // band.
        float valueconv = m_Slider.value / m_Slider.maxValue;
        if (valueconv < 0.3f)
        {
            Fillcolor.color = Color.green;

        }
        else if (valueconv < 0.4f)
        {
            Fillcolor.color = new Color(0.741f, 1f, 0.1f);
        }
        else if (valueconv < 0.7f)
        {
            Fillcolor.color = Color.yellow;

        }
        else
        {
            Fillcolor.color = Color.red;
        }

    }

    /// <summary>
    /// Checks once a second and sends result 0 the first time the timer is at or below zero, then
    /// ends.
    /// </summary>
    IEnumerator TimerLoop()
    {
        while (true)
        {
            if (m_fTimer <= 0f)
            {
                CPacketSender.FIGHT_RESULT_REG_SEND(0, Othermmr);
                break;
            }
            yield return new WaitForSeconds(1f);
        }

    }

    public void HellAttack()
    {
        if (m_fTimer <= 0f)
        {

            return;
        }

        // Adds 35% of the maximum at once and does not wait for the tap gate; it is ignored once
        // time is up.
        m_Slider.value += (m_Slider.maxValue * 0.35f);
        OtherAnim.SetTrigger("Attack");

        float valueconv = m_Slider.value / m_Slider.maxValue;
        if (valueconv < 0.3f)
        {
            Fillcolor.color = Color.green;

        }
        else if (valueconv < 0.4f)
        {
            Fillcolor.color = new Color(0.741f, 1f, 0.1f);
        }
        else if (valueconv < 0.7f)
        {
            Fillcolor.color = Color.yellow;

        }
        else
        {

            Fillcolor.color = Color.red;
        }
    }

    private void RewardWindow()
    {
        // Sends result 1 with the opponent mmr stored by OnStageSetting.
        CPacketSender.FIGHT_RESULT_REG_SEND(1, Othermmr);
    }
}
