// Stand-in for Unity's value types and static services (Vector3, Color, Time, Input, Screen, Application, PlayerPrefs ...).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z); }
    }

    public struct Quaternion
    {
        /// <summary>
        /// Only the Euler vector given to Euler is kept, with no x, y, z, w components and no
        /// rotation maths, unlike Unity's Quaternion.
        /// </summary>
        public Vector3 euler;
        public static Quaternion identity { get { return new Quaternion(); } }
        public static Quaternion Euler(Vector3 euler) { return new Quaternion { euler = euler }; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color blue { get { return new Color(0, 0, 1); } }
        public static Color clear { get { return new Color(0, 0, 0, 0); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
        public static Color green { get { return new Color(0, 1, 0); } }
        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color white { get { return new Color(1, 1, 1); } }
        public static Color yellow { get { return new Color(1, 0.92156863f, 0.015686275f); } }
        /// <summary>
        /// The 0.### format drops trailing zeros, so white prints as RGBA(1, 1, 1, 1), where Unity
        /// prints three decimals for each channel.
        /// </summary>
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "RGBA({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", r, g, b, a); }
    }

    public static class Mathf
    {
        public static float PingPong(float t, float length)
        {
            float m = t % (length * 2f);
            if (m < 0) m += length * 2f;
            return length - Math.Abs(m - length);
        }
        public static float Round(float f) { return (float)Math.Round(f); }
    }

    public static class Random
    {
        /// <summary>An integer from min (inclusive) to max (exclusive); min when max is not above it.</summary>
        public static int Range(int min, int max) { return max <= min ? min : Engine.Random.Next(min, max); }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Output.WriteLine(message); }
        public static void LogError(object message) { Engine.Output.WriteLine("error: " + message); }
    }

    public enum KeyCode { None = 0, Escape = 27 }

    public struct Touch
    {
        public Vector2 position;
    }

    public static class Input
    {
        /// <summary>
        /// Always an empty array, so code that reads touches never sees one, unlike Unity on a
        /// device.
        /// </summary>
        public static Touch[] touches { get { return new Touch[0]; } }
        public static bool anyKeyDown { get { return Engine.KeysDown.Count > 0; } }
        public static bool GetKeyDown(KeyCode key) { return Engine.KeysDown.Contains(key); }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1000;
        public static int height { get; private set; } = 1600;
        /// <summary>
        /// dpi is fixed at 320, and SetResolution ignores fullscreen and only stores the size; the
        /// size starts at 1000 by 1600, where Unity reports the real display.
        /// </summary>
        public static float dpi { get { return 320f; } }
        public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
    }

    public enum RuntimePlatform { Android = 11, IPhonePlayer = 8 }

    public enum SystemLanguage { Japanese = 22, Korean = 23 }

    public static class Application
    {
        public static string persistentDataPath { get { return Engine.DataPath; } }
        /// <summary>
        /// Always reports Android, whatever machine runs the host.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static SystemLanguage systemLanguage { get { return Engine.Language; } }

        [Obsolete("Use SceneManager.LoadScene")]
        public static void LoadLevel(int index) { Engine.RequestScene(index); }

        public static void OpenURL(string url) { Engine.Output.WriteLine("OpenURL: a browser would open " + url); }

        /// <summary>Calls OnApplicationQuit on every component, writes PlayerPrefs, then the host stops.</summary>
        public static void Quit()
        {
            if (Engine.QuitRequested)
                return;
            foreach (MonoBehaviour mb in Engine.LiveBehaviours())
                Engine.Call(mb, "OnApplicationQuit");
            PlayerPrefs.Save();
            Engine.QuitRequested = true;
        }
    }

    public static class Handheld
    {
        public static void Vibrate() { Engine.Output.WriteLine("Vibrate: the device would vibrate"); }
    }

    /// <summary>Kept in PlayerPrefs.txt in persistentDataPath: written by Save(), read back at the next start.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        static string FilePath { get { return Path.Combine(Engine.DataPath, "PlayerPrefs.txt"); } }

        internal static void Load()
        {
            values.Clear();
            if (!File.Exists(FilePath))
                return;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0)
                    values[line.Substring(0, tab)] = line.Substring(tab + 1);
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            string s;
            return values.TryGetValue(key, out s) ? int.Parse(s, CultureInfo.InvariantCulture) : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue)
        {
            string s;
            return values.TryGetValue(key, out s) ? float.Parse(s, CultureInfo.InvariantCulture) : defaultValue;
        }

        public static void SetInt(string key, int value) { values[key] = value.ToString(CultureInfo.InvariantCulture); }

        public static void SetFloat(string key, float value) { values[key] = value.ToString("R", CultureInfo.InvariantCulture); }

        public static void Save()
        {
            var lines = new List<string>();
            foreach (var kv in values)
                lines.Add(kv.Key + "\t" + kv.Value);
            File.WriteAllLines(FilePath, lines);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    /// <summary>Blank placeholder: the art is not here, only its name.</summary>
    public class Sprite : Object { }

    /// <summary>Blank placeholder: the sound is not here, only its name.</summary>
    public class AudioClip : Object { }

    /// <summary>Records what was asked of it: the clip, the volume and how many times it played.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public int playCount { get; private set; }
        public void Play() { playCount++; }
    }

    /// <summary>Records the integers and triggers it was given.</summary>
    public class Animator : Behaviour
    {
        public readonly Dictionary<string, int> integers = new Dictionary<string, int>();
        public readonly List<string> triggers = new List<string>();
        public void SetInteger(string name, int value) { integers[name] = value; }
        public void SetTrigger(string name) { triggers.Add(name); }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>Reports progress; done one frame after the scene load was asked for.</summary>
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
    }
}
