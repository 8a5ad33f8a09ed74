using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Loads scene 1 on Awake after a fixed 3-second wait, filling a progress bar and pulsing the
/// label's alpha meanwhile.
/// </summary>
public class SceneLoader : MonoBehaviour
{
    bool loadScene = false;
    int scene;


    [SerializeField] private Text loadingText;

    [SerializeField] private Slider loadingSlider;


    private void Awake()
    {
        OnPlay(1);
    }


    public void OnPlay(int _scene)
    {
      
        // The time scale is reset first because WaitForSeconds uses scaled time. With the scale at
        // 0 the wait would never end.
        Time.timeScale = 1f;
        scene = _scene;
       
        // If no scene has started loading yet, ...
        if (loadScene == false)
        {

            // ... set the loadScene boolean to true to prevent loading a new scene more than once ...
            loadScene = true;

            // ... change the instruction text to read "Loading..."
            loadingText.text = "Loading...";

            // ... and start a coroutine that will load the desired scene.
            StartCoroutine(LoadNewScene());

        }

    }

    /// <summary>
    /// PingPong moves the alpha between 0 and 1 and back, once per second each way.
    /// </summary>
    void Update()
    {

        // While loading, pulse the alpha of the loading text.
        if (loadScene == true)
            loadingText.color = new Color(loadingText.color.r, loadingText.color.g, loadingText.color.b, Mathf.PingPong(Time.time, 1.0f));

    }


    // The coroutine runs on its own at the same time as Update() and loads the scene stored in the scene field.
    IEnumerator LoadNewScene()
    {

        // This line waits for 3 seconds before executing the next line in the coroutine.
        yield return new WaitForSeconds(3);

        // Start an asynchronous operation to load the scene that was passed to OnPlay.
        AsyncOperation async = SceneManager.LoadSceneAsync(scene);

        // While the asynchronous operation to load the new scene is not yet complete, continue waiting until it's done.
        while (!async.isDone)
        {
            // Unity's async progress stops near 0.9 until activation, so the bar may never show
            // full before the scene changes.
            loadingSlider.value = async.progress;
            yield return null;

        }

    }

}
