// Stand-in for Unity's object model: Object, GameObject, Component, Transform, Behaviour, MonoBehaviour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>A destroyed object compares equal to null and converts to false, as in Unity.</summary>
    public class Object
    {
        public string name;
        internal bool destroyed;

        static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        public static implicit operator bool(Object o) { return Alive(o); }

        public static bool operator ==(Object a, Object b)
        {
            if (!Alive(a) || !Alive(b))
                return !Alive(a) && !Alive(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public override bool Equals(object other) { return other is Object o ? this == o : (other == null && !Alive(this)); }

        public override int GetHashCode() { return base.GetHashCode(); }

        /// <summary>
        /// ToString gives only the name here, while Unity's Object.ToString also appends the type
        /// in brackets.
        /// </summary>
        public override string ToString() { return name; }

        /// <summary>The object goes at the end of the current frame.</summary>
        public static void Destroy(Object obj) { Engine.Destroy(obj); }

        public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original); }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            T clone = Instantiate(original);
            GameObject go = clone as GameObject ?? (clone as Component)?.gameObject;
            if (go != null)
            {
                go.transform.position = position;
                go.transform.rotation = rotation;
            }
            return clone;
        }

        internal Object ShallowCopy() { Object copy = (Object)MemberwiseClone(); copy.destroyed = false; return copy; }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool populated;
        internal bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            var t = new Transform();
            t.gameObject = this;
            components.Add(t);
            Engine.Objects.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }

        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (active == value || destroyed)
                return;
            bool was = activeInHierarchy;
            active = value;
            if (was != activeInHierarchy)
                Engine.Propagate(this, !was);
        }

        public T AddComponent<T>() where T : Component { return (T)Engine.AddComponent(this, typeof(T), false); }

        /// <summary>A populated placeholder answers a T it lacks by adding a populated T (the prefab's content).</summary>
        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T t && !c.destroyed)
                    return t;
            // Unity's GetComponent never adds a component and returns null when none matches; this
            // stub adds one to a populated placeholder.
            if (populated && typeof(Component).IsAssignableFrom(typeof(T)) && !typeof(T).IsAbstract)
                return (T)(object)Engine.AddComponent(this, typeof(T), true);
            return default(T);
        }

        /// <summary>The components this object holds, for the host.</summary>
        public IEnumerable<Component> Components { get { return components.ToArray(); } }
    }

    public class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject { get { return go; } internal set { go = value; name = value.name; } }

        public Transform transform { get { return go.transform; } }

        public T GetComponent<T>() { return go.GetComponent<T>(); }
    }

    public class Transform : Component
    {
        internal Transform parentT;
        internal List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        /// <summary>
        /// position and localPosition are separate stored values here, so setting one, or
        /// reparenting, never changes the other, unlike Unity, which derives each from the other
        /// through the parent chain.
        /// </summary>
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;

        public Transform parent { get { return parentT; } set { SetParent(value); } }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index) { return children[index]; }

        public void SetParent(Transform p)
        {
            bool was = gameObject.activeInHierarchy;
            if (parentT != null)
                parentT.children.Remove(this);
            parentT = p;
            if (p != null)
                p.children.Add(this);
            if (was != gameObject.activeInHierarchy)
                Engine.Propagate(gameObject, !was);
        }

        public void SetAsLastSibling()
        {
            // A root object keeps its order here, while Unity also moves a root object to the end
            // of the scene's root list.
            if (parentT == null)
                return;
            parentT.children.Remove(this);
            parentT.children.Add(this);
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;
        internal bool awakened, onEnabled;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                    return;
                isEnabled = value;
                if (awakened && go.activeInHierarchy && onEnabled != value)
                {
                    onEnabled = value;
                    Engine.Call(this, value ? "OnEnable" : "OnDisable");
                }
            }
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal IEnumerator routine;
        internal string methodName;
        internal bool done;
        internal float resumeAt;
        internal object waitingOn;
        internal int steppedFrame;
    }

    public class MonoBehaviour : Behaviour
    {
        internal List<Coroutine> coroutines = new List<Coroutine>();
        internal bool started;

        public static void print(object message) { Debug.Log(message); }

        /// <summary>Runs the routine at once up to its first yield, then steps it each frame.</summary>
        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine, null); }

        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = Engine.FindMethod(GetType(), methodName);
            return Engine.StartCoroutine(this, (IEnumerator)m.Invoke(this, null), methodName);
        }

        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine c in coroutines)
                if (c.methodName == methodName)
                    c.done = true;
        }

        public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time); }

        public void CancelInvoke(string methodName) { Engine.CancelInvoke(this, methodName); }
    }
}
