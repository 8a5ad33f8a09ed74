/*
 * Hides its own GameObject Timer seconds after each enable; disabling first cancels the pending
 * hide, so every enable starts a full new countdown.
 */
using UnityEngine;

public class DisActi : MonoBehaviour
{
    public int Timer = 5;
    void OnEnable()
    {
        Invoke("DisActive", Timer);
    }

    void OnDisable()
    {
        CancelInvoke("DisActive");
    }

    void DisActive()
    {
        this.gameObject.SetActive(false);
    }
}
