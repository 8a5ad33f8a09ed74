// Stands in for the game's server: players and saved files kept in memory, answering LineCrushGameServer.PROTOCOL over loopback TCP.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using FreeNet;

namespace LineCrushGameServer
{
    public class CGameServer
    {
        // 등록된 플레이어.
        class CPlayer
        {
            public int SN;
            public string Name;
            public int First, Second, Third;
            public float SDW;
            public string Msg = "";
            public int Dress;
            public int MMR = START_MMR;
        }

        // 접속 하나의 파일 업로드 상태.
        class CSession
        {
            public TcpClient client;
            public int upload_size;
            public MemoryStream upload;
        }

        const int BODY_SIZE = 1024;
        const int CHUNK_SIZE = 1020;
        // 대결 한 번에 오르내리는 mmr.
        const int MMR_STEP = 10;
        const int START_MMR = 1000;

        TcpListener listener;
        List<CPlayer> players = new List<CPlayer>();
        Dictionary<int, byte[]> files = new Dictionary<int, byte[]>();
        List<CSession> sessions = new List<CSession>();
        object cs = new object();

        // 127.0.0.1:port 에서 받기 시작한다. port 0 이면 빈 포트를 골라 그 번호를 돌려준다.
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread thread = new Thread(accept_loop);
            thread.IsBackground = true;
            thread.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener.Stop();
            lock (cs)
            {
                foreach (CSession session in sessions)
                {
                    session.client.Close();
                }
            }
        }

