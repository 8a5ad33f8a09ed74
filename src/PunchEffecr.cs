/*
 * Hides its own object 0.3 seconds after each enable, so every activation shows only briefly.
 */
using UnityEngine;
using UnityEngine.UI;

public class PunchEffecr : MonoBehaviour
{
    private void OnEnable()
    {
        Invoke("DisActive", 0.3f);
    }

    void DisActive()
    {
        this.gameObject.SetActive(false);
    }

}
