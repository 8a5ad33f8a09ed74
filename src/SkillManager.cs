/*
 * Drives three fight skill buttons. On enable, each button unlocks only if its BOOTY band holds 11
 * items, and using any skill locks all three until the object is enabled again. Skill 1 adds time
 * to the click handler's timer, skill 2 sets HellPunch for five seconds, and skill 3 fires
 * HellAttack once.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class SkillManager : MonoBehaviour
{

    public Button Skill1;
    public Button Skill2;
    public Button Skill3;

    public GameObject Skill1Effect;
    public GameObject Skill2Effect;
    public GameObject Skill3Effect;

    public FightClick ClickSetting;


    void OnEnable()
    {
        CheckSkill();
    }
    public void UseSkill1()
    {
        Skill1Effect.SetActive(true);
        // Adds 1.5 to FightClick's m_fTimer; e.g. 10.0 becomes 11.5.
        ClickSetting.m_fTimer += 1.5f;
        DisAct();
    }
    public void UseSkill2()
    {
        ClickSetting.HellPunch = true;
        Skill2Effect.SetActive(true);
        // ResetPunch clears the flag five seconds later unless OnDisable cancels it first.
        Invoke("ResetPunch", 5.0f);
        DisAct();
    }
    public void UseSkill3()
    {
        ClickSetting.HellAttack();
        Skill3Effect.SetActive(true);
        DisAct();
    }

    void OnDisable()
    {
        // Cancels a pending ResetPunch and hides the first two skill effects.
        CancelInvoke("ResetPunch");
        Skill1Effect.SetActive(false);
        Skill2Effect.SetActive(false);
    }

    void ResetPunch()
    {
        ClickSetting.HellPunch = false;
    }

    void DisAct()
    {
        Skill1.interactable = false;
        Skill2.interactable = false;
        Skill3.interactable = false;
    }

    void CheckSkill()
    {
        // All buttons start locked, so a button stays off unless its band count reaches 11 in this
        // pass.
        DisAct();
        int iHandSkill = 0;
        int iBodySkill = 0;
        int iPrisonSkill = 0;
        List<ITEMINFO> infoList = XmlDataManager.inst().GetChar().Item;
        for (int i = 0; i < infoList.Count; ++i)
        {
            if (infoList[i].Type == (int)ITEMTYPE.BOOTY)
            {
                // Same bands as SkillGetReward: 33–43, 44–54 and 55–65, with each list entry
                // counted.
                if (infoList[i].ItemSN <= 43 && infoList[i].ItemSN >= 33)
                {
                    iHandSkill++;
                }
                if (infoList[i].ItemSN <= 54 && infoList[i].ItemSN >= 44)
                {
                    iBodySkill++;
                }
                if (infoList[i].ItemSN <= 65 && infoList[i].ItemSN >= 55)
                {
                    iPrisonSkill++;
                }
            }
        }

        if (iHandSkill >= 11)
        {
            Skill1.interactable = true;
        }
        if (iBodySkill >= 11)
        {
            Skill2.interactable = true;
        }
        if (iPrisonSkill >= 11)
        {
            Skill3.interactable = true;
        }
    }
}
