/*
 * Title-screen component that owns the network link and handles every packet the server sends to
 * it. OnEnable finds or adds a CNetworkManager on the same GameObject, and enter registers this
 * object as its message receiver before connecting, or calls on_connected when a link already
 * exists. on_recv reads the protocol id, then pops each message's fields in order, updating the
 * ranking lists, the local character held by XmlDataManager, and the reward windows. A file
 * download spans FILE_LOAD_START, FILE_LOAD_REG and FILE_LOAD_END, which share FileArray and
 * fileCount across calls.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class CMainTitle : MonoBehaviour
{
    public CNetworkManager network_manager;
    /// <summary>
    /// Connection progress: reset to NOT_CONNECTED on each enable, and advanced by enter,
    /// on_connected and the after_connected coroutine.
    /// </summary>
    private USER_STATE user_state;
    private enum USER_STATE
    {
        NOT_CONNECTED,
        CONNECTED,
        WAITING_MATCHING,
    }

    public Text ResultCode;
    public GameObject gResultCode;

    public WindowActive WinAct;
    public bool bTestServer = false;

    public DrawMsg MyDrawMsg;
    
    public RecvServerUser dongList;
    public RecvServerUser guList;
    public RecvServerUser cityList;
    public RecvServerUser allList;
    public FindFight FightInfo;
    public NetFightResult FightNetResult;
    public GameObject RegWindow;

    public GameObject GuZzangReward;
    public GameObject DongZzangReward;
    public GameObject SiZzangReward;
    public GameObject GlovalZzangReward;



    /// <summary>
    /// Receive buffer for a file sent in chunks. FILE_LOAD_START allocates it at the announced
    /// size, FILE_LOAD_REG fills it, and FILE_LOAD_END hands it on and sets it back to null.
    /// </summary>
    private byte[] FileArray = null;
    /// <summary>
    /// Count of bytes already stored in FileArray, which is also the offset where the next chunk is
    /// copied.
    /// </summary>
    private int fileCount = 0;

    public GameObject LoadStick;


    /// <summary>
    /// Reuses a CNetworkManager already on this GameObject, so enabling again does not stack a
    /// second one; a new one is added only when none is found.
    /// </summary>
    void OnEnable()
    {
        network_manager = this.gameObject.GetComponent<CNetworkManager>();
        if (network_manager == null)
        {
            network_manager = this.gameObject.AddComponent<CNetworkManager>();
        }
        user_state = USER_STATE.NOT_CONNECTED;
    }



    public void OnServerEnter()
    {
        enter();
    }
    void OnDisable()
    {
        // Because the link is dropped here, enter must run again after re-enabling to reconnect
        // and register as receiver.
        network_manager.Disconnect();
    }


    public void enter()
    {
        // Stops an earlier after_connected run by name. This works because on_connected starts it
        // through the same string overload.
        StopCoroutine("after_connected");
        // Set before connecting so this component is already the receiver by the time a connection
        // exists.
        network_manager.message_receiver = this;

        if (!network_manager.is_connected())
        {
            //네트워크 연결이 끊어져있으면 서버에 연결한다.
            user_state = USER_STATE.CONNECTED;
            network_manager.connect();
        }
        else
        {
            // Already connected: go straight to on_connected, which marks CONNECTED and starts
            // after_connected.
            on_connected();
        }
    }

    /// <summary>
    /// Waits for the end of the current frame, then checks once per frame. When it sees CONNECTED,
    /// it moves the state to WAITING_MATCHING and stops itself by name.
    /// </summary>
    IEnumerator after_connected()
    {
        yield return new WaitForEndOfFrame();

        while (true)
        {
            //접속상태로 상태값 변경을 확인하면
            if (user_state == USER_STATE.CONNECTED)
            {
                //매칭요청 상태로 변경
                user_state = USER_STATE.WAITING_MATCHING;

                StopCoroutine("after_connected");
            }

            // Yielding 0 resumes the loop on the next frame.
            yield return 0;
        }
    }

    void Update()
    {
        if (bTestServer == true)
        {
            return;
        }
    }
    #region 패킷핸들러들 (등록한 프로토콜에 따라 분기처리)

    public void on_connected()
    {
        user_state = USER_STATE.CONNECTED;

        StartCoroutine("after_connected");
    }

    private void NextLevel()
    {
        // Loads the scene at build index 1.
        Application.LoadLevel(1);
    }

    /// <summary>
    /// Each case must pop its fields in the exact order they were written, because the packet is
    /// read front to back and one wrong pop shifts every later value.
    /// </summary>
    public void on_recv(FreeNet.CPacket msg)
    {
        LineCrushGameServer.PROTOCOL protocol_id = (LineCrushGameServer.PROTOCOL)msg.pop_protocol_id();

        switch (protocol_id)
        {
            //서버에서 송신한 프로토콜이 REG_ACK인 경우
            case LineCrushGameServer.PROTOCOL.REG_ACK:
                {
                    int Seril = msg.pop_int32();

                    // -1 shows system message 0. Any other value becomes the character's SN and is
                    // saved before message 1 is shown.
                    if (Seril == -1)
                    {
                        MyDrawMsg.OnSystemMessage(0);
                    }
                    else
                    {
                        XmlDataManager.inst().GetChar().SN = Seril;
                        XmlDataManager.inst().SetSaveData();
                        MyDrawMsg.OnSystemMessage(1);
                    }


                    break;
                }

            case LineCrushGameServer.PROTOCOL.RANKALL_ACK:
                {

                    // Old entries are cleared first, so each reply replaces the whole list.
                    // Records repeat until an empty id string ends the list, and each has six
                    // strings after the id.
                    allList.ClearParList();
                    int pi = 0;
                    while (true)
                    {
                        string id = msg.pop_string();
                        if (id == string.Empty)
                        {
                            break;
                        }
                        string sdw = msg.pop_string();
                        string high = msg.pop_string();
                        string mid = msg.pop_string();
                        string low = msg.pop_string();
                        string message = msg.pop_string();
                        string mmr = msg.pop_string();
                        // pi numbers the records from 1 in arrival order; the third record read
                        // gets pi 3.
                        pi++;
                        allList.InsertPrefab(id, sdw, high, mid, low, message, mmr, pi);



                    }


                    // Sorting and the follow-up call run once, after all records have been
                    // inserted.
                    allList.SortSet();
                    allList.CheckFalse10Invoke();
                    break;
                }


            case LineCrushGameServer.PROTOCOL.RANKCITY_ACK:
                {
                    cityList.ClearParList();
                    int pi = 0;
                    while (true)
                    {
                        string id = msg.pop_string();
                        if (id == string.Empty)
                        {
                            break;
                        }
                        string sdw = msg.pop_string();
                        string mid = msg.pop_string();
                        string low = msg.pop_string();
                        string message = msg.pop_string();
                        string mmr = msg.pop_string();
                        pi++;
                        // City records have five strings after the id, so the high slot is filled
                        // with the local character's iFirst as text.
                        cityList.InsertPrefab(id, sdw, XmlDataManager.inst().GetChar().iFirst.ToString(), mid, low, message, mmr, pi);



                    }

                    cityList.SortSet();
                    cityList.CheckFalse10Invoke();
                    break;
                }


            case LineCrushGameServer.PROTOCOL.RANKGU_ACK:
                {
                    guList.ClearParList();
                    int pi = 0;
                    while (true)
                    {
                        string id = msg.pop_string();
                        if (id == string.Empty)
                        {
                            break;
                        }
                        pi++;
                        string sdw = msg.pop_string();
                        string low = msg.pop_string();
                        string message = msg.pop_string();
                        string mmr = msg.pop_string();

                        // Gu records have four strings after the id; the high and mid slots come
                        // from the local character's iFirst and iSecond.
                        guList.InsertPrefab(id, sdw, XmlDataManager.inst().GetChar().iFirst.ToString(), XmlDataManager.inst().GetChar().iSecond.ToString(), low, message, mmr, pi);

                        // pi is checked before SortSet, so this tests the first record in server
                        // order. If it is the local character, GuZZang is set. Only while GuZZang2
                        // is still 0, dress item 11 is also added and equipped, the data is saved
                        // and refreshed, and the reward window is shown.
                        if (pi == 1 && id == XmlDataManager.inst().GetChar().ID)
                        {
                            if (XmlDataManager.inst().GetChar().GuZZang == 0)
                            {
                                XmlDataManager.inst().GetChar().GuZZang = 1;
                            }
                            

                            if (XmlDataManager.inst().GetChar().GuZZang2 == 0)
                            {
                                XmlDataManager.inst().GetChar().GuZZang2 = 1;
                                ITEMINFO temp = new ITEMINFO();
                                temp.ItemSN = 11;
                                temp.Type = (int)ITEMTYPE.DRESS;
                                XmlDataManager.inst().GetChar().Item.Add(temp);

                                XmlDataManager.inst().GetChar().DressEquipIndex = 11;

                                PlayerData.current.PlayerDataSave();
                                CharInfoSetting.current.OnDataUpdate();
                                GuZzangReward.SetActive(true);
                            }
                        }


                    }



                    guList.SortSet();
                    guList.CheckFalse10Invoke();
                    break;
                }


            case LineCrushGameServer.PROTOCOL.RANKDONG_ACK:
                {

                    dongList.ClearParList();

                    int pi = 0;
                    while (true)
                    {
                        string id = msg.pop_string();
                        if (id == string.Empty)
                        {
                            break;
                        }
                        string sdw = msg.pop_string();
                        string message = msg.pop_string();
                        string mmr = msg.pop_string();
                        pi++;
                        // Dong records have three strings after the id; high, mid and low are
                        // filled from iFirst, iSecond and iThird.
                        dongList.InsertPrefab(id, sdw, XmlDataManager.inst().GetChar().iFirst.ToString(),
                            XmlDataManager.inst().GetChar().iSecond.ToString(), XmlDataManager.inst().GetChar().iThird.ToString(), message, mmr, pi);

                        if (id == XmlDataManager.inst().GetChar().ID)
                        {
                            // When the local character appears, its mmr is parsed from the record.
                            // If parsing fails, TryParse sets it to 0.
                            int.TryParse(mmr, out XmlDataManager.inst().GetChar().mmr);
                        }

                    }

                    
                    
                    dongList.SortSet();
                    dongList.CheckFalse10Invoke();
                    break;
                }

            case LineCrushGameServer.PROTOCOL.CHECKMYRANKALL_ACK:
                {
                    int rank = msg.pop_int32();
                    // -1 leaves the character unchanged. Rank 1 while GloZang is 0 grants, equips
                    // and saves dress item 13 once and shows its window; any valid rank is then
                    // stored in iAllRank.
                    if(rank == -1)
                    {

                    }
                    else
                    {
                        if (rank == 1 && XmlDataManager.inst().GetChar().GloZang == 0)
                        {
                            XmlDataManager.inst().GetChar().GloZang = 1;
                            ITEMINFO temp = new ITEMINFO();
                            temp.ItemSN = 13;
                            temp.Type = (int)ITEMTYPE.DRESS;
                            XmlDataManager.inst().GetChar().Item.Add(temp);

                            XmlDataManager.inst().GetChar().DressEquipIndex = 13;

                            PlayerData.current.PlayerDataSave();
                            CharInfoSetting.current.OnDataUpdate();
                            GlovalZzangReward.SetActive(true);
                        }

                        XmlDataManager.inst().GetChar().iAllRank = rank;


                    }
                    break;
                }
            case LineCrushGameServer.PROTOCOL.CHECKMYRANKSI_ACK:
                {
                    int rank = msg.pop_int32();
                    if(rank == -1)
                    {

                    }
                    else
                    {
                        // Same pattern as the all-rank case, with SiZZang as the once-only flag,
                        // dress item 12, and iSiRank as the stored rank.
                        if (rank == 1 && XmlDataManager.inst().GetChar().SiZZang == 0)
                        {
                            XmlDataManager.inst().GetChar().SiZZang = 1;
                            ITEMINFO temp = new ITEMINFO();
                            temp.ItemSN = 12;
                            temp.Type = (int)ITEMTYPE.DRESS;
                            XmlDataManager.inst().GetChar().Item.Add(temp);
                            XmlDataManager.inst().GetChar().DressEquipIndex = 12;
                            PlayerData.current.PlayerDataSave();
                            CharInfoSetting.current.OnDataUpdate();
                            SiZzangReward.SetActive(true);
                        }
                        XmlDataManager.inst().GetChar().iSiRank = rank;

                    }
                    break;
                }
            case LineCrushGameServer.PROTOCOL.CHECKMYRANKDO_ACK:
                {
                    int rank = msg.pop_int32();
                    if(rank == -1)
                    {
                    }
                    else
                    {
                        // Unlike the other rank replies, this one only stores the rank; no reward
                        // is checked.
                        XmlDataManager.inst().GetChar().iDoRank = rank;
                    }

                    break;
                }

            case LineCrushGameServer.PROTOCOL.CHECKMYRANKDONG_ACK:
                {
                    int rank = msg.pop_int32();
                    if(rank == -1)
                    {
                    }
                    else
                    {
                        // DongZZang is set at rank 1 either way. If GuZZang is already 1, dress
                        // item 10 is not added or equipped and no window opens.
                        if (rank == 1 && XmlDataManager.inst().GetChar().DongZZang == 0)
                        {
                            XmlDataManager.inst().GetChar().DongZZang = 1;
                            if (XmlDataManager.inst().GetChar().GuZZang != 1)
                            {
                                ITEMINFO temp = new ITEMINFO();
                                temp.ItemSN = 10;
                                temp.Type = (int)ITEMTYPE.DRESS;
                                XmlDataManager.inst().GetChar().Item.Add(temp);

                                XmlDataManager.inst().GetChar().DressEquipIndex = 10;

                                PlayerData.current.PlayerDataSave();
                                CharInfoSetting.current.OnDataUpdate();
                                DongZzangReward.SetActive(true);
                            }
                        }
                        XmlDataManager.inst().GetChar().iDongRank = rank;

                    }

                    break;
                }

            case LineCrushGameServer.PROTOCOL.FIND_PLAYER_ACK:
                {
                    // All fields are popped before the id check. An empty id ends handling without
                    // updating FightInfo.
                    string id = msg.pop_string();
                    int high = msg.pop_int32();
                    int mid = msg.pop_int32();
                    int low = msg.pop_int32();

                    float sdw = msg.pop_float();
                    string message = msg.pop_string();
                    int mmr = msg.pop_int32();
                    int dress = msg.pop_int32();

                    if (id == string.Empty)
                    {
                        return;
                    }

                    FightInfo.OnPrintInfo(id, high, mid, low, sdw, message, mmr, dress);
                    break;
                }

            case LineCrushGameServer.PROTOCOL.FIGHT_RESULT_ACK:
                {
                    int result = msg.pop_int32();
                    FightNetResult.OnSetFight(result);
                    // After passing on the result, asks the server for the local character's mmr;
                    // CHECKMYMMR_ACK below stores such a value.
                    CPacketSender.CHECKMYMMR_REQ_SEND(XmlDataManager.inst().GetChar().ID);
                    break;
                }

            case LineCrushGameServer.PROTOCOL.FILE_SEND_ACK:
                {
                    int result = msg.pop_int32();
                    // -1 shows a fixed text; any other result is shown as its number.
                    if (result == -1)
                    {
                        ResultCode.text = "개발자가 파일 수정접근을했습니다.";
                        gResultCode.SetActive(true);
                    }
                    else
                    {
                        ResultCode.text = result.ToString();
                        gResultCode.SetActive(true);
                    }

                    break;
                }

            case LineCrushGameServer.PROTOCOL.FILE_LOAD_START:
                {
                    int count = msg.pop_int32();

                    // Starts a new transfer by resetting fileCount. A negative count leaves
                    // FileArray null, so the chunks that follow are ignored; a count of 0 gives an
                    // empty array, which FILE_LOAD_REG also skips.
                    fileCount = 0;
                    if (count < 0)
                    {
                        FileArray = null;
                        break;
                    }
                    FileArray = new byte[count];
                    break;
                }

            case LineCrushGameServer.PROTOCOL.FILE_LOAD_REG:
                {
                    if (FileArray == null)
                    {
                        break;
                    }
                    // Only the bytes still missing are popped. For a 100-byte file with 90 bytes
                    // stored, RemainCount is 10, so just 10 bytes are read when CHUNK_SIZE is
                    // larger. Chunks arriving after the buffer is full are dropped.
                    int RemainCount = FileArray.Length - fileCount;
                    if (RemainCount <= 0)
                    {
                        break;
                    }
                    byte[] NetArray;
                    if (RemainCount < CSaveServerNet.CHUNK_SIZE)
                    {
                        NetArray = msg.Pop_ByteArr(RemainCount);
                    }
                    else
                    {
                        NetArray = msg.Pop_ByteArr(CSaveServerNet.CHUNK_SIZE);
                    }
                    // The Min keeps the copy inside FileArray whatever length NetArray has, and
                    // fileCount advances by exactly what was copied.
                    int CopyCount = System.Math.Min(NetArray.Length, RemainCount);
                    System.Array.Copy(NetArray, 0, FileArray, fileCount, CopyCount);

                    fileCount += CopyCount;

                    break;
                }

            case LineCrushGameServer.PROTOCOL.FILE_LOAD_END:
                {
                    int complete = msg.pop_int32();

                    // Success needs complete equal to 1 and a transfer started with a non-negative
                    // count. The buffer is then acknowledged with ServerSave.Sn, written through
                    // XmlDataManager, message 3 is shown, and the application quits.
                    if (complete == 1 && FileArray != null)
                    {
                        //로그인 정보 돌려주기
                        CPacketSender.FILE_LOAD_ACK_SEND(ServerSave.Sn);
                        //파일 쓰기
                        XmlDataManager.inst().XmlSaveUTF8RecvFile(FileArray);
                        MyDrawMsg.OnSystemMessage(3);
                        Application.Quit();
                    }
                    else
                    {
                        MyDrawMsg.OnSystemMessage(2);
                        LoadStick.SetActive(false);
                    }

                    // Both paths clear the transfer state, so the next FILE_LOAD_START starts
                    // fresh and stray chunks are ignored.
                    fileCount = 0;
                    FileArray = null;

                    break;
                }

            case LineCrushGameServer.PROTOCOL.CHECKMYMMR_ACK:
                {
                    int _mmr = msg.pop_int32();

                    XmlDataManager.inst().GetChar().mmr = _mmr;
                    break;
                }

        }
    }
    #endregion
}
