using System;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

// The engine and the game keep static state, as one process of the game does: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game the way play does and runs its frames.</summary>
public static class GameHost
{
    public static string NewDataDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>A new start with that data folder: scene 0, then frames until scene 1 is up.</summary>
    public static string Start(string dir = null, SystemLanguage language = SystemLanguage.Korean)
    {
        dir = dir ?? NewDataDir();
        Scenes.Start(dir, language);
        for (int i = 0; i < 300 && Engine.CurrentScene != 1; i++)
            Engine.Frame();
        Assert.Equal(1, Engine.CurrentScene);
        return dir;
    }

    public static T Get<T>() where T : Component { return Engine.Find<T>(); }

    public static CharacterInfo Save { get { return XmlDataManager.inst().GetChar(); } }

    public static void Open<T>() where T : Component { Get<T>().gameObject.SetActive(true); }

    public static void Frames(int n)
    {
        for (int i = 0; i < n; i++)
            Engine.Frame();
    }

    /// <summary>Runs frames for that much game time at the current time scale.</summary>
    public static void Wait(float seconds)
    {
        float end = Time.time + seconds;
        while (Time.time < end)
            Engine.Frame();
    }

    /// <summary>Runs frames, with a short real pause each, until the condition holds (network replies).</summary>
    public static void Until(Func<bool> condition, int maxFrames = 600)
    {
        for (int i = 0; i < maxFrames && !condition(); i++)
        {
            Engine.Frame();
            Thread.Sleep(5);
        }
        Assert.True(condition());
    }

    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Field<T>(object target, string name) { return (T)target.GetType().GetField(name, Any).GetValue(target); }

    public static void SetField(object target, string name, object value) { target.GetType().GetField(name, Any).SetValue(target, value); }

    public static object Call(object target, string name, params object[] args) { return target.GetType().GetMethod(name, Any).Invoke(target, args); }
}
