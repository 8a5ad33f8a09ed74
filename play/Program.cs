/*
 * Drives the game from the console through reflection. Main reads the --data and --lang pairs,
 * starts scene 0 and runs bare frames until scene 1 is current. It then treats each input line as
 * one command for Run. Commands name a scene component by its class name (Scene), optionally with
 * a member (Member). Call, Set and Show reach that component's members, public or not, through the
 * shared Members flags; Convert turns text into values and Describe renders values for Show.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host example: `dotnet run --project play -- [--data DIR] [--lang Korean|Japanese]`. Builds scene 0, runs
/// frames until scene 1 is up, then reads one command a line and runs one frame after each.
/// </summary>
public static class Program
{
    /// <summary>
    /// Includes NonPublic and Static, so commands can reach private fields such as loadingSlider
    /// and private methods.
    /// </summary>
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static int Main(string[] args)
    {
        // Relative to the working directory, not the executable's folder.
        string data = Path.Combine(Directory.GetCurrentDirectory(), "playdata");
        SystemLanguage lang = SystemLanguage.Korean;
        // Arguments are read in pairs: an unknown flag is skipped with its value, and a trailing
        // flag without a value is ignored. Enum.Parse ignores case, so "--lang japanese" works.
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--data")
                data = Path.GetFullPath(args[i + 1]);
            else if (args[i] == "--lang")
                lang = (SystemLanguage)Enum.Parse(typeof(SystemLanguage), args[i + 1], true);
        }
        Console.WriteLine("data folder " + data + ", language " + lang);
        Scenes.Start(data, lang);
        Console.WriteLine("scene 0 is up");
        Show("SceneLoader");
        float shown = -1;
        // shown starts at -1 so the first slider value always prints; with no SceneLoader found,
        // progress is 1 and nothing prints.
        while (Engine.CurrentScene != 1)
        {
            Engine.Frame();
            var loader = Engine.Find<SceneLoader>();
            float progress = loader ? ((Slider)typeof(SceneLoader).GetField("loadingSlider", Members).GetValue(loader)).value : 1f;
            if (progress != shown && loader)
                Console.WriteLine("loadingSlider " + progress.ToString(CultureInfo.InvariantCulture));
            shown = progress;
        }
        Console.WriteLine("scene 1 is up (" + Engine.SceneComponents().Count() + " game objects)");

        string line;
        // Blank lines and lines starting with # are skipped, so a commented script can be piped
        // in.
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#"))
                continue;
            Console.WriteLine("> " + line);
            try
            {
                Run(line);
            }
            catch (Exception e)
            {
                // MethodInfo.Invoke wraps whatever the called method throws in
                // TargetInvocationException, so the inner exception is printed instead; an error
                // never ends the loop.
                if (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                Console.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
            }
            // A frame follows every command, failed ones too, so a command's effects show before
            // the next line is read.
            if (!Engine.QuitRequested)
                Frame();
        }
        Application.Quit();  // the end of input quits as `quit` does (a second Quit does nothing)
        Console.WriteLine("quit");
        return 0;
    }

    static void Frame()
    {
        Engine.Frame();
        // Command frames also wait 2 ms of real time; the loading loop in Main calls Engine.Frame
        // without it.
        Thread.Sleep(2);
    }

    static void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // rest is the text from where the second word starts, searched after the command word, so
        // inner spacing is kept: "show  PlayerData" searches from 4, matches at 6, and rest is
        // "PlayerData".
        string rest = words.Length > 1 ? line.Substring(line.IndexOf(words[1], words[0].Length, StringComparison.Ordinal)) : "";
        // call, set, wait and key read words[1] unchecked; a missing argument throws
        // IndexOutOfRangeException, which Main prints.
        switch (words[0])
        {
            case "open":
            case "close":
                Component c = Scene(rest);
                c.gameObject.SetActive(words[0] == "open");
                Console.WriteLine((words[0] == "open" ? "opened " : "closed ") + rest);
                break;
            case "call":
                Call(words[1], words.Skip(2).ToArray());
                break;
            case "set":
                // The value is rest minus the path, trimmed, so inner spaces survive: "set X.Name
                // Kim Lee" sets "Kim Lee"; with only a path it is "".
                Set(words[1], words.Length > 2 ? rest.Substring(words[1].Length).Trim() : "");
                break;
            case "wait":
                // Seconds round up to whole frames: 0.05 s with a 0.02 s frame would give
                // Ceiling(2.5) = 3 frames.
                int frames = (int)Math.Ceiling(float.Parse(words[1], CultureInfo.InvariantCulture) / Engine.FrameSeconds);
                for (int i = 0; i < frames && !Engine.QuitRequested; i++)
                    Frame();
                Console.WriteLine("waited " + words[1] + " s, game time " + Time.time.ToString("0.0", CultureInfo.InvariantCulture));
                break;
            case "key":
                Engine.PressKey(words[1] == "escape" ? KeyCode.Escape : KeyCode.None);
                Console.WriteLine("pressed " + words[1]);
                break;
            case "show":
                Show(rest);
                break;
            case "quit":
                Application.Quit();
                break;
            default:
                Console.WriteLine("error: unknown command " + words[0]);
                break;
        }
    }

    static Component Scene(string typeName)
    {
        // Matches the runtime class name without its namespace and takes the first match in
        // Engine.SceneComponents order.
        Component c = Engine.SceneComponents().FirstOrDefault(x => x.GetType().Name == typeName);
        if (c == null)
            throw new ArgumentException("no object of type " + typeName + " in the scene");
        return c;
    }

    static (Component, string) Member(string path)
    {
        // Splits at the first dot: "A.B.C" gives type A and member "B.C".
        int dot = path.IndexOf('.');
        if (dot < 0)
            throw new ArgumentException("expected <Type>.<member>, got " + path);
        return (Scene(path.Substring(0, dot)), path.Substring(dot + 1));
    }

    static void Call(string path, string[] args)
    {
        var (c, name) = Member(path);
        // Looks first for a method with as many parameters as arguments, then for one taking a
        // single string. Among equal candidates, the first one reflection returns wins.
        MethodInfo m = c.GetType().GetMethods(Members).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length)
            ?? c.GetType().GetMethods(Members).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == 1 && x.GetParameters()[0].ParameterType == typeof(string));
        if (m == null)
            throw new ArgumentException("no method " + name + " taking " + args.Length + " arguments on " + c.GetType().Name);
        ParameterInfo[] ps = m.GetParameters();
        // The string fallback receives all arguments joined by spaces: "call X.Say hi there"
        // against Say(string) passes "hi there".
        object[] values = ps.Length == 1 && args.Length != 1 ? new object[] { string.Join(" ", args) }
            : ps.Select((p, i) => Convert(args[i], p.ParameterType)).ToArray();
        object result = m.Invoke(c, values);
        Console.WriteLine("called " + path + "(" + string.Join(", ", args) + ")" + (m.ReturnType == typeof(void) ? "" : " -> " + result));
    }

    static void Set(string path, string value)
    {
        var (c, name) = Member(path);
        // "Field[2]" reads element 2 of the field's list; the index text is what follows the
        // bracket, with "]" trimmed.
        int bracket = name.IndexOf('[');
        FieldInfo f = c.GetType().GetField(bracket < 0 ? name : name.Substring(0, bracket), Members);
        if (f == null)
            throw new ArgumentException("no field " + name + " on " + c.GetType().Name);
        object target = f.GetValue(c);
        if (bracket >= 0)
            target = ((IList)target)[int.Parse(name.Substring(bracket + 1).TrimEnd(']'), CultureInfo.InvariantCulture)];
        // UI controls are changed in place rather than the field being replaced: Dropdown takes an
        // option index, Toggle a bool.Parse text, Slider an invariant float.
        if (target is InputField input)
            input.text = value;
        else if (target is Text text)
            text.text = value;
        else if (target is Dropdown dropdown)
            dropdown.value = int.Parse(value, CultureInfo.InvariantCulture);
        else if (target is Toggle toggle)
            toggle.isOn = bool.Parse(value);
        else if (target is Slider slider)
            slider.value = float.Parse(value, CultureInfo.InvariantCulture);
        else
            f.SetValue(c, Convert(value, f.FieldType));
        Console.WriteLine("set " + path + " = " + value);
    }

    static object Convert(string s, Type type)
    {
        // Enums parse by name ignoring case. ChangeType uses the invariant culture, so "1.5" reads
        // the same in any locale.
        if (type.IsEnum)
            return Enum.Parse(type, s, true);
        return System.Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
    }

    /// <summary>Prints the component's fields: texts, active flags, sprites and values, skipping empty ones.</summary>
    static void Show(string typeName)
    {
        Component c = Scene(typeName);
        Console.WriteLine(typeName + (c.gameObject.activeInHierarchy ? " (active)" : " (inactive)"));
        // Sibling components print first, then the fields declared on each class from the concrete
        // one up to, but not including, MonoBehaviour.
        foreach (Component own in c.gameObject.Components)
            if (own != c)
                Print("  (own " + own.GetType().Name + ")", own);
        for (Type t = c.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            foreach (FieldInfo f in t.GetFields(Members | BindingFlags.DeclaredOnly))
            {
                object v = f.GetValue(c);
                // Lists print element by element. The exception is an array of non-Unity-object
                // elements longer than 20, which reaches Describe whole and prints nothing:
                // int[30] is hidden, Text[30] expanded.
                if (v is IList list && !(v is Array a && !a.GetType().GetElementType().IsSubclassOf(typeof(UnityEngine.Object)) && a.Length > 20))
                {
                    for (int i = 0; i < list.Count; i++)
                        Print("  " + f.Name + "[" + i + "]", list[i]);
                }
                else
                    Print("  " + f.Name, v);
                if (v is GameObject g && g)
                    ShowRows("  " + f.Name, g.transform);
            }
    }

    /// <summary>Rows the game added under an object at run time (a list's copies of its prefab): their texts.</summary>
    static void ShowRows(string label, Transform parent)
    {
        for (int i = 0; i < parent.childCount; i++)
            foreach (Component row in parent.GetChild(i).gameObject.Components)
                if (row.GetType().Assembly == typeof(PlayerData).Assembly)
                {
                    var texts = row.GetType().GetFields(Members).Select(f => Describe(f.GetValue(row) as Text)).Where(t => t != null);
                    Console.WriteLine(label + " row " + i + ": " + string.Join(" ", texts));
                }
    }

    static void Print(string label, object v)
    {
        string s = Describe(v);
        if (!string.IsNullOrEmpty(s))
            Console.WriteLine(label + ": " + s);
    }

    static string Describe(object v)
    {
        string off = v is Component oc && oc && !oc.gameObject.activeInHierarchy ? " (inactive)" : "";
        switch (v)
        {
            case null: return null;
            case string s: return s.Length == 0 ? null : "\"" + s + "\"";
            case Text t: return string.IsNullOrEmpty(t.text) ? null : "\"" + t.text + "\"" + off;
            case InputField i: return string.IsNullOrEmpty(i.text) ? null : "\"" + i.text + "\"" + off;
            case Image i: return i.sprite == null || i.sprite.name == null ? null : "sprite " + i.sprite.name + off;
            case Slider s: return "slider " + s.value.ToString(CultureInfo.InvariantCulture) + "/" + s.maxValue.ToString(CultureInfo.InvariantCulture) + off;
            case Toggle t: return t.isOn ? "on" + off : null;
            case Dropdown d: return "dropdown " + d.value + " \"" + d.captionText.text + "\"" + off;
            case Scrollbar s: return "scrollbar " + s.value.ToString(CultureInfo.InvariantCulture) + off;
            // Inactive objects and other Unity objects give null, so Print hides them.
            case GameObject g: return g.activeInHierarchy ? "active" : null;
            case UnityEngine.Object _: return null;
            case float f: return f.ToString(CultureInfo.InvariantCulture);
            // IFormattable covers ints, enums and doubles, which format with the current culture,
            // unlike floats above.
            case IFormattable _: case bool _: return v.ToString();
            default: return null;
        }
    }
}
