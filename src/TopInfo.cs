/*
 * Holds the top bar's gold, fatigue and charm Text references. TopUIUpdate has an empty body, so
 * Start and Update change nothing.
 */
using UnityEngine;
using UnityEngine.UI;


public class TopInfo : MonoBehaviour
{
    public Text Gold_Text;

    public Text Fatigue_Text;
    public Text Charm_Text;


    public void TopUIUpdate()
    {

    }

    void Start()
    {
        TopUIUpdate();
    }

    void Update()
    {

    }
}
