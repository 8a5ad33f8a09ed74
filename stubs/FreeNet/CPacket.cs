// Stands in for the FreeNet network library: its CPacket, and the framing of a packet on a TCP stream.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace FreeNet
{
    // 패킷 하나의 본문: 2바이트 프로토콜 id, 그 뒤에 필드 (리틀 엔디언).
    // 프레임: 2바이트 본문 길이, 그 뒤에 본문.
    public class CPacket
    {
        const int BODY_SIZE = 1024;
        const int HEADER_SIZE = 2;

        byte[] buffer = new byte[BODY_SIZE];
        // 쓴 바이트 수.
        int size = 0;
        // 읽은 위치.
        int position = 0;

        public static CPacket create(short protocol_id)
        {
            CPacket packet = new CPacket();
            BinaryPrimitives.WriteInt16LittleEndian(packet.buffer, protocol_id);
            packet.size = 2;
            return packet;
        }

        public void push(byte data)
        {
            buffer[size] = data;
            size += 1;
        }

        public void push(int data)
        {
            BinaryPrimitives.WriteInt32LittleEndian(buffer.AsSpan(size), data);
            size += 4;
        }

        public void push(float data)
        {
            BinaryPrimitives.WriteSingleLittleEndian(buffer.AsSpan(size), data);
            size += 4;
        }

        // 문자열: 2바이트 바이트 수, 그 뒤에 UTF-8.
        public void push(string data)
        {
            int count = Encoding.UTF8.GetBytes(data, 0, data.Length, buffer, size + 2);
            BinaryPrimitives.WriteInt16LittleEndian(buffer.AsSpan(size), (short)count);
            size += 2 + count;
        }

        // 길이 없이 바이트 그대로 (파일 조각).
        public void push(byte[] data)
        {
            Array.Copy(data, 0, buffer, size, data.Length);
            size += data.Length;
        }

        public short pop_protocol_id()
        {
            short data = BinaryPrimitives.ReadInt16LittleEndian(buffer.AsSpan(position));
            position += 2;
            return data;
        }

        public int pop_int32()
        {
            int data = BinaryPrimitives.ReadInt32LittleEndian(buffer.AsSpan(position));
            position += 4;
            return data;
        }

        public float pop_float()
        {
            float data = BinaryPrimitives.ReadSingleLittleEndian(buffer.AsSpan(position));
            position += 4;
            return data;
        }

        public string pop_string()
        {
            int count = BinaryPrimitives.ReadInt16LittleEndian(buffer.AsSpan(position));
            string data = Encoding.UTF8.GetString(buffer, position + 2, count);
            position += 2 + count;
            return data;
        }

        // 바이트 그대로 최대 count개, 본문이 먼저 끝나면 그만큼만.
        public byte[] Pop_ByteArr(int count)
        {
            count = Math.Min(count, size - position);
            byte[] data = new byte[count];
            Array.Copy(buffer, position, data, 0, count);
            position += count;
            return data;
        }

        // 프레임 하나를 스트림에 쓴다.
        public static void write(Stream stream, CPacket packet)
        {
            byte[] frame = new byte[HEADER_SIZE + packet.size];
            BinaryPrimitives.WriteInt16LittleEndian(frame, (short)packet.size);
            Array.Copy(packet.buffer, 0, frame, HEADER_SIZE, packet.size);
            stream.Write(frame, 0, frame.Length);
        }

        // 다음 프레임을 읽는다. 스트림이 끝나면 null.
        public static CPacket read(Stream stream)
        {
            byte[] header = new byte[HEADER_SIZE];
            if (stream.ReadAtLeast(header, HEADER_SIZE, false) < HEADER_SIZE)
            {
                return null;
            }

            CPacket packet = new CPacket();
            packet.size = BinaryPrimitives.ReadInt16LittleEndian(header);
            if (stream.ReadAtLeast(packet.buffer.AsSpan(0, packet.size), packet.size, false) < packet.size)
            {
                return null;
            }
            return packet;
        }
    }
}
