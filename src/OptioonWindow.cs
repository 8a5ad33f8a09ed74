/*
 * Options window that loads the BGM and effect volume sliders from PlayerPrefs when enabled, using
 * 0.5 when nothing is stored, and saves them back in OnSaveData. Every frame it shows the two
 * buttons only while the save server's network manager reports a connection.
 */
using UnityEngine;
using UnityEngine.UI;

public class OptioonWindow : MonoBehaviour
{
    public Slider m_BGMSlider;
    public Slider m_EffectSlider;

    public GameObject OnActiveBtb1;
    public GameObject OnActiveBtn2;

    public CSaveServerNet SaveServer;

    string BgmKey = "BGMSound";
    string EffectKey = "EffectSound";

    /// <summary>
    /// Opens the community page in the external browser.
    /// </summary>
    public void OnWebSiteClick()
    {
        Application.OpenURL("http://cafe.example/gamecommunity/");
    }

    void OnEnable ()
    {
        m_BGMSlider.value = PlayerPrefs.GetFloat(BgmKey, .5f);
        m_EffectSlider.value = PlayerPrefs.GetFloat(EffectKey, .5f);
        // Both buttons start shown; the next Update hides them if there is no connection.
        OnActiveBtb1.SetActive(true);
        OnActiveBtn2.SetActive(true);
    }

    public void OnSaveData ()
    {
        PlayerPrefs.SetFloat(BgmKey, m_BGMSlider.value);
        PlayerPrefs.SetFloat(EffectKey, m_EffectSlider.value);
        // Save flushes PlayerPrefs to disk at once instead of waiting for a normal quit.
        PlayerPrefs.Save();
    }

    void Update()
    {
        if (SaveServer.network_manager.is_connected() == false)
        {
            OnActiveBtb1.SetActive(false);
            OnActiveBtn2.SetActive(false);
        }
        else
        {
            OnActiveBtb1.SetActive(true);
            OnActiveBtn2.SetActive(true);
        }
    }
}
