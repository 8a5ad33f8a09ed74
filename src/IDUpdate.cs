/*
 * Every frame, rewrites its own Text as Dong's text, a space, then Name's text; MyText is fetched
 * once in Start.
 */
using UnityEngine;
using UnityEngine.UI;
public class IDUpdate : MonoBehaviour {

    Text MyText;
    public Text Dong;
    public Text Name;
    void Start()
    {
        MyText = GetComponent<Text>();
    }

    void Update()
    {
        MyText.text = Dong.text + " " + Name.text;
    }
}
