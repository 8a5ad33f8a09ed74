/*
 * Counts owned BOOTY items in three serial bands. For each band with at least 11 entries it
 * activates the matching ActiveGame object once. A PlayerPrefs flag for each band is set and saved
 * before activation, so later calls skip that band, even in a later run.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillGetReward : MonoBehaviour
{
    public GameObject[] ActiveGame;

    public void SetItem()
    {
        int iBodyReward = 0;
        int iThreeReward = 0;
        int iPrisonReward = 0;
        List<ITEMINFO> infoList = XmlDataManager.inst().GetChar().Item;
        for (int i = 0; i < infoList.Count; ++i)
        {
            if (infoList[i].Type == (int)ITEMTYPE.BOOTY)
            {
                // The bands 33–43, 44–54 and 55–65 each hold eleven serials. A band reaches 11
                // when all its serials are owned, or through repeated entries, because every list
                // entry counts.
                if (infoList[i].ItemSN <= 43 && infoList[i].ItemSN >= 33)
                {
                    iBodyReward++;
                }
                if (infoList[i].ItemSN <= 54 && infoList[i].ItemSN >= 44)
                {
                    iThreeReward++;
                }
                if (infoList[i].ItemSN <= 65 && infoList[i].ItemSN >= 55)
                {
                    iPrisonReward++;
                }
            }
        }

        // ActiveGame needs at least three elements: index 0 pairs with the first band, 1 with the
        // second and 2 with the third.
        if (iBodyReward >= 11)
        {
            if (PlayerPrefs.GetInt("iSton", 0) == 0)
            {
                PlayerPrefs.SetInt("iSton", 1);
                PlayerPrefs.Save();
                ActiveGame[0].SetActive(true);
            }
        }

        if (iThreeReward >= 11)
        {
            if (PlayerPrefs.GetInt("iHellFire", 0) == 0)
            {
                PlayerPrefs.SetInt("iHellFire", 1);
                PlayerPrefs.Save();
                ActiveGame[1].SetActive(true);
            }
        }

        if (iPrisonReward >= 11)
        {
            if (PlayerPrefs.GetInt("iSpace", 0) == 0)
            {
                PlayerPrefs.SetInt("iSpace", 1);
                PlayerPrefs.Save();
                ActiveGame[2].SetActive(true);
            }
        }
    }
}
