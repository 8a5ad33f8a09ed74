// Stand-in for Unity's player loop and scene loading: lifecycle calls, frames, coroutines, Invoke, Destroy and the
// populating of scene objects that stands in for the scenes' serialized data. The host (play/, tests) drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Elements given to each serialized array or list: enough for every index the game's code uses
        /// (FightClick.ImageList takes stage index x 3 + 2 for 68 stages).</summary>
        public const int ArrayLength = 210;

        public const float FrameSeconds = 1f / 30f;

        public static TextWriter Output = Console.Out;
        public static System.Random Random = new System.Random();
        public static string DataPath = ".";
        public static SystemLanguage Language = SystemLanguage.Korean;
        public static bool QuitRequested;
        public static int CurrentScene = -1;
        public static int FrameCount;

        /// <summary>Builders of the scenes by build index; the host registers them.</summary>
        public static readonly Dictionary<int, Action> Scenes = new Dictionary<int, Action>();

        /// <summary>Exceptions thrown by the game's code inside engine callbacks (Awake, Update, coroutines, Invoke).</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        internal static readonly List<GameObject> Objects = new List<GameObject>();
        internal static HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();
        static HashSet<KeyCode> pendingKeys = new HashSet<KeyCode>();
        static readonly List<Object> toDestroy = new List<Object>();
        static readonly List<(MonoBehaviour mb, string name, float at)> invokes = new List<(MonoBehaviour, string, float)>();
        static readonly Dictionary<Type, Component> sceneObjects = new Dictionary<Type, Component>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static int pendingScene = -1;
        static AsyncOperation pendingOp;
        static int populateDepth;

        /// <summary>A fresh start: the data folder and language are set, PlayerPrefs read back, scene 0 built.</summary>
        public static void Start(string dataPath, SystemLanguage language)
        {
            Unload();
            Directory.CreateDirectory(dataPath);
            DataPath = dataPath;
            Language = language;
            QuitRequested = false;
            FrameCount = 0;
            Time.time = 0;
            Time.timeScale = 1f;
            Errors.Clear();
            KeysDown.Clear();
            pendingKeys.Clear();
            pendingScene = -1;
            PlayerPrefs.Load();
            LoadScene(0);
        }

        /// <summary>The key is down for the next frame.</summary>
        public static void PressKey(KeyCode key) { pendingKeys.Add(key); }

        /// <summary>The current scene's one object of that type, or null.</summary>
        public static Component Find(Type type)
        {
            Component c;
            return sceneObjects.TryGetValue(type, out c) && c ? c : null;
        }

        public static T Find<T>() where T : Component { return (T)Find(typeof(T)); }

        public static IEnumerable<Component> SceneComponents() { return sceneObjects.Values.Where(c => c); }

        /// <summary>One frame: scene load, Start, Update, coroutines, Invoke, then Destroy.</summary>
        public static void Frame()
        {
            FrameCount++;
            if (pendingScene >= 0)
            {
                int n = pendingScene;
                AsyncOperation op = pendingOp;
                pendingScene = -1;
                LoadScene(n);
                op.progress = 1f;
                op.isDone = true;
            }
            KeysDown = pendingKeys;
            pendingKeys = new HashSet<KeyCode>();
            // Every frame advances scaled time by exactly FrameSeconds, so with timeScale 1 thirty
            // frames make one second, unlike Unity, where deltaTime is measured from the real
            // length of the frame.
            Time.deltaTime = FrameSeconds * Time.timeScale;
            Time.time += Time.deltaTime;

            MonoBehaviour[] all = LiveBehaviours().ToArray();
            foreach (MonoBehaviour mb in all)
                if (!mb.started && mb.awakened && Running(mb))
                {
                    mb.started = true;
                    // A Start declared as IEnumerator is invoked like any other method and the
                    // iterator it returns is dropped, so its body never runs, unlike Unity, which
                    // runs such a Start as a coroutine.
                    Call(mb, "Start");
                }
            foreach (MonoBehaviour mb in all)
                if (mb.started && Running(mb))
                    Call(mb, "Update");
            foreach (MonoBehaviour mb in LiveBehaviours().ToArray())
            {
                foreach (Coroutine c in mb.coroutines.ToArray())
                    if (!c.done && c.steppedFrame != FrameCount && Ready(c))
                        Step(c);
                mb.coroutines.RemoveAll(c => c.done);
            }
            foreach (var inv in invokes.ToArray())
                if (inv.at <= Time.time && invokes.Remove(inv) && inv.mb)
                    Call(inv.mb, inv.name);
            foreach (Object o in toDestroy.ToArray())
                DestroyNow(o);
            toDestroy.Clear();
            KeysDown.Clear();
        }

        static bool Running(MonoBehaviour mb) { return mb && mb.enabled && mb.go.activeInHierarchy; }

        internal static IEnumerable<MonoBehaviour> LiveBehaviours()
        {
            foreach (GameObject go in Objects.ToArray())
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour mb && !mb.destroyed)
                        yield return mb;
        }

        internal static AsyncOperation RequestScene(int index)
        {
            pendingScene = index;
            pendingOp = new AsyncOperation { progress = 0.9f };
            return pendingOp;
        }

        static void LoadScene(int index)
        {
            Unload();
            CurrentScene = index;
            Scenes[index]();
        }

        static void Unload()
        {
            // Every object of the old scene goes, unlike Unity, where objects marked with
            // DontDestroyOnLoad survive a scene load.
            foreach (GameObject go in Objects.ToArray())
                if (go.transform.parent == null)
                    DestroyNow(go);
            Objects.Clear();
            sceneObjects.Clear();
            invokes.Clear();
            toDestroy.Clear();
        }

        /// <summary>Builds a scene: one object for each type, populated, the inspector's values set, then activated
        /// in the given order except those that start inactive.</summary>
        public static void BuildScene(IEnumerable<Type> types, ICollection<Type> startInactive, Action inspector = null)
        {
            var list = new List<Component>();
            foreach (Type t in types)
            {
                var go = new GameObject(t.Name) { populated = true, active = false };
                Component c = AddComponent(go, t, false);
                sceneObjects[t] = c;
                list.Add(c);
            }
            foreach (Component c in list)
                Populate(c);
            inspector?.Invoke();
            foreach (Component c in list)
                if (!startInactive.Contains(c.GetType()))
                    c.gameObject.SetActive(true);
        }

        // ---- lifecycle ----

        internal static MethodInfo FindMethod(Type type, string name)
        {
            MethodInfo m;
            if (methods.TryGetValue((type, name), out m))
                return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            methods[(type, name)] = m;
            return m;
        }

        /// <summary>Calls a parameterless method by name if the type has one; an exception is reported, not thrown.</summary>
        internal static void Call(Object target, string name)
        {
            MethodInfo m = FindMethod(target.GetType(), name);
            if (m == null)
                return;
            try
            {
                m.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                Report(target.GetType().Name + "." + name, e.InnerException);
            }
        }

        static void Report(string where, Exception e)
        {
            string at = (e.StackTrace ?? "").Split('\n')[0].Trim();
            // The same message thrown at the same place is added to Errors each time but printed
            // only the first time, unlike Unity's log, which writes out every exception it catches
            // from a callback.
            if (!Errors.Any(x => x.Message == e.Message && (x.StackTrace ?? "").Split('\n')[0].Trim() == at))
                Output.WriteLine("error: " + where + ": " + e.GetType().Name + ": " + e.Message + " " + at);
            Errors.Add(e);
        }

        internal static Component AddComponent(GameObject go, Type type, bool populate)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = go;
            go.components.Add(c);
            if (populate)
                Populate(c);
            if (c is Behaviour b && go.activeInHierarchy)
            {
                b.awakened = true;
                Call(b, "Awake");
                if (b.enabled && go.activeInHierarchy && !b.onEnabled)
                {
                    b.onEnabled = true;
                    Call(b, "OnEnable");
                }
            }
            return c;
        }

        /// <summary>The object became active (Awake once, then OnEnable) or inactive (OnDisable, coroutines stop)
        /// in the hierarchy, with its active children.</summary>
        internal static void Propagate(GameObject go, bool active)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (!(c is Behaviour b) || b.destroyed || go.activeInHierarchy != active)
                    continue;
                if (active)
                {
                    if (!b.awakened)
                    {
                        b.awakened = true;
                        Call(b, "Awake");
                    }
                    if (b.enabled && !b.onEnabled && go.activeInHierarchy)
                    {
                        b.onEnabled = true;
                        Call(b, "OnEnable");
                    }
                }
                else
                {
                    if (b.onEnabled)
                    {
                        b.onEnabled = false;
                        Call(b, "OnDisable");
                    }
                    if (b is MonoBehaviour mb)
                    {
                        foreach (Coroutine co in mb.coroutines)
                            co.done = true;
                        mb.coroutines.Clear();
                    }
                }
            }
            if (go.activeInHierarchy != active)
                return;
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf)
                    Propagate(child.gameObject, active);
        }

        // ---- coroutines and Invoke ----

        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string name)
        {
            var c = new Coroutine { routine = routine, methodName = name };
            if (!mb.go.activeInHierarchy)
            {
                Output.WriteLine("error: coroutine " + name + " of " + mb.GetType().Name + " not started: the object is inactive");
                c.done = true;
                return c;
            }
            mb.coroutines.Add(c);
            Step(c);
            return c;
        }

        static bool Ready(Coroutine c)
        {
            if (c.waitingOn is Coroutine other)
                return other.done;
            if (c.waitingOn is AsyncOperation op)
                return op.isDone;
            return Time.time >= c.resumeAt;
        }

        static void Step(Coroutine c)
        {
            c.steppedFrame = FrameCount;
            try
            {
                if (!c.routine.MoveNext())
                {
                    c.done = true;
                    return;
                }
            }
            catch (Exception e)
            {
                c.done = true;
                Report("coroutine " + c.methodName, e);
                return;
            }
            object y = c.routine.Current;
            // Only Coroutine, AsyncOperation and WaitForSeconds are waited on, and any other
            // yielded value resumes on the next frame, unlike Unity, where WaitUntil and WaitWhile
            // keep waiting on their condition and WaitForEndOfFrame resumes at the end of the same
            // frame.
            c.waitingOn = y is Coroutine || y is AsyncOperation ? y : null;
            c.resumeAt = y is WaitForSeconds w ? Time.time + w.seconds : 0f;
        }

        internal static void AddInvoke(MonoBehaviour mb, string name, float time) { invokes.Add((mb, name, Time.time + time)); }

        internal static void CancelInvoke(MonoBehaviour mb, string name) { invokes.RemoveAll(i => i.mb == mb && i.name == name); }

        // ---- Destroy and Instantiate ----

        internal static void Destroy(Object o)
        {
            if (o && !toDestroy.Contains(o))
                toDestroy.Add(o);
        }

        static void DestroyNow(Object o)
        {
            if (!o)
                return;
            // A Transform passed here falls to the last branch and is only flagged destroyed,
            // unlike Unity, which refuses to destroy a Transform and logs an error.
            if (o is GameObject go)
            {
                if (go.activeInHierarchy)
                    Propagate(go, false);
                DestroyTree(go);
                if (go.transform.parent != null)
                    go.transform.parent.children.Remove(go.transform);
            }
            else if (o is Component c && !(c is Transform))
            {
                if (c is Behaviour b && b.onEnabled)
                {
                    b.onEnabled = false;
                    Call(b, "OnDisable");
                }
                if (c is Behaviour b2 && b2.awakened)
                    Call(b2, "OnDestroy");
                c.destroyed = true;
                c.go.components.Remove(c);
            }
            else
                o.destroyed = true;
        }

        static void DestroyTree(GameObject go)
        {
            foreach (Transform child in go.transform.children.ToArray())
                DestroyTree(child.gameObject);
            foreach (Component c in go.components)
            {
                if (c is Behaviour b && b.awakened && !b.destroyed)
                    Call(b, "OnDestroy");
                c.destroyed = true;
            }
            go.destroyed = true;
            Objects.Remove(go);
        }

        /// <summary>Clones the object, its children and components (fields copied; references into the cloned
        /// hierarchy point at the clones), then wakes it if active.</summary>
        internal static Object Clone(Object original)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(source, map);
            foreach (Object o in map.Values)
                if (o is Component c && !(c is Transform))
                    Remap(c, map);
            if (copy.activeInHierarchy)
                Propagate(copy, true);
            return map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var dst = new GameObject(src.name) { populated = src.populated, active = src.active };
            map[src] = dst;
            map[src.transform] = dst.transform;
            dst.transform.localPosition = src.transform.localPosition;
            dst.transform.localScale = src.transform.localScale;
            dst.transform.position = src.transform.position;
            dst.transform.rotation = src.transform.rotation;
            foreach (Component c in src.components.Skip(1))
            {
                var cc = (Component)c.ShallowCopy();
                cc.go = dst;
                if (cc is Behaviour b)
                    b.awakened = b.onEnabled = false;
                if (cc is MonoBehaviour mb)
                {
                    mb.coroutines = new List<Coroutine>();
                    mb.started = false;
                }
                dst.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in src.transform.children)
            {
                GameObject cd = CloneTree(child.gameObject, map);
                cd.transform.parentT = dst.transform;
                dst.transform.children.Add(cd.transform);
            }
            return dst;
        }

        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            // Only fields holding a single reference or an array are pointed at the clones; a List
            // field is left as it is, unlike Unity's Instantiate, which also redirects references
            // kept in serialized lists.
            foreach (FieldInfo f in GameFields(c.GetType(), false))
            {
                object v = f.GetValue(c);
                Object mapped;
                if (v is Object o && map.TryGetValue(o, out mapped))
                    f.SetValue(c, mapped);
                else if (v is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
                {
                    var na = (Array)a.Clone();
                    for (int i = 0; i < na.Length; i++)
                        if (na.GetValue(i) is Object e && map.TryGetValue(e, out mapped))
                            na.SetValue(mapped, i);
                    f.SetValue(c, na);
                }
            }
        }

        // ---- populating: stands in for the scenes' serialized fields ----

        /// <summary>Instance fields declared below MonoBehaviour; serializedOnly keeps public and [SerializeField] ones.</summary>
        internal static IEnumerable<FieldInfo> GameFields(Type type, bool serializedOnly)
        {
            for (Type t = type; t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!serializedOnly || (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute)) && (f.IsPublic || f.IsDefined(typeof(SerializeField)))))
                        yield return f;
        }

        /// <summary>Each null serialized field of an engine type gets a value: a game MonoBehaviour type the scene's
        /// one object of it; a GameObject a new child named after the field; an engine component a new child holding
        /// it; Sprite and AudioClip a blank placeholder; arrays and lists ArrayLength of these, each component in a
        /// row object of its own.</summary>
        static void Populate(Component c)
        {
            if (populateDepth > 3)
                return;
            populateDepth++;
            try
            {
                foreach (FieldInfo f in GameFields(c.GetType(), true))
                {
                    if (f.GetValue(c) != null)
                        continue;
                    object v = Make(f.FieldType, f.Name, c);
                    if (v != null)
                        f.SetValue(c, v);
                }
            }
            finally
            {
                populateDepth--;
            }
        }

        static object Make(Type type, string name, Component owner)
        {
            Type element = type.IsArray ? type.GetElementType()
                : type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : null;
            if (element == null)
                return MakeOne(type, name, owner, false);
            // Arrays and lists of other element types, such as int or string, stay null here,
            // whereas Unity's serializer gives a serialized array or list that has no data an
            // empty one rather than null.
            if (!typeof(Object).IsAssignableFrom(element))
                return null;
            Array a = Array.CreateInstance(element, ArrayLength);
            for (int i = 0; i < ArrayLength; i++)
                a.SetValue(MakeOne(element, name + "[" + i + "]", owner, true), i);
            return type.IsArray ? a : Activator.CreateInstance(type, a);
        }

        static object MakeOne(Type type, string name, Component owner, bool distinct)
        {
            if (type == typeof(GameObject))
                return NewChild(name, owner);
            if (type == typeof(Sprite) || type == typeof(AudioClip))
            {
                var placeholder = (Object)Activator.CreateInstance(type);
                placeholder.name = name;
                return placeholder;
            }
            if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
                return null;
            if (type.Assembly != typeof(Object).Assembly && !distinct)
                return Find(type);
            // An element of a list sits in an object of its own (a list's row: its button), so its parent is its own.
            GameObject child = NewChild(name, distinct ? NewChild(name, owner).transform : owner);
            return type == typeof(Transform) ? child.transform : AddComponent(child, type, true);
        }

        static GameObject NewChild(string name, Component owner)
        {
            var child = new GameObject(name) { populated = true };
            child.transform.parentT = owner.transform;
            owner.transform.children.Add(child.transform);
            return child;
        }
    }
}
