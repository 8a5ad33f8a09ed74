/*
 * Copies the current character's STR, AGI, INT and Money into four Text labels each time this
 * object is enabled, so reopening it shows fresh values.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharInfoTextSetting : MonoBehaviour
{
    public Text m_Strtxt;
    public Text m_Agitxt;
    public Text m_Inttxt;
    public Text m_Moneytxt;

    private void OnEnable()
    {
        m_Strtxt.text = XmlDataManager.inst().GetChar().STR.ToString();
        m_Agitxt.text = XmlDataManager.inst().GetChar().AGI.ToString();
        m_Inttxt.text = XmlDataManager.inst().GetChar().INT.ToString();
        m_Moneytxt.text = XmlDataManager.inst().GetChar().Money.ToString();
    }

    private void Update()
    {
    }
}
