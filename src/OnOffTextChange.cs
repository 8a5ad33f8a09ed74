/*
 * Writes the Name string into the Obj label each time this component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class OnOffTextChange : MonoBehaviour
{
    public Text Obj;
    public string Name;

    void OnEnable()
    {
        Obj.text = Name;
    }
}
