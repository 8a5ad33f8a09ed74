/*
 * On Android and iPhone only, the Escape key, which is the back button there, shows the quit
 * window; QuitFct closes the application.
 */
using UnityEngine;

public class QuitWindow : MonoBehaviour
{
    public GameObject QuitWindowObj;

    void Start()
    {
        
    }

    public void QuitFct ()
    {
        Application.Quit();
    }

    void Update()
    {
        if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                QuitWindowObj.SetActive(true);
            }
        }
    }
}
