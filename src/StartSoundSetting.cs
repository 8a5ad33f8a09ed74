/*
 * Applies the saved BGMSound volume to this AudioSource at start, defaulting to 0.5.
 */
using UnityEngine;
using UnityEngine.UI;

public class StartSoundSetting : MonoBehaviour
{
    void Start()
    {
        GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("BGMSound", 0.5f);
    }
}
