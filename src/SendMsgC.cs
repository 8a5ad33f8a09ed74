/*
 * Keeps one instance of a prefab as a child while this object is enabled, and destroys it on
 * disable, so each re-enable builds a fresh copy.
 */
using UnityEngine;
using UnityEngine.UI;

public class SendMsgC : MonoBehaviour
{
    public GameObject ServerPrefab;
    GameObject InstObj = null;


    void OnEnable()
    {
        if (InstObj == null)
        {
            InstObj = Instantiate(ServerPrefab);
            InstObj.transform.SetParent(transform);
        }
    }


    void OnDisable()
    {
        Destroy(InstObj);
        // Clearing the reference after Destroy lets the next OnEnable pass the null check and
        // create a new instance.
        InstObj = null;
    }

    public void OnNext()
    {
    }
}