        void accept_loop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }

                CSession session = new CSession();
                session.client = client;
                lock (cs)
                {
                    sessions.Add(session);
                }
                Thread thread = new Thread(() => serve(session));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        void serve(CSession session)
        {
            try
            {
                NetworkStream stream = session.client.GetStream();
                CPacket msg;
                while ((msg = CPacket.read(stream)) != null)
                {
                    List<CPacket> replies = new List<CPacket>();
                    lock (cs)
                    {
                        on_recv(session, msg, replies);
                    }
                    foreach (CPacket reply in replies)
                    {
                        CPacket.write(stream, reply);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("GameServer: connection ended: " + e.Message);
            }

            session.client.Close();
            lock (cs)
            {
                sessions.Remove(session);
            }
        }

        CPlayer find(string name)
        {
            return players.Find(p => p.Name == name);
        }

        // 평판(mmr) 높은 순: 온라인 대전에서 이길 때마다 오르고, 가장 높은 사람이 짱(1위).
        List<CPlayer> ranking(Func<CPlayer, bool> filter)
        {
            return players.Where(filter).OrderByDescending(p => p.MMR).ToList();
        }

        // 행마다 문자열들, 빈 문자열로 끝. 본문에 들어가는 만큼만 보낸다.
        CPacket rank_list(PROTOCOL protocol_id, List<CPlayer> list, Func<CPlayer, string[]> row)
        {
            CPacket packet = CPacket.create((short)protocol_id);
            int size = 2 + 2;
            foreach (CPlayer player in list)
            {
                string[] fields = row(player);
                int row_size = fields.Sum(s => 2 + Encoding.UTF8.GetByteCount(s));
                if (size + row_size > BODY_SIZE)
                {
                    break;
                }
                size += row_size;
                foreach (string field in fields)
                {
                    packet.push(field);
                }
            }
            packet.push(string.Empty);
            return packet;
        }

        CPacket my_rank(PROTOCOL protocol_id, string name, List<CPlayer> list)
        {
            CPacket packet = CPacket.create((short)protocol_id);
            int index = list.FindIndex(p => p.Name == name);
            packet.push(index < 0 ? -1 : index + 1);
            return packet;
        }

        static string sdw_text(CPlayer p)
        {
            return p.SDW.ToString(CultureInfo.InvariantCulture);
        }

        void on_recv(CSession session, CPacket msg, List<CPacket> replies)
        {
            PROTOCOL protocol_id = (PROTOCOL)msg.pop_protocol_id();
            switch (protocol_id)
            {
                case PROTOCOL.REG_REQ:
                    {
                        CPlayer player = new CPlayer();
                        player.Name = msg.pop_string();
                        player.First = msg.pop_int32();
                        player.Second = msg.pop_int32();
                        player.Third = msg.pop_int32();

                        CPacket reply = CPacket.create((short)PROTOCOL.REG_ACK);
                        if (find(player.Name) != null)
                        {
                            reply.push(-1);
                        }
                        else
                        {
                            // 일련번호는 1부터 (클라이언트는 0을 미등록으로 본다).
                            player.SN = players.Count + 1;
                            players.Add(player);
                            reply.push(player.SN);
                        }
                        replies.Add(reply);
                        break;
                    }

                case PROTOCOL.SDW_MSG_REQ:
                    {
                        int sn = msg.pop_int32();
                        float sdw = msg.pop_float();
                        string text = msg.pop_string();
                        int dress = msg.pop_int32();
                        CPlayer player = players.Find(p => p.SN == sn);
                        if (player != null)
                        {
                            player.SDW = sdw;
                            player.Msg = text;
                            player.Dress = dress;
                        }
                        break;
                    }

                case PROTOCOL.RANKALL_REQ:
                    {
                        replies.Add(rank_list(PROTOCOL.RANKALL_ACK, ranking(p => true),
                            p => new string[] { p.Name, sdw_text(p), p.First.ToString(), p.Second.ToString(), p.Third.ToString(), p.Msg, p.MMR.ToString() }));
                        break;
                    }

                case PROTOCOL.RANKCITY_REQ:
                    {
                        int first = msg.pop_int32();
                        replies.Add(rank_list(PROTOCOL.RANKCITY_ACK, ranking(p => p.First == first),
                            p => new string[] { p.Name, sdw_text(p), p.Second.ToString(), p.Third.ToString(), p.Msg, p.MMR.ToString() }));
                        break;
                    }

                case PROTOCOL.RANKGU_REQ:
                    {
                        int first = msg.pop_int32();
                        int second = msg.pop_int32();
                        replies.Add(rank_list(PROTOCOL.RANKGU_ACK, ranking(p => p.First == first && p.Second == second),
                            p => new string[] { p.Name, sdw_text(p), p.Third.ToString(), p.Msg, p.MMR.ToString() }));
                        break;
                    }

                case PROTOCOL.RANKDONG_REQ:
                    {
                        int first = msg.pop_int32();
                        int second = msg.pop_int32();
                        int third = msg.pop_int32();
                        replies.Add(rank_list(PROTOCOL.RANKDONG_ACK, ranking(p => p.First == first && p.Second == second && p.Third == third),
                            p => new string[] { p.Name, sdw_text(p), p.Msg, p.MMR.ToString() }));
                        break;
                    }

                case PROTOCOL.CHECKMYRANKALL_REQ:
                    {
                        string name = msg.pop_string();
                        replies.Add(my_rank(PROTOCOL.CHECKMYRANKALL_ACK, name, ranking(p => true)));
                        break;
                    }

                case PROTOCOL.CHECKMYRANKSI_REQ:
                    {
                        string name = msg.pop_string();
                        int first = msg.pop_int32();
                        replies.Add(my_rank(PROTOCOL.CHECKMYRANKSI_ACK, name, ranking(p => p.First == first)));
                        break;
                    }

                case PROTOCOL.CHECKMYRANKDO_REQ:
                    {
                        string name = msg.pop_string();
                        int first = msg.pop_int32();
                        int second = msg.pop_int32();
                        replies.Add(my_rank(PROTOCOL.CHECKMYRANKDO_ACK, name, ranking(p => p.First == first && p.Second == second)));
                        break;
                    }

                case PROTOCOL.CHECKMYRANKDONG_REQ:
                    {
                        string name = msg.pop_string();
                        int first = msg.pop_int32();
                        int second = msg.pop_int32();
                        int third = msg.pop_int32();
                        replies.Add(my_rank(PROTOCOL.CHECKMYRANKDONG_ACK, name, ranking(p => p.First == first && p.Second == second && p.Third == third)));
                        break;
                    }

                case PROTOCOL.FIND_PLAYER_REG:
                    {
                        // 다른 플레이어 중 mmr 이 가장 가까운 사람.
                        string name = msg.pop_string();
                        CPlayer me = find(name);
                        int mmr = me != null ? me.MMR : START_MMR;
                        CPlayer other = players.Where(p => p.Name != name).OrderBy(p => Math.Abs(p.MMR - mmr)).FirstOrDefault();

                        CPacket reply = CPacket.create((short)PROTOCOL.FIND_PLAYER_ACK);
                        if (other != null)
                        {
                            reply.push(other.Name);
                            reply.push(other.First);
                            reply.push(other.Second);
                            reply.push(other.Third);
                            reply.push(other.SDW);
                            reply.push(other.Msg);
                            reply.push(other.MMR);
                            reply.push(other.Dress);
                        }
                        else
                        {
                            reply.push(string.Empty);
                            reply.push(0);
                            reply.push(0);
                            reply.push(0);
                            reply.push(0f);
                            reply.push(string.Empty);
                            reply.push(0);
                            reply.push(0);
                        }
                        replies.Add(reply);
                        break;
                    }

                case PROTOCOL.FIGHT_RESULT_REG:
                    {
                        string name = msg.pop_string();
                        int other_mmr = msg.pop_int32();
                        byte win = msg.Pop_ByteArr(1)[0];
                        // 이기면 +MMR_STEP, 지면 -MMR_STEP. 돌려주는 값은 그 변화량.
                        int change = win != 0 ? MMR_STEP : -MMR_STEP;
                        CPlayer player = find(name);
                        if (player != null)
                        {
                            player.MMR += change;
                        }
                        CPacket reply = CPacket.create((short)PROTOCOL.FIGHT_RESULT_ACK);
                        reply.push(change);
                        replies.Add(reply);
                        break;
                    }

                case PROTOCOL.FILE_SEND_BEGIN:
                    {
                        session.upload_size = msg.pop_int32();
                        session.upload = new MemoryStream();
                        break;
                    }

                case PROTOCOL.FILE_SEND_REG:
                    {
                        byte[] chunk = msg.Pop_ByteArr(CHUNK_SIZE);
                        session.upload.Write(chunk, 0, chunk.Length);
                        break;
                    }

                case PROTOCOL.FILE_SEND_END:
                    {
                        // 받은 바이트 수가 BEGIN 의 크기와 다르면 -1.
                        CPacket reply = CPacket.create((short)PROTOCOL.FILE_SEND_ACK);
                        if (session.upload.Length != session.upload_size)
                        {
                            reply.push(-1);
                        }
                        else
                        {
                            int code = files.Count + 1;
                            files.Add(code, session.upload.ToArray());
                            reply.push(code);
                        }
                        session.upload = null;
                        replies.Add(reply);
                        break;
                    }

                case PROTOCOL.FILE_LOAD_BEGIN:
                    {
                        int code = msg.pop_int32();
                        byte[] data;
                        files.TryGetValue(code, out data);

                        CPacket start = CPacket.create((short)PROTOCOL.FILE_LOAD_START);
                        start.push(data != null ? data.Length : -1);
                        replies.Add(start);

                        for (int pos = 0; data != null && pos < data.Length; pos += CHUNK_SIZE)
                        {
                            byte[] chunk = new byte[Math.Min(CHUNK_SIZE, data.Length - pos)];
                            Array.Copy(data, pos, chunk, 0, chunk.Length);
                            CPacket reg = CPacket.create((short)PROTOCOL.FILE_LOAD_REG);
                            reg.push(chunk);
                            replies.Add(reg);
                        }

                        CPacket end = CPacket.create((short)PROTOCOL.FILE_LOAD_END);
                        end.push(data != null ? 1 : 0);
                        replies.Add(end);
                        break;
                    }

                case PROTOCOL.FILE_LOAD_ACK:
                    {
                        // 클라이언트가 받았다는 알림. 답은 없다.
                        break;
                    }

                case PROTOCOL.CHECKMYMMR_REQ:
                    {
                        CPlayer player = find(msg.pop_string());
                        CPacket reply = CPacket.create((short)PROTOCOL.CHECKMYMMR_ACK);
                        reply.push(player != null ? player.MMR : 0);
                        replies.Add(reply);
                        break;
                    }

                case PROTOCOL.FIGHTQUIT_REG:
                    {
                        // 매칭 취소. 여기서는 할 일이 없다.
                        break;
                    }

                default:
                    {
                        Console.WriteLine("GameServer: unknown protocol " + protocol_id);
                        break;
                    }
            }
        }
    }
}
