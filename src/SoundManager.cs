/*
 * Keeps one instance in current and applies saved volumes on Awake. ChangeSound switches music by
 * playing an AudioList clip on the AudioSource attached to this GameObject. A second instance only
 * logs an error.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundManager : MonoBehaviour
{
    public enum PlayList { HOME = 0, FIGHT = 1, SCHAUL = 2, EVENT =3 }
    public AudioClip[] AudioList;
    private AudioSource audioSource;

    private string BgmKey = "BGMSound";
    private string EffectKey = "EffectSound";

    public static SoundManager current;
    public AudioSource BGMAudioSource;
    public AudioSource EffectAudioSource;
    public AudioSource EffectAudioSource2;

    void Awake()
    {

        if (current == null)
        {
            current = this;
        }
        else
        {
            Debug.LogError("SoundManager Not Single");
        }


        audioSource = GetComponent<AudioSource>();

        // A missing key defaults to full volume 1.0. Both effect sources read the same EffectKey.
        BGMAudioSource.volume = PlayerPrefs.GetFloat(BgmKey, 1.0f);
        EffectAudioSource.volume = PlayerPrefs.GetFloat(EffectKey, 1.0f);
        EffectAudioSource2.volume = PlayerPrefs.GetFloat(EffectKey, 1.0f);
    }

    public void ChangeSound(PlayList Index)
    {

        // The enum value is the array index, so FIGHT plays AudioList[1]; AudioList needs an entry
        // for every value used.
        audioSource.clip = AudioList[(int)Index];
        audioSource.Play();

    }
    // Update is called once per frame
    void Update()
    {

    }
}
