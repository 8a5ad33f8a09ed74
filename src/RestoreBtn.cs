/*
 * Hides its own object in Start, so it stays off unless something re-enables it later.
 */
using UnityEngine;
using UnityEngine.UI;

public class RestoreBtn : MonoBehaviour
{
    void Start()
    {
        this.gameObject.SetActive(false);
    }
}
