using FreeNet;
using LineCrushGameServer;
using UnityEngine;

// 세이브 파일을 서버에 올리고 내려받기를 요청한다.
public class CSaveServerNet : MonoBehaviour
{
    // 파일 조각 하나의 크기 (CMainTitle 이 받는 크기와 같다).
    public const int CHUNK_SIZE = 1020;

    // CMainTitle 이 연 연결을 같이 쓴다.
    public CNetworkManager network_manager
    {
        get { return CPacketSender.network_manager; }
    }

    // 세이브 파일 보내기: FILE_SEND_BEGIN(크기), FILE_SEND_REG(조각)..., FILE_SEND_END.
    public void FILE_SEND_REG_SEND()
    {
        int size;
        byte[] data = XmlDataManager.inst().GetFileData(out size);

        CPacket packet = CPacket.create((short)PROTOCOL.FILE_SEND_BEGIN);
        packet.push(size);
        network_manager.send(packet);

        for (int pos = 0; pos < size; pos += CHUNK_SIZE)
        {
            byte[] chunk = new byte[System.Math.Min(CHUNK_SIZE, size - pos)];
            System.Array.Copy(data, pos, chunk, 0, chunk.Length);

            packet = CPacket.create((short)PROTOCOL.FILE_SEND_REG);
            packet.push(chunk);
            network_manager.send(packet);
        }

        network_manager.send(CPacket.create((short)PROTOCOL.FILE_SEND_END));
    }

    // 코드로 저장된 파일 불러오기 요청.
    public void FILE_LOAD_BEGIN_SEND(int Sn)
    {
        CPacket packet = CPacket.create((short)PROTOCOL.FILE_LOAD_BEGIN);
        packet.push(Sn);
        network_manager.send(packet);
    }
}
