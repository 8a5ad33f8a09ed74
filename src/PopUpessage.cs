/*
 * Popup that shows a message, given directly or by message index, and toggles its own visibility
 * on each OnPopUpOpen call. Enabling it hides OtherPop, and OnPopUpPos moves it to a given
 * transform's position.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopUpessage : MonoBehaviour
{
    public Text Msg;
    public GameObject OtherPop;

    private void OnEnable()
    {
        OtherPop.SetActive(false);
    }

    public void OnPopUpOpen(string _msg)
    {
        Msg.text = _msg;
        // Toggles rather than opens: a call while shown hides it, though the new text is still
        // written.
        this.gameObject.SetActive(!this.gameObject.activeSelf);
    }

    public void OnPopUpOpen(int _index)
    {
        Msg.text = LanguageMgr.current.GetMsg(_index);
        this.gameObject.SetActive(!this.gameObject.activeSelf);
    }

    public void OnPopUpPos(Transform Pos)
    {
        this.transform.position = Pos.position;
    }

  
}
