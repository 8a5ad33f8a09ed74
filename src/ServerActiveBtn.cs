using System.Collections;
using UnityEngine;

public class ServerActiveBtn : MonoBehaviour {

    public CSaveServerNet CheckServer;

    //해당 게임오브젝트가 생성될때
    void OnEnable()
    {
        // Hiding itself here also means this OnEnable ends up leaving the button hidden while
        // there is no connection.
        if (CheckServer.network_manager.is_connected() == false)
        {
            gameObject.SetActive(false);
            CheckServer.StartCoroutine(ShowOnConnected());
        }
        else
        {
            gameObject.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Update only runs while the object is active, so once hidden by a lost connection the
        // coroutine on CheckServer, which stays active, shows it again when the connection returns.
        if (CheckServer.network_manager.is_connected() == false)
        {
            gameObject.SetActive(false);
            CheckServer.StartCoroutine(ShowOnConnected());
        }
        else
        {
            gameObject.SetActive(true);
        }
    }

    IEnumerator ShowOnConnected()
    {
        while (CheckServer.network_manager.is_connected() == false)
        {
            yield return null;
        }
        gameObject.SetActive(true);
    }
}
