/*
 * Tints the attached Image Active while its Toggle is on and Normal otherwise, each time OnClick
 * is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorChangeTab : MonoBehaviour
{
    public Color Normal;
    public Color Active;
    public Color DisActive;

    public void OnClick()
    {
        if (GetComponent<Toggle>().isOn == true)
            GetComponent<Image>().color = Active;
        else
            GetComponent<Image>().color = Normal;
    }

}
