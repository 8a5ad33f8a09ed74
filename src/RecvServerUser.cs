/*
 * Requests ranking data for the scope in m_Rank and builds list rows from the entries that come
 * back. SendData fires on enable and again when the list is scrolled to its end. fRecvCheck blocks
 * further requests until the delayed reset from CheckFalse10Invoke runs. InsertPrefab turns one
 * entry's strings into a RecvPlayerInsert row under ParList.
 */
using UnityEngine;
using UnityEngine.UI;

public class RecvServerUser : MonoBehaviour
{
    public GameObject PrefabObject;

    public GameObject ParList;

    public enum RANK_TYPE { RANALL, RANSI, RANGU, RANDONG };
    public RANK_TYPE m_Rank;
    private static RANK_TYPE m_SelectRankType;
    public Transform ListPos;
    public DrawMsg ResultMsg;

    public Scrollbar m_Scroll;

    /// <summary>
    /// Destroy is deferred to the end of the frame, so childCount stays constant during the loop
    /// and every child is reached.
    /// </summary>
    public void ClearParList()
    {
        for (int i = 0; i < ParList.transform.childCount; ++i)
        {
            Destroy(ParList.transform.GetChild(i).gameObject);
        }
    }


    /// <summary>
    /// Set when a request is sent and cleared only by ChInfalse.
    /// </summary>
    bool fRecvCheck = false;
    public void SortSet()
    {
        // Moves the list to a fixed local y and keeps x and z.
        ListPos.localPosition = new Vector3(ListPos.localPosition.x, -2501, ListPos.localPosition.z);
    }


    public void CheckFalse10Invoke()
    {
        // Schedules the reset 20 seconds later; each call schedules its own reset.
        Invoke("ChInfalse", 20.0f);
    }
    void ChInfalse()
    {
        fRecvCheck = false;
    }

    public void InsertPrefab(string Name, string Sdw, string High, string Mid, string Low, string Msg, string mmr, int iBoarderIndex)
    {
        GameObject obj = Instantiate(PrefabObject);

        float iSdw = 0;
        // A failed parse leaves 0. A bad field therefore shows a score of 0.00 or selects the
        // first entry of an address list.
        float.TryParse(Sdw, out iSdw);

        int iHigh = 0;
        int.TryParse(High, out iHigh);

        int iMid = 0;
        int.TryParse(Mid, out iMid);

        int iLow = 0;
        int.TryParse(Low, out iLow);

        RecvPlayerInsert rcvInsert = obj.GetComponent<RecvPlayerInsert>();

        rcvInsert.InsertData(Name, iSdw, iHigh, iMid, iLow, Msg, mmr);
        rcvInsert.InsetBoarder(iBoarderIndex);
        // SetParent keeps the world scale by default, so the local scale is reset to one
        // afterwards.
        obj.transform.SetParent(ParList.transform);
        obj.transform.localScale = Vector3.one;
    }

    public void SendData()
    {
        if (CPacketSender.isNetManager() == true && CPacketSender.network_manager.is_connected() == true)
        {
            if (fRecvCheck == true)
                return;
            fRecvCheck = true;
            // The static copy records the scope of the last request sent.
            m_SelectRankType = m_Rank;

            if (m_Rank == RANK_TYPE.RANALL)
            {
                //전체 요청
                CPacketSender.RANKALL_REQ_SEND();
                CPacketSender.CHECKMYRANKALL_REQ_SEND();
            }
            else if (m_Rank == RANK_TYPE.RANSI)
            {
                //시
                CPacketSender.RANKCITY_REQ_SEND();
                CPacketSender.CHECKMYRANKSI_REQ_SEND();
            }
            else if (m_Rank == RANK_TYPE.RANGU)
            {
                //구,군
                CPacketSender.RANKGU_REQ_SEND();
                CPacketSender.CHECKMYRANKDO_REQ_SEND();
            }
            else if (m_Rank == RANK_TYPE.RANDONG)
            {
                //읍면동
                CPacketSender.RANKDONG_REQ_SEND();
                CPacketSender.CHECKMYRANKDONG_REQ_SEND();
            }
        }
        else
        {
            // Shown when no network manager exists or it is not connected; fRecvCheck stays as it
            // was.
            ResultMsg.OnSystemMessage("서버 연결 실패");
        }
    }

    void OnEnable()
    {
        SendData();
    }

    float fTimer = 0;
    void Update()
    {
        fTimer += Time.deltaTime;
        // Paging triggers only when the scrollbar handle is small, meaning a long list, and the
        // value is exactly 1.0. fTimer resets only when a send is attempted, so after five idle
        // seconds reaching the end sends at once.
        if (m_Scroll.size < 0.22f)
        {
            if ((m_Scroll.value == 1.0f) && (fTimer >= 3.0f))
            {
                fTimer = 0;
                SendData();
            }
        }
    }
}
