/*
 * Treats Toon1 as a stage counter for the comic. Start shows page 0 at stage 0 and moves to 1.
 * OnClick shows page 2 at stage 2 and moves to 3, or page 4 at stage 4 and moves to 5. Any other
 * value does nothing.
 */
using UnityEngine;

public class ToonStart : MonoBehaviour {

    public ToonScene Toon;

    void Start()
    {
        if(XmlDataManager.inst().GetChar().Toon1 == 0)
        {
            Toon.SetToonActive(0);
            XmlDataManager.inst().GetChar().Toon1 = 1;
        }
    }

    public void OnClick()
    {
        if (XmlDataManager.inst().GetChar().Toon1 == 2)
        {
            Toon.SetToonActive(2);
            XmlDataManager.inst().GetChar().Toon1 = 3;
        }
        else if (XmlDataManager.inst().GetChar().Toon1 == 4)
        {
            Toon.SetToonActive(4);
            XmlDataManager.inst().GetChar().Toon1 = 5;
        }
    }
}
