/*
 * Mirrors its own active state onto Obj, switching it on in OnEnable and off in OnDisable.
 */
using UnityEngine;
using UnityEngine.UI;

public class OnOffActive : MonoBehaviour
{
    public GameObject Obj;

    void OnEnable()
    {
        Obj.SetActive(true);
    }

    void OnDisable()
    {
        Obj.SetActive(false);
    }
}
