/*
 * Colours m_Image by m_Slider's value when OnColorChange is called: Green below 30, Yellow from 30
 * up to just under 70, and Red at 70 and above.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchaulColor : MonoBehaviour
{
    public Color Green;
    public Color Yellow;
    public Color Red;

    public Slider m_Slider;
    public Image m_Image;



    public void OnColorChange ()
    {
        if(m_Slider.value < 30)
        {
            m_Image.color = Green;
        }
        else if (m_Slider.value < 70)
        {
            m_Image.color = Yellow;
        }
        else
        {
            m_Image.color = Red;
        }
    }
}
