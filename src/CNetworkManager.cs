/*
 * Connects to the game server and hands its traffic to the main thread. connect opens a blocking
 * TCP connection with a fresh queue seeded with the connected event. It then starts a background
 * reader that queues each frame and finally the disconnected event. Update drains the current
 * queue every frame, and send writes on the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using FreeNet;
using FreeNetUnity;
using UnityEngine;

// 서버 연결 관리.
// 받은 패킷은 수신 스레드가 큐에 쌓고, Update(메인 스레드)에서 message_receiver 에게 넘긴다.
public class CNetworkManager : MonoBehaviour
{
    // 이벤트와 패킷을 받을 대상 (CMainTitle).
    public MonoBehaviour message_receiver;

    private TcpClient client = null;
    private bool connected = false;

    // 연결 이벤트(NETWORK_EVENT)와 받은 패킷(CPacket)을 들어온 순서대로 담는다.
    private Queue<object> recv_queue = new Queue<object>();

    void Awake()
    {
        CPacketSender.network_manager = this;
    }

    // GAME_SERVER(host:port, 기본 127.0.0.1:7979)에 연결한다.
    public void connect()
    {
        string address = Environment.GetEnvironmentVariable("GAME_SERVER");
        if (string.IsNullOrEmpty(address))
        {
            address = "127.0.0.1:7979";
        }
        int colon = address.LastIndexOf(':');
        string host = address.Substring(0, colon);
        int port = int.Parse(address.Substring(colon + 1));

        TcpClient tcp = new TcpClient();
        try
        {
            // Blocks the calling thread; only SocketException is caught.
            tcp.Connect(host, port);
        }
        catch (SocketException e)
        {
            // 연결 실패. 끊긴 상태로 남는다.
            Debug.Log("서버 연결 실패 " + address + ": " + e.Message);
            tcp.Close();
            return;
        }

        client = tcp;
        connected = true;
        // 연결한 매니저를 보내는 쪽(CPacketSender)이 쓰게 한다.
        CPacketSender.network_manager = this;

        // 연결마다 새 큐. 이전 연결의 수신 스레드가 남긴 것은 섞이지 않는다.
        Queue<object> queue = new Queue<object>();
        queue.Enqueue(NETWORK_EVENT.connected);
        recv_queue = queue;

        // The thread captures this connection's client and queue, so after a reconnect an old
        // reader fills only its own unread queue.
        Thread thread = new Thread(() => receive(tcp, queue));
        thread.IsBackground = true;
        thread.Start();
    }

    // 수신 스레드: 프레임을 읽어 큐에 넣는다. 스트림이 끝나거나 닫히면 disconnected.
    void receive(TcpClient tcp, Queue<object> queue)
    {
        try
        {
            NetworkStream stream = tcp.GetStream();
            CPacket msg;
            while ((msg = CPacket.read(stream)) != null)
            {
                lock (queue)
                {
                    queue.Enqueue(msg);
                }
            }
        }
        catch (Exception)
        {
            // 소켓이 닫혔다.
        }

        // Reached on both stream end and error, so disconnected is always the reader's last item.
        lock (queue)
        {
            queue.Enqueue(NETWORK_EVENT.disconnected);
        }
    }

    void Update()
    {
        // Kept locally, so a connect started by a handler switches queues only from the next
        // frame.
        Queue<object> queue = recv_queue;
        while (true)
        {
            object item;
            lock (queue)
            {
                if (queue.Count == 0)
                {
                    break;
                }
                item = queue.Dequeue();
            }

            // Handlers run outside the lock, so the reader is not held up; message_receiver must
            // be a CMainTitle or the cast throws.
            CMainTitle receiver = (CMainTitle)message_receiver;
            if (item is CPacket)
            {
                receiver.on_recv((CPacket)item);
            }
            else if ((NETWORK_EVENT)item == NETWORK_EVENT.connected)
            {
                receiver.on_connected();
            }
            else
            {
                // The receiver is not told of a disconnect; only the flag changes.
                connected = false;
                Debug.Log("서버 연결 끊김");
            }
        }
    }

    public bool is_connected()
    {
        return connected;
    }

    public void send(CPacket msg)
    {
        if (!connected)
        {
            Debug.Log("서버에 연결되어 있지 않음: 보내지 않음");
            return;
        }

        try
        {
            CPacket.write(client.GetStream(), msg);
        }
        catch (Exception e)
        {
            // A failed write is only logged; connected stays true until Update sees disconnected
            // or Disconnect runs.
            Debug.Log("보내기 실패: " + e.Message);
        }
    }

    public void Disconnect()
    {
        if (client != null)
        {
            client.Close();
            client = null;
        }
        connected = false;
    }

    void OnDestroy()
    {
        Disconnect();
    }
}
