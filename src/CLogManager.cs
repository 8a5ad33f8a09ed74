/*
 * Writes a message to the Unity log, prefixed by the calling thread's managed ID.
 */
using UnityEngine;
using System.Threading;

public static class CLogManager
{

    public static void log(string format)
    {
        // 쓰레드 아이디를 출력해본다.
        Debug.Log(string.Format("[{0}] {1}", Thread.CurrentThread.ManagedThreadId, format));
    }
}
