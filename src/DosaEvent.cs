/*
 * Drives a three-window event panel. Enabling shows the tap window and switches music to EVENT,
 * OnBuy swaps to the store window, and disabling hides all three and restores HOME music.
 */
using UnityEngine;

public class DosaEvent : MonoBehaviour
{
    public GameObject TapWindow;
    public GameObject SelectWindow;
    public GameObject StoreWindow;

	void OnEnable ()
    {
        TapWindow.SetActive(true);
        SoundManager.current.ChangeSound(SoundManager.PlayList.EVENT);
	}

    void OnDisable()
    {
        TapWindow.SetActive(false);
        SelectWindow.SetActive(false);
        StoreWindow.SetActive(false);
        SoundManager.current.ChangeSound(SoundManager.PlayList.HOME);
    }

    public void OnBuy()
    {
        TapWindow.SetActive(false);
        SelectWindow.SetActive(false);
        StoreWindow.SetActive(true);
    }
}
