// Stand-in for Unity's object model and player loop (UnityEngine.Object, GameObject, Component,
// Behaviour, MonoBehaviour, Transform): the plain real thing, run frame by frame by Host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string _name = "";
        public virtual string name { get => _name; set => _name = value; }

        static bool IsNull(Object o) => o is null || o.destroyed;
        public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);
        public override bool Equals(object o) => o is Object u ? this == u : IsNull(this) && o is null;
        public override int GetHashCode() => base.GetHashCode();

        public static void Destroy(Object obj, float t = 0) { if (!IsNull(obj)) Runtime.destroyQueue.Add((obj, Time.time + t)); }
        public static void DontDestroyOnLoad(Object obj)
        {
            var go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keep = true;
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            // Clone copies each component with a shallow member copy and then remaps references to
            // objects inside the copied tree. Lists, arrays and other non-Object reference fields
            // therefore stay shared with the original. Unity's Instantiate copies only serialized
            // fields and gives the copy its own lists and arrays.
            var copy = (T)Runtime.Clone(original);
            var t = copy is GameObject g ? g.transform : ((Component)(Object)copy).transform;
            t.position = position;
            t.rotation = rotation;
            return copy;
        }

        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
        public static Object FindObjectOfType(Type type) => FindObjectsOfType(type).FirstOrDefault();
        public static Object[] FindObjectsOfType(Type type) =>
            Runtime.objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components)
                .Where(c => type.IsInstanceOfType(c) && (!(c is Behaviour b) || b.enabled)).Cast<Object>().ToArray();

        internal Object ShallowCopy() => (Object)MemberwiseClone();
    }

    public enum Space { World, Self }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true, keep;
        public Transform transform { get; private set; }
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.gameObject = this;
            this.components.Add(transform);
            Runtime.objects.Add(this);
            foreach (var t in components.Where(t => t != typeof(RectTransform))) AddComponent(t);
        }

        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            // Unity throws a MissingReferenceException when code uses a destroyed GameObject. This
            // stub returns here without doing anything.
            if (active == value || destroyed) return;
            bool was = activeInHierarchy;
            active = value;
            if (was != activeInHierarchy) Runtime.ActiveChanged(this, !was);
        }
        public void SetActiveRecursively(bool value)
        {
            foreach (Transform c in transform) c.gameObject.SetActiveRecursively(value);
            SetActive(value);
        }
        public bool CompareTag(string t) => tag == t;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            // A TextMesh requires a MeshRenderer, which Unity adds with it.
            if (c is TextMesh && GetComponent<Renderer>() == null) AddComponent<MeshRenderer>();
            components.Add(c);
            if (c is MonoBehaviour m && activeInHierarchy) Runtime.Wake(m);
            return c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public T GetComponentInChildren<T>(bool includeInactive = false) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var list = new List<T>();
            void Walk(GameObject g)
            {
                if (!includeInactive && !g.activeInHierarchy) return;
                list.AddRange(g.components.OfType<T>());
                foreach (Transform c in g.transform) Walk(c.gameObject);
            }
            Walk(this);
            return list.ToArray();
        }

        public static GameObject Find(string name)
        {
            var parts = name.Trim('/').Split('/');
            foreach (var g in Runtime.objects.Where(g => g.activeInHierarchy && g.name == parts[0]))
            {
                var t = parts.Length == 1 ? g.transform : g.transform.Find(string.Join("/", parts.Skip(1)));
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }
        public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
        public static GameObject[] FindGameObjectsWithTag(string tag) => Runtime.objects.Where(g => g.activeInHierarchy && g.tag == tag).ToArray();

        public void SendMessage(string methodName, object value = null)
        {
            if (!activeInHierarchy) return;
            // By default Unity requires a receiver and logs an error when no component has the
            // method. This stub does nothing in that case, because Runtime.Call returns when it
            // finds no method.
            foreach (var m in components.OfType<MonoBehaviour>().ToArray()) Runtime.Call(m, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public virtual Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public bool CompareTag(string t) => gameObject.tag == t;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
        public T GetComponentInChildren<T>(bool includeInactive = false) => gameObject.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => gameObject.GetComponentsInChildren<T>(includeInactive);
    }

    public class Behaviour : Component
    {
        bool _enabled = true;
        public bool enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (this is MonoBehaviour m && gameObject.activeInHierarchy && m.awoken) Runtime.Call(m, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal MonoBehaviour owner;
        internal Func<bool> ready = () => true;
        internal bool done;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public static void print(object message) => Debug.Log(message);

        public void Invoke(string methodName, float time) => Runtime.invokes.Add(new Runtime.Pending { owner = this, method = methodName, due = Time.time + time, rate = -1 });
        public void InvokeRepeating(string methodName, float time, float repeatRate) => Runtime.invokes.Add(new Runtime.Pending { owner = this, method = methodName, due = Time.time + time, rate = repeatRate });
        public void CancelInvoke() => Runtime.invokes.RemoveAll(p => p.owner == (object)this);
        public void CancelInvoke(string methodName) => Runtime.invokes.RemoveAll(p => p.owner == (object)this && p.method == methodName);
        public bool IsInvoking(string methodName) => Runtime.invokes.Exists(p => p.owner == (object)this && p.method == methodName);

        /// <summary>
        /// Unity refuses to start a coroutine on an inactive GameObject and logs an error. This
        /// stub runs the routine to its first yield anyway. RunDue then skips it for as long as the
        /// object stays inactive.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { routine = routine, owner = this };
            Runtime.Step(c);
            if (!c.done) Runtime.coroutines.Add(c);
            return c;
        }
    }

    public class YieldInstruction { }
    public class WaitForSeconds : YieldInstruction { internal float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
    public class WaitForSecondsRealtime : YieldInstruction { internal float seconds; public WaitForSecondsRealtime(float time) { seconds = time; } }

    public class Transform : Component, IEnumerable
    {
        Transform _parent;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public override Transform transform => this;
        public Transform parent { get => _parent; set => SetParent(value); }
        public Transform root => _parent == null ? this : _parent.root;
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

        public void SetParent(Transform p, bool worldPositionStays = true)
        {
            if (p == _parent) return;
            Vector3 pos = position; Quaternion rot = rotation;
            bool was = gameObject.activeInHierarchy;
            _parent?.children.Remove(this);
            _parent = p;
            p?.children.Add(this);
            // When worldPositionStays is true, Unity also changes localScale so the world scale
            // stays the same. This stub keeps only position and rotation, so a child moved under a
            // scaled parent changes its world size.
            if (worldPositionStays) { position = pos; rotation = rot; }
            if (was != gameObject.activeInHierarchy) Runtime.ActiveChanged(gameObject, !was);
        }

        public Transform Find(string n)
        {
            Transform t = this;
            foreach (var part in n.Split('/'))
            {
                t = t.children.FirstOrDefault(c => c.gameObject.name == part);
                if (t == null) return null;
            }
            return t;
        }

        public Vector3 position
        {
            get => _parent == null ? localPosition : _parent.TransformPoint(localPosition);
            set => localPosition = _parent == null ? value : _parent.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => _parent == null ? localRotation : _parent.rotation * localRotation;
            set => localRotation = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value;
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
        public Vector3 lossyScale => _parent == null ? localScale : Vector3.Scale(_parent.lossyScale, localScale);
        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 up => rotation * Vector3.up;

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 local = localPosition + localRotation * Vector3.Scale(localScale, p);
            return _parent == null ? local : _parent.TransformPoint(local);
        }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (_parent != null) p = _parent.InverseTransformPoint(p);
            Vector3 v = Quaternion.Inverse(localRotation) * (p - localPosition);
            return new Vector3(v.x / localScale.x, v.y / localScale.y, v.z / localScale.z);
        }
        public Vector3 TransformDirection(Vector3 d) => rotation * d;

        public void Translate(Vector3 t, Space relativeTo = Space.Self) => position += relativeTo == Space.World ? t : TransformDirection(t);
        public void Translate(float x, float y, float z, Space relativeTo = Space.Self) => Translate(new Vector3(x, y, z), relativeTo);
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            var q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }
        public void LookAt(Vector3 target) => rotation = Quaternion.LookRotation(target - position);
        public void LookAt(Transform target) => LookAt(target.position);
    }

    public class RectTransform : Transform
    {
        /// <summary>
        /// This stub ignores anchors and pivot: anchoredPosition is just localPosition's x and y,
        /// with z left untouched. Unity measures anchoredPosition from the anchor reference point.
        /// </summary>
        public Vector2 anchoredPosition { get => localPosition; set => localPosition = new Vector3(value.x, value.y, localPosition.z); }
    }

    /// <summary>The player loop: objects, lifecycle messages, invokes, coroutines, deferred destroys.</summary>
    internal static class Runtime
    {
        internal class Pending { public MonoBehaviour owner; public string method; public float due, rate; }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(Object obj, float due)> destroyQueue = new List<(Object, float)>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static bool loading;
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        static MethodInfo Find(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var m)) return m;
            for (var t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderByDescending(x => x.GetParameters().Length).FirstOrDefault();
            return methods[(type, name)] = m;
        }

        /// <summary>Calls a message by name whatever its access; a script's exception is logged.</summary>
        internal static void Call(MonoBehaviour target, string name, object arg = null)
        {
            var m = Find(target.GetType(), name);
            if (m == null || target.destroyed) return;
            try
            {
                m.Invoke(target, m.GetParameters().Length == 1 ? new[] { arg } : null);
            }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); }
            catch (ArgumentException ex) { Debug.LogException(ex); }
        }

        internal static void Wake(MonoBehaviour m)
        {
            if (loading) return;
            if (!m.awoken) { m.awoken = true; Call(m, "Awake"); }
            if (m.enabled && m.gameObject.activeInHierarchy && !m.destroyed) Call(m, "OnEnable");
        }

        static IEnumerable<GameObject> Tree(GameObject g) => new[] { g }.Concat(g.transform.children.ToList().Where(c => c.gameObject.active).SelectMany(c => Tree(c.gameObject)));

        internal static void ActiveChanged(GameObject g, bool nowActive)
        {
            if (loading) return;
            foreach (var o in Tree(g).ToList())
                foreach (var m in o.components.OfType<MonoBehaviour>().ToList())
                {
                    if (nowActive) Wake(m);
                    else if (m.enabled && m.awoken) { Call(m, "OnDisable"); coroutines.RemoveAll(c => c.owner == (object)m); }
                }
        }

        /// <summary>Wakes everything active that a scene build left asleep.</summary>
        internal static void WakeAll()
        {
            foreach (var g in objects.Where(g => g.activeInHierarchy).ToList())
                foreach (var m in g.components.OfType<MonoBehaviour>().Where(m => !m.awoken).ToList()) Wake(m);
        }

        internal static Object Clone(Object original)
        {
            var map = new Dictionary<Object, Object>();
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            bool old = loading;
            loading = true;
            GameObject copy = CopyTree(source, map);
            copy.name = source.name + "(Clone)";
            foreach (var c in map.Values.OfType<Component>().Where(c => !(c is Transform)))
                for (var t = c.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (f.GetValue(c) is Object o && map.TryGetValue(o, out var mapped)) f.SetValue(c, mapped);
            loading = old;
            if (copy.activeInHierarchy) ActiveChanged(copy, true);
            return map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var g = new GameObject(source.name) { tag = source.tag, layer = source.layer, active = source.active };
            map[source] = g;
            map[source.transform] = g.transform;
            g.transform.localPosition = source.transform.localPosition;
            g.transform.localRotation = source.transform.localRotation;
            g.transform.localScale = source.transform.localScale;
            foreach (var c in source.components.Where(c => !(c is Transform)))
            {
                var cc = (Component)c.ShallowCopy();
                cc.gameObject = g;
                if (cc is MonoBehaviour m) { m.awoken = false; m.started = false; }
                g.components.Add(cc);
                map[c] = cc;
            }
            foreach (var child in source.transform.children)
                CopyTree(child.gameObject, map).transform.SetParent(g.transform, false);
            return g;
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject g)
            {
                foreach (var c in g.transform.children.ToList()) DestroyNow(c.gameObject);
                foreach (var c in g.components.ToList()) DestroyNow(c);
                g.transform.SetParent(null, false);
                objects.Remove(g);
                g.destroyed = true;
            }
            else if (obj is Component c)
            {
                if (c is Transform) return;
                if (c is MonoBehaviour m && m.awoken)
                {
                    if (m.enabled && m.gameObject.activeInHierarchy) Call(m, "OnDisable");
                    Call(m, "OnDestroy");
                }
                c.gameObject.components.Remove(c);
                invokes.RemoveAll(p => p.owner == (object)c);
                coroutines.RemoveAll(p => p.owner == (object)c);
                c.destroyed = true;
            }
            else obj.destroyed = true;
        }

        internal static MonoBehaviour[] Live() => objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(m => m.enabled).ToArray();
        static bool Alive(MonoBehaviour m) => !m.destroyed && m.enabled && m.gameObject.activeInHierarchy;

        internal static void Broadcast(string message)
        {
            foreach (var m in Live())
                if (Alive(m))
                {
                    if (!m.started) { m.started = true; Call(m, "Start"); }
                    if (message != null && Alive(m)) Call(m, message);
                }
        }

        /// <summary>Runs a coroutine to its next yield and records what it waits for.</summary>
        internal static void Step(Coroutine c)
        {
            try
            {
                if (!c.routine.MoveNext()) { c.done = true; return; }
            }
            catch (Exception ex) { Debug.LogException(ex); c.done = true; return; }
            object y = c.routine.Current;
            if (y is IEnumerator e) y = c.owner.StartCoroutine(e);
            float time = Time.time, real = Time.realtimeSinceStartup;
            c.ready = y is WaitForSeconds w ? () => Time.time + 1e-5f >= time + w.seconds
                : y is WaitForSecondsRealtime r ? () => Time.realtimeSinceStartup + 1e-5f >= real + r.seconds
                : y is Coroutine inner ? () => inner.done : (Func<bool>)(() => true);
        }

        internal static void RunDue()
        {
            foreach (var p in invokes.Where(p => p.due <= Time.time + 1e-5f).ToList())
            {
                if (!invokes.Contains(p)) continue;
                if (p.rate > 0) p.due += p.rate; else invokes.Remove(p);
                Call(p.owner, p.method);
            }
            foreach (var c in coroutines.ToList())
            {
                if (c.done || c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) continue;
                if (c.ready()) Step(c);
            }
            coroutines.RemoveAll(c => c.done || c.owner.destroyed);
        }

        internal static void RunDestroys()
        {
            foreach (var d in destroyQueue.Where(d => d.due <= Time.time + 1e-5f).ToList())
            {
                destroyQueue.Remove(d);
                DestroyNow(d.obj);
            }
        }
    }
}
