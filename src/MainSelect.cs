/*
 * When enabled, fills the cost label from SchaulMgr's gold and the tiredness label from its tired
 * value, scaling gold differently for Japanese.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainSelect : MonoBehaviour
{
    public Text CostText;
    public Text TiredText;
    public SchaulMgr schaulMgr;

    void OnEnable()
    {
        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese)
        {

            // Gold 123456 gives 123.456, rounded to 123, times 100 is 12300, times 0.001 shows
            // 12.3; the other branch would show 12.3456.
            float Cost = Mathf.Round(schaulMgr.GetGold() * 0.001f) * 100f;
            Cost *= 0.001f;
            CostText.text = LanguageMgr.current.GetMsg(727) + Cost.ToString("G7") + LanguageMgr.current.GetMsg(1420);
        }
        else
            CostText.text = LanguageMgr.current.GetMsg(727) + (schaulMgr.GetGold() *0.0001f) +  LanguageMgr.current.GetMsg(1420);

        TiredText.text = LanguageMgr.current.GetMsg(728) + schaulMgr.GetTired().ToString();
    }
}
