/*
 * Keeps a scene-wide instance in current; a second instance only logs an error and leaves the
 * first in place. OnSibi spends 10 fatigue, saves and opens SibiTap. OnFightStart hands the
 * cleared stage index to the fight manager and switches the window.
 */
using UnityEngine;

public class EemySibi : MonoBehaviour
{

    public static EemySibi current;
    public FightManager fightGo;
    public WindowActive WinActive;

    public GameObject SibiTap;
    private void Awake()
    {
        if (current == null)
        {
            current = this;
        }
        else
        {
            Debug.LogError("Not_Single_EemySibi");
        }
    }
    public void OnSibi()
    {
        XmlDataManager.inst().GetChar().Fatigue -= 10;
        // Clamps at zero, so 7 fatigue becomes -3 and then 0.
        if (XmlDataManager.inst().GetChar().Fatigue < 0)
            XmlDataManager.inst().GetChar().Fatigue = 0;
        PlayerData.current.PlayerDataSave();
        SibiTap.SetActive(true);
    }
    public void OnFightStart()
    {
        fightGo.SetFightIdx(XmlDataManager.inst().GetChar().StageClearIndex);
        WinActive.OnCompActive(3);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
