/*
 * Keeps Blind shown exactly while this object is active, turning it on in OnEnable and off in
 * OnDisable.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchaulAnim : MonoBehaviour
{
    public GameObject Blind;

    void OnEnable()
    {
        Blind.SetActive(true);
    }

    void OnDisable()
    {
        Blind.SetActive(false);
    }

}
