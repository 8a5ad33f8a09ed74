/*
 * Handles the save and load buttons: saving is passed straight to the network object, while
 * loading parses a numeric code into the shared static Sn, starts the load and shows a waiting
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class ServerSave : MonoBehaviour
{
    public CSaveServerNet SaveServerobj;
    public GameObject SaveBtn;
    public GameObject CodeObj, LoadObj;
    public DrawMsg msgBox;
    public InputField InputInfo;

    public static int Sn = 0;

    public void OnServerSaveSend()
    {
        SaveServerobj.FILE_SEND_REG_SEND();
    }


    public void OnServerLoadSend()
    {
        // If parsing fails, TryParse leaves Sn at zero and no load request is sent.
        if (int.TryParse(InputInfo.text, out Sn))
        {
            SaveServerobj.FILE_LOAD_BEGIN_SEND(Sn);
            LoadObj.SetActive(true);
        }
        else
        {
        }


        // The five-second timer starts even when the code does not parse, and WaitServerLoad then
        // hides the loading panel and shows the failure message.
        Invoke("WaitServerLoad", 5f);
    }

    void WaitServerLoad()
    {
        LoadObj.SetActive(false);
        msgBox.OnSystemMessage("데이터 로드 실패! 코드를 다시 입력하세요");
    }


}
