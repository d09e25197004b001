// Stand-in for Unity's player loop, and the small host API that takes the editor's and the
// player's part: scene builders by name, loading a scene, running one frame, the next frame's input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object target, float time)> destroyQueue = new List<(Object, float)>();
        static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static int holdAwake;
        static string pendingScene;
        static AsyncOperation pendingOperation;
        internal static int frame;
        internal static MonoBehaviour calling;
        internal static readonly List<(string name, string text)> guiLabels = new List<(string, string)>();

        /// <summary>The scene that is loaded now.</summary>
        public static string SceneName { get; private set; } = "";
        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }
        /// <summary>The labels that OnGUI drew in the last frame, with the object that drew each.</summary>
        public static IReadOnlyList<(string name, string text)> GuiLabels => guiLabels;

        public static void RegisterScene(string name, Action builder) => builders[name] = builder;

        /// <summary>Loads a scene now: every object not kept with DontDestroyOnLoad is destroyed, then
        /// the scene's builder runs; the new objects wake once the builder has set their fields.</summary>
        public static void LoadScene(string name)
        {
            foreach (var g in objects.ToList())
                if (g.transform.parent == null) DestroyNow(g);
            SceneName = name;
            if (builders.TryGetValue(name, out var build)) Hold(build);
            else Debug.Log("Scene '" + name + "' has no builder yet: it loads empty.");
        }

        /// <summary>Runs the action with Awake and OnEnable held back until it ends, as when Unity
        /// loads a scene whose fields the editor has set.</summary>
        public static void Hold(Action action)
        {
            holdAwake++;
            try { action(); }
            finally { if (--holdAwake == 0) WakePending(); }
        }

        /// <summary>Builds an object tree that stands for a prefab asset: it is in no scene, never
        /// wakes, and Instantiate copies it.</summary>
        public static GameObject Prefab(Func<GameObject> build)
        {
            GameObject g = null;
            holdAwake++;
            try { g = build(); g.asset = true; }
            finally
            {
                if (g != null)
                {
                    var tree = g.GetComponentsInChildren<Transform>(true).Select(t => t.gameObject).ToList();
                    objects.RemoveAll(tree.Contains);
                    pendingAwake.RemoveAll(m => tree.Contains(m.gameObject));
                }
                if (--holdAwake == 0) WakePending();
            }
            return g;
        }

        /// <summary>Sets the input of the next frame: keys (and KeyCode.Mouse0.. for mouse buttons)
        /// pressed in it, keys held, axes.</summary>
        public static void SetInput(IEnumerable<KeyCode> down = null, IEnumerable<KeyCode> held = null, IDictionary<string, float> axes = null)
        {
            Input.next = new Input.State(down, held, axes);
        }

        /// <summary>Runs one frame of dt seconds of real time (scaled by Time.timeScale for game time).</summary>
        public static void Frame(float dt)
        {
            frame++;
            Input.Advance();
            Time.Advance(dt);
            foreach (var b in Live<MonoBehaviour>()) if (!b.started && b.isActiveAndEnabled) { b.started = true; Call(b, "Start"); }
            Time.inFixed = true;
            // FixedUpdate runs exactly once each frame, whatever dt and Time.fixedDeltaTime are.
            // Unity runs it as many times as the fixed step fits into the elapsed time, and
            // possibly not at all.
            foreach (var b in Live<MonoBehaviour>()) Call(b, "FixedUpdate");
            Time.inFixed = false;
            // Physics is given this frame's scaled deltaTime rather than Unity's fixed step of
            // Time.fixedDeltaTime.
            Physics.Step(Time.deltaTime);
            foreach (var b in Live<MonoBehaviour>()) if (b.started) Call(b, "Update");
            RunCoroutines();
            foreach (var agent in Live<AI.NavMeshAgent>()) agent.Walk(Time.deltaTime);
            foreach (var animator in Live<Animator>())
            {
                animator.Advance();
                foreach (var b in animator.GetComponents<MonoBehaviour>().Where(b => b.started && b.enabled))
                {
                    Call(b, "OnAnimatorMove");
                    // OnAnimatorIK gets layer 0 once a frame for every started, enabled behaviour.
                    // Unity calls it only for layers that have an IK pass turned on, once for each
                    // such layer.
                    Call(b, "OnAnimatorIK", 0);
                }
            }
            foreach (var b in Live<MonoBehaviour>()) if (b.started) Call(b, "LateUpdate");
            guiLabels.Clear();
            // OnGUI runs once a frame here, unlike Unity, which calls it once for each GUI event,
            // so several times a frame.
            foreach (var b in Live<MonoBehaviour>()) if (b.started) Call(b, "OnGUI");
            EndOfFrame();
        }

        /// <summary>Ends the game as Unity does on quit: PlayerPrefs are saved.</summary>
        public static void Quit() => PlayerPrefs.Save();

        /// <summary>Every object, active or not.</summary>
        public static IEnumerable<GameObject> AllObjects() => objects.Where(g => !g.destroyed).ToList();

        /// <summary>Forgets every object and coroutine, for a fresh start in the same process.</summary>
        public static void Reset()
        {
            foreach (var g in objects.ToList()) if (g.transform.parent == null) DestroyNow(g);
            objects.Clear(); coroutines.Clear(); destroyQueue.Clear(); pendingAwake.Clear();
            pendingScene = null; pendingOperation = null; SceneName = ""; QuitRequested = false;
            Time.Reset(); Input.next = new Input.State(null, null, null); Input.Advance();
            PlayerPrefs.Reload();
        }

        internal static string PathOf(GameObject g) => g.transform.parent == null ? g.name : PathOf(g.transform.parent.gameObject) + "/" + g.name;

        internal static void RequestScene(string name, AsyncOperation op)
        {
            pendingScene = name;
            pendingOperation = op;
        }

        static void EndOfFrame()
        {
            foreach (var d in destroyQueue.ToList())
                if (d.time <= Time.time) { destroyQueue.Remove(d); DestroyNow(d.target); }
            objects.RemoveAll(g => g.destroyed);
            if (pendingScene != null)
            {
                var name = pendingScene; var op = pendingOperation;
                pendingScene = null; pendingOperation = null;
                // A scene requested with LoadLevelAsync loads here all at once at the end of the
                // frame. Its AsyncOperation goes straight from 0 to 1 progress, unlike Unity,
                // which loads it in the background over several frames.
                LoadScene(name);
                op?.Finish();
                objects.RemoveAll(g => g.destroyed);
            }
        }

        static List<T> Live<T>() where T : Behaviour =>
            objects.Where(g => !g.destroyed && g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).Where(b => b.enabled).ToList();

        // ---- lifecycle ----
        internal static void Register(GameObject g) => objects.Add(g);

        internal static void ComponentAdded(Component c)
        {
            if (c is MonoBehaviour m && c.gameObject.activeInHierarchy) Wake(m);
        }

        static void Wake(MonoBehaviour m)
        {
            if (holdAwake > 0) { if (!pendingAwake.Contains(m)) pendingAwake.Add(m); return; }
            if (m.destroyed || !m.gameObject.activeInHierarchy) return;
            if (!m.awoken) { m.awoken = true; Call(m, "Awake"); }
            if (m.enabled && !m.destroyed && m.gameObject.activeInHierarchy) Call(m, "OnEnable");
        }

        static void WakePending()
        {
            var list = pendingAwake.ToList();
            pendingAwake.Clear();
            foreach (var m in list) if (!m.destroyed && m.gameObject.activeInHierarchy && !m.awoken) { m.awoken = true; Call(m, "Awake"); }
            foreach (var m in list) if (!m.destroyed && m.enabled && m.gameObject.activeInHierarchy) Call(m, "OnEnable");
        }

        internal static void ActiveChanged(GameObject g, bool active)
        {
            var behaviours = g.GetComponentsInChildren<MonoBehaviour>(true)
                .Where(m => m.gameObject.activeInHierarchy == active).ToList();
            foreach (var m in behaviours)
            {
                if (active) Wake(m);
                else
                {
                    if (m.enabled && m.awoken) Call(m, "OnDisable");
                    StopAllCoroutines(m);
                }
            }
        }

        internal static void EnabledChanged(Behaviour b, bool enabled)
        {
            if (!(b is MonoBehaviour m) || !b.gameObject.activeInHierarchy) return;
            if (enabled) Wake(m); else if (m.awoken) Call(m, "OnDisable");
        }

        internal static void Destroy(Object obj, float t)
        {
            if (!obj) return;
            destroyQueue.Add((obj, Time.time + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if (!obj) return;
            if (obj is GameObject g)
            {
                foreach (Transform child in g.transform) DestroyNow(child.gameObject);
                foreach (var c in g.components.ToList()) DestroyComponent(c);
                g.transform.parent?.children.Remove(g.transform);
                g.destroyed = true;
            }
            else if (obj is Transform tr) DestroyNow(tr.gameObject);
            else if (obj is Component c) { DestroyComponent(c); c.gameObject.components.Remove(c); }
            else obj.destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c is MonoBehaviour m)
            {
                if (m.awoken && m.enabled && m.gameObject.activeInHierarchy) Call(m, "OnDisable");
                if (m.awoken) Call(m, "OnDestroy");
                StopAllCoroutines(m);
            }
            c.destroyed = true;
        }

        // ---- messages ----
        internal static MethodInfo Method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var mi)) return mi;
            for (var t = type; t != null && mi == null; t = t.BaseType)
                mi = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
            return methods[(type, name)] = mi;
        }

        /// <summary>Calls a message by name on one behaviour; a message written as IEnumerator starts
        /// as a coroutine.</summary>
        internal static bool Call(MonoBehaviour m, string name, object arg = null)
        {
            var mi = Method(m.GetType(), name);
            if (mi == null) return false;
            var args = mi.GetParameters().Length == 0 ? null : new[] { arg };
            object result;
            var caller = calling;
            calling = m;
            try { result = mi.Invoke(m, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return true; }
            finally { calling = caller; }
            if (result is IEnumerator routine) StartCoroutine(m, routine);
            return true;
        }

        internal static void Send(GameObject g, string name, object arg, SendMessageOptions options)
        {
            bool any = false;
            foreach (var m in g.components.OfType<MonoBehaviour>().ToList()) any |= Call(m, name, arg);
            if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + name + " has no receiver!");
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (owner.destroyed) throw new MissingReferenceException("The object of type '" + owner.GetType().Name + "' has been destroyed but you are still trying to access it.");
            var co = new Coroutine(owner, routine);
            if (!owner.gameObject.activeInHierarchy) { Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!"); co.done = true; return co; }
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutine(Coroutine co) { if (co != null) { co.done = true; coroutines.Remove(co); } }
        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine) =>
            coroutines.Where(c => c.owner == owner && c.stack.Contains(routine)).ToList().ForEach(StopCoroutine);
        internal static void StopAllCoroutines(MonoBehaviour owner) =>
            coroutines.Where(c => ReferenceEquals(c.owner, owner)).ToList().ForEach(StopCoroutine);

        static void RunCoroutines()
        {
            foreach (var co in coroutines.ToList())
            {
                if (co.done) continue;
                if (!co.owner || !co.owner.gameObject.activeInHierarchy) { StopCoroutine(co); continue; }
                if (Ready(co)) Step(co);
            }
        }

        static bool Ready(Coroutine co)
        {
            switch (co.waitingFor)
            {
                case WaitForSeconds w: return Time.time >= co.resumeAt && frame > co.yieldFrame;
                case AsyncOperation a: return a.isDone;
                case Coroutine other: return other.done;
                default: return frame > co.yieldFrame;
            }
        }

        static void Step(Coroutine co)
        {
            while (co.stack.Count > 0)
            {
                var top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); more = false; co.stack.Clear(); break; }
                if (co.done) return;
                if (!more) { co.stack.Pop(); continue; }
                var y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                co.waitingFor = y;
                co.yieldFrame = frame;
                if (y is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
                return;
            }
            co.done = true;
            coroutines.Remove(co);
        }

        // ---- Instantiate ----
        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation, Transform parent)
        {
            GameObject source = original is Component c ? c.gameObject : original as GameObject;
            // An Object that is neither a GameObject nor a Component comes back as the same
            // instance, not a copy. Unity's Instantiate copies it.
            if (source == null) return original;
            var map = new Dictionary<object, object>();
            GameObject copy = null;
            Hold(() =>
            {
                copy = CopyTree(source, map);
                foreach (var pair in map.ToList()) if (pair.Key is Component comp && !(comp is Transform)) Remap((Component)pair.Value, map);
                if (parent != null) copy.transform.SetParent(parent, false);
                if (position.HasValue) copy.transform.position = position.Value;
                if (rotation.HasValue) copy.transform.rotation = rotation.Value;
                if (!position.HasValue && parent == null) copy.transform.position = source.transform.position;
            });
            copy.name = source.name + "(Clone)";
            return original is Component ? (Object)map[original] : copy;
        }

        static GameObject CopyTree(GameObject src, Dictionary<object, object> map)
        {
            var g = new GameObject(src.name, src.transform is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]) { tag = src.tag, layer = src.layer };
            g.activeSelfField = false;
            map[src] = g;
            map[src.transform] = g.transform;
            g.transform.localPosition = src.transform.localPosition;
            g.transform.localRotation = src.transform.localRotation;
            g.transform.localScale = src.transform.localScale;
            foreach (var comp in src.components)
            {
                if (comp is Transform) continue;
                var clone = (Component)CloneObject(comp);
                clone.Attach(g);
                if (clone is MonoBehaviour m) { m.awoken = false; m.started = false; }
                g.components.Add(clone);
                map[comp] = clone;
            }
            foreach (Transform child in src.transform)
            {
                var cc = CopyTree(child.gameObject, map);
                cc.transform.SetParent(g.transform, false);
            }
            g.activeSelfField = src.activeSelfField;
            foreach (var comp in g.components) Engine.ComponentAdded(comp);
            return g;
        }

        static readonly MethodInfo memberwise = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
        static object CloneObject(Object o)
        {
            // MemberwiseClone copies every field, private and non-serialized ones too, and shares
            // every referenced object; only Remap gives fresh arrays and lists of Objects. Unity's
            // Instantiate copies only serialized fields, and each copy gets its own serialized
            // arrays and lists.
            var copy = (Object)memberwise.Invoke(o, null);
            copy.NewId();
            (copy as Component)?.Copied();
            return copy;
        }

        static void Remap(Component c, Dictionary<object, object> map)
        {
            for (var t = c.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var v = f.GetValue(c);
                    if (v is Object o && map.TryGetValue(o, out var m)) f.SetValue(c, m);
                    else if (v is Array arr && typeof(Object).IsAssignableFrom(f.FieldType.GetElementType()))
                    {
                        var na = (Array)arr.Clone();
                        for (int i = 0; i < na.Length; i++) if (na.GetValue(i) is Object e && map.TryGetValue(e, out var me)) na.SetValue(me, i);
                        f.SetValue(c, na);
                    }
                    else if (v is IList list && f.FieldType.IsGenericType && typeof(Object).IsAssignableFrom(f.FieldType.GetGenericArguments()[0]))
                    {
                        var nl = (IList)Activator.CreateInstance(f.FieldType);
                        foreach (var e in list) nl.Add(e is Object eo && map.TryGetValue(eo, out var me) ? me : e);
                        f.SetValue(c, nl);
                    }
                }
        }
    }

    public class YieldInstruction { }
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal object waitingFor;
        internal int yieldFrame;
        internal float resumeAt;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }
    }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public void Reset() { }
    }
    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting => !predicate();
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; private set; }
        public float progress { get; private set; }
        internal void Finish() { isDone = true; progress = 1f; }
    }
}
