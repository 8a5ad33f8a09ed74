/*
 * Turns a fixed drag distance in centimetres into the EventSystem's pixel drag threshold once, in
 * Awake, so a drag needs similar physical travel on any screen density.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DragDpiSet : MonoBehaviour
{
    private const float inchToCm = 2.54f;

    [SerializeField]
    private EventSystem eventSystem;

    private float dragThresholdCM = 1.7f;

    private void SetDragThreshold()
    {
        if (this.eventSystem != null)
        {
            // The division by 2.54 below turns dots per inch into dots per centimetre.
            float dotsPerInch = Screen.dpi;
            // Screen.dpi reads 0 when Unity cannot find the density; with the fallback of 1 the
            // threshold becomes (int)(1.7 / 2.54) = 0 pixels, while 254 dpi gives 170.
            if (dotsPerInch == 0.0) dotsPerInch = 1;
            eventSystem.pixelDragThreshold = (int)(this.dragThresholdCM * dotsPerInch / inchToCm);
        }
    }

    void Awake()
    {
        this.SetDragThreshold();
    }
}
