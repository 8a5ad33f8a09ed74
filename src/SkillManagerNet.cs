/*
 * Same skill button logic as SkillManager, but it drives a NetFightClick. On enable, each button
 * unlocks only when its BOOTY band holds 11 items, and any use locks all three. Skill 1 extends
 * the click timer, skill 2 sets HellPunch for five seconds, and skill 3 calls HellAttack.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class SkillManagerNet : MonoBehaviour
{

    public Button Skill1;
    public Button Skill2;
    public Button Skill3;

    public GameObject Skill1Effect;
    public GameObject Skill2Effect;
    public GameObject Skill3Effect;

    public NetFightClick ClickSetting;


    void OnEnable()
    {
        CheckSkill();
    }
    public void UseSkill1()
    {
        Skill1Effect.SetActive(true);
        // Adds 1.5 to NetFightClick's m_fTimer; e.g. 8.0 becomes 9.5.
        ClickSetting.m_fTimer += 1.5f;
        DisAct();
    }
    public void UseSkill2()
    {
        ClickSetting.HellPunch = true;
        Skill2Effect.SetActive(true);
        // The flag is cleared after five seconds unless OnDisable cancels the pending call first.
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
        // All buttons start locked, so only bands counted to 11 in this pass reopen theirs.
        DisAct();
        int iHandSkill = 0;
        int iBodySkill = 0;
        int iPrisonSkill = 0;
        List<ITEMINFO> infoList = XmlDataManager.inst().GetChar().Item;
        for (int i = 0; i < infoList.Count; ++i)
        {
            if (infoList[i].Type == (int)ITEMTYPE.BOOTY)
            {
                // Bands 33–43, 44–54 and 55–65 hold eleven serials each; every matching entry
                // counts, including repeats.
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
