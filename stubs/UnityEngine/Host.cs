// The host's side of the engine stand-in (not Unity's API): what the Unity player does around the
// scripts. It keeps the scenes and their objects, runs the frames (messages by name, simulated
// time, plain 2D physics with triggers, Invoke, coroutines, Destroy at the frame's end), taps and
// keys, and prints what a screen would show. The start (play/) and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>Real seconds a frame lasts, and scaled seconds a physics step lasts.</summary>
        public const float FrameLength = 0.02f, FixedStep = 0.02f;
        const float Epsilon = 1e-4f;

        public static bool Android;
        /// <summary>Whether the ad service has an ad ready, and what a shown ad answers.</summary>
        public static bool AdsOn = true;
        public static ShowResult AdResult = ShowResult.Finished;
        public static bool QuitRequested { get; internal set; }

        internal sealed class SceneRecord
        {
            public string name;
            public int index;
            public readonly List<GameObject> objects = new List<GameObject>();
        }
        sealed class Pending { public string name; public LoadSceneMode mode; public int frame; public AsyncOperation op; public bool unload; }
        sealed class Timer { public MonoBehaviour owner; public string method; public float due, rate; }

        static readonly List<(string name, Action build)> registered = new List<(string, Action)>();
        static readonly List<SceneRecord> loaded = new List<SceneRecord>();
        static readonly List<Pending> pending = new List<Pending>();
        static readonly List<(Object obj, float due)> doomed = new List<(Object, float)>();
        static readonly List<Timer> timers = new List<Timer>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        static SceneRecord active, building;
        static GameObject tapped;
        static int frame;
        static float fixedTime;

        /// <summary>A fresh engine with no scenes; PlayerPrefs from the file named, or in memory.</summary>
        public static void Reset(string prefsFile = null)
        {
            foreach (var scene in loaded) foreach (var g in scene.objects.ToList()) DestroyNow(g);
            registered.Clear(); loaded.Clear(); pending.Clear(); doomed.Clear(); timers.Clear(); routines.Clear();
            touching.Clear(); Input.held.Clear();
            active = building = null; tapped = null; frame = 0; fixedTime = 0;
            Time.timeScale = 1; Time.time = 0; Time.deltaTime = 0; Time.realtimeSinceStartup = 0;
            AudioListener.volume = 1; Input.mouseDown = false;
            Android = false; AdsOn = true; AdResult = ShowResult.Finished; QuitRequested = false;
            Advertisement.initialized = false;
            PlayerPrefs.Open(prefsFile);
        }

        /// <summary>Registers a scene by name with the code that builds its objects.</summary>
        public static void Register(string scene, Action build) => registered.Add((scene, build));

        /// <summary>Loads the first scene at once.</summary>
        public static void Load(string scene) => ApplyLoad(scene, LoadSceneMode.Single);

        /// <summary>An object outside every scene, to be cloned by Instantiate; it gets no messages.</summary>
        public static GameObject Prefab(string name) => new GameObject(name, null);

        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds / FrameLength);
            for (int i = 0; i < frames && !QuitRequested; i++) Frame();
        }

        /// <summary>The mouse goes down on the oldest live object of that name for one frame.</summary>
        public static bool Tap(string name)
        {
            tapped = FindObject(name);
            if (tapped == null) return false;
            Frame();
            return true;
        }

        public static void HoldKey(KeyCode key, float seconds)
        {
            Input.held.Add(key);
            Run(seconds);
            Input.held.Remove(key);
        }

        /// <summary>What a screen would show, as text.</summary>
        public static string Screen()
        {
            var s = new StringBuilder();
            foreach (var scene in loaded)
            {
                s.AppendLine("scene " + scene.name + (scene == active ? " (active)" : ""));
                foreach (var g in scene.objects.Where(g => !g.destroyed))
                {
                    s.Append("  " + g.name + " " + g.transform.position);
                    foreach (var c in g.components.Where(c => !c.destroyed))
                    {
                        if (c is Canvas canvas) s.Append(" canvas " + (canvas.enabled ? "on" : "off"));
                        if (c is UI.Text text) s.Append(" text \"" + text.text + "\"");
                        if (c is UI.Image image) s.Append(" fill " + image.fillAmount.ToString("0.##"));
                        if (c is Camera cam) s.Append(" background " + cam.backgroundColor);
                    }
                    s.AppendLine();
                }
            }
            s.AppendLine("time scale " + Time.timeScale + ", volume " + AudioListener.volume);
            s.AppendLine("prefs " + string.Join(" ", PlayerPrefs.values.Select(p => p.Key + "=" + p.Value)));
            return s.ToString();
        }

        // ---- the frame ----

        static void Frame()
        {
            frame++;
            // Real time is simulated too: realtimeSinceStartup gains exactly 0.02 s each frame,
            // whereas Unity reads the clock and its frame lengths vary.
            Time.realtimeSinceStartup += FrameLength;
            Time.deltaTime = FrameLength * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (var p in pending.Where(p => p.frame <= frame).ToList())
            {
                pending.Remove(p);
                if (p.unload) ApplyUnload(p.name); else ApplyLoad(p.name, p.mode);
                p.op.isDone = true;
            }
            foreach (var b in Live<Behaviour>()) Begin(b);
            fixedTime += Time.deltaTime;
            while (fixedTime >= FixedStep - Epsilon)
            {
                fixedTime -= FixedStep;
                FixedStepOnce();
            }
            if (tapped != null)
            {
                Input.mouseDown = true;
                Input.mousePosition = tapped.transform.position;
                // OnMouseDown goes to every component of the tapped object, with or without a
                // collider and whatever stands in front. Unity sends it only to the object whose
                // collider a ray from the mouse hits first.
                if (!tapped.destroyed) foreach (var c in tapped.components.ToList()) Send(c, "OnMouseDown");
                tapped = null;
            }
            foreach (var b in Live<Behaviour>()) if (Begin(b)) Send(b, "Update");
            foreach (var r in routines.ToList())
                if (r.owner.destroyed || r.owner.owner.destroyed) routines.Remove(r);
                else if (Ready(r)) Advance(r);
            foreach (var t in timers.ToList())
            {
                if (t.owner.destroyed || t.owner.owner.destroyed) { timers.Remove(t); continue; }
                if (t.due > Time.time + Epsilon || !timers.Contains(t)) continue;
                if (t.rate > 0) t.due += t.rate; else timers.Remove(t);
                if (Method(t.owner.GetType(), t.method) == null) Debug.LogError("Trying to Invoke method: " + t.owner.GetType().Name + "." + t.method + " couldn't be called.");
                else Send(t.owner, t.method);
            }
            foreach (var d in doomed.ToList())
                if (d.due <= Time.time + Epsilon) { doomed.Remove(d); DestroyNow(d.obj); }
            Input.mouseDown = false;
        }

        static void FixedStepOnce()
        {
            foreach (var b in Live<Behaviour>()) if (Begin(b)) Send(b, "FixedUpdate");
            var bodies = Live<Rigidbody2D>();
            // Bodies move only by their velocity, with no gravity, drag or collision response. In
            // Unity, a Rigidbody2D falls under gravity by default and solid colliders push bodies
            // apart.
            foreach (var body in bodies) body.transform.position = body.transform.position + (Vector3)(body.velocity * FixedStep);
            var withBody = new HashSet<GameObject>(bodies.Select(b => b.gameObject));
            foreach (var body in Live<Rigidbody>()) body.transform.position = body.transform.position + body.velocity * FixedStep;
            var colliders = Live<Collider2D>().Where(c => c.enabled).ToList();
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider2D a = colliders[i], b = colliders[j];
                    // Every enabled collider acts as a trigger, whereas Unity sends
                    // OnTriggerEnter2D only when one of the pair is marked isTrigger; as in Unity,
                    // one of the two objects must have a body. Only the enter message is sent
                    // here, never OnTriggerStay2D or OnTriggerExit2D.
                    if (a.gameObject == b.gameObject || (!withBody.Contains(a.gameObject) && !withBody.Contains(b.gameObject)) || !a.Overlaps(b)) continue;
                    now.Add((a, b));
                    if (touching.Contains((a, b))) continue;
                    foreach (var c in a.gameObject.components.ToList()) if (!a.destroyed && !b.destroyed) Send(c, "OnTriggerEnter2D", b);
                    foreach (var c in b.gameObject.components.ToList()) if (!a.destroyed && !b.destroyed) Send(c, "OnTriggerEnter2D", a);
                }
            touching = now;
        }

        /// <summary>Start once, before the first Update or FixedUpdate; true when the behaviour may run.</summary>
        static bool Begin(Behaviour b)
        {
            if (b.destroyed || !b.awoken || !b.enabled) return false;
            if (!b.started) { b.started = true; Send(b, "Start"); }
            return !b.destroyed && b.enabled;
        }

        static void Awake(Component c)
        {
            if (c.awoken || c.destroyed) return;
            c.awoken = true;
            Send(c, "Awake");
        }

        static MethodInfo Method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var m)) return m;
            for (var t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name);
            return methods[(type, name)] = m;
        }

        static void Send(Component c, string message, params object[] args)
        {
            var m = Method(c.GetType(), message);
            if (m == null || c.destroyed) return;
            try { m.Invoke(c, m.GetParameters().Length == 0 ? null : args); }
            catch (TargetInvocationException e)
            {
                // Logged and passed over, as the player does with a script's exception.
                var inner = e.InnerException ?? e;
                Debug.LogError(c.GetType().Name + "." + message + ": " + inner.GetType().Name + ": " + inner.Message + "\n" + inner.StackTrace);
            }
        }

        // ---- objects ----

        internal static SceneRecord PlacementScene => building ?? active;

        /// <summary>Every live component of the loaded scenes, oldest object first.</summary>
        public static List<Component> LiveComponents() => Live<Component>();

        internal static List<T> Live<T>() where T : Component
        {
            var list = new List<T>();
            foreach (var scene in loaded)
                foreach (var g in scene.objects.ToList())
                    if (!g.destroyed) foreach (var c in g.components) if (c is T t && !c.destroyed) list.Add(t);
            return list;
        }

        internal static GameObject FindObject(string name) =>
            loaded.SelectMany(s => s.objects).FirstOrDefault(g => !g.destroyed && g.name == name);

        internal static void Added(Component c)
        {
            if (building == null && c.gameObject.scene != null) Awake(c);
        }

        /// <summary>Instantiate: the object and its components with their fields, named "(Clone)", in the active scene.</summary>
        internal static Object Clone(Object original, Vector3 position, Quaternion rotation)
        {
            var source = original as GameObject ?? ((Component)original).gameObject;
            var copy = new GameObject(source.name + "(Clone)", PlacementScene);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.transform.localScale = source.transform.localScale;
            var map = new Dictionary<Object, Object> { [source] = copy, [source.transform] = copy.transform };
            foreach (var c in source.components.Where(c => !(c is Transform) && !c.destroyed))
            {
                var k = (Component)c.CloneFields();
                k.awoken = k.started = false;
                copy.Attach(k);
                map[c] = k;
            }
            foreach (var k in copy.components)
                for (var t = k.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (f.GetValue(k) is Object o && map.TryGetValue(o, out var mapped)) f.SetValue(k, mapped);
            if (building == null) foreach (var k in copy.components.ToList()) Awake(k);
            return original is GameObject ? copy : map[original];
        }

        internal static void DestroyLater(Object obj, float t) => doomed.Add((obj, Time.time + t));

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            // Nothing is told of the destruction: no OnDisable or OnDestroy is sent, unlike in
            // Unity.
            obj.destroyed = true;
            if (obj is GameObject g)
            {
                foreach (var c in g.components) c.destroyed = true;
                g.scene?.objects.Remove(g);
            }
            else if (obj is Component c) c.gameObject.components.Remove(c);
        }

        // ---- invoke and coroutines ----

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate) =>
            timers.Add(new Timer { owner = owner, method = method, due = Time.time + time, rate = rate });

        internal static void CancelInvoke(MonoBehaviour owner, string method) =>
            timers.RemoveAll(t => t.owner == owner && t.method == method);

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine)
        {
            var r = new Coroutine { owner = owner };
            r.stack.Push(routine);
            Advance(r);
            if (r.stack.Count > 0) routines.Add(r);
            return r;
        }

        static bool Ready(Coroutine r) => r.waitingOn switch
        {
            WaitForSeconds _ => Time.time >= r.resumeTime - Epsilon,
            AsyncOperation op => op.isDone,
            _ => frame >= r.resumeFrame,
        };

        static void Advance(Coroutine r)
        {
            while (r.stack.Count > 0)
            {
                var top = r.stack.Peek();
                if (!top.MoveNext()) { r.stack.Pop(); continue; }
                if (top.Current is IEnumerator nested) { r.stack.Push(nested); continue; }
                r.waitingOn = top.Current;
                r.resumeFrame = frame + 1;
                if (top.Current is WaitForSeconds w) r.resumeTime = Time.time + w.seconds;
                return;
            }
            routines.Remove(r);
        }

        // ---- scenes ----

        internal static Scene ActiveScene => active == null ? new Scene { buildIndex = -1 } : new Scene { buildIndex = active.index, name = active.name };

        internal static string SceneName(int index) => index >= 0 && index < registered.Count ? registered[index].name : "#" + index;

        internal static AsyncOperation RequestLoad(string name, LoadSceneMode mode, int delay)
        {
            var op = new AsyncOperation();
            if (registered.All(r => r.name != name)) Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings.");
            else pending.Add(new Pending { name = name, mode = mode, frame = frame + 1 + delay, op = op });
            return op;
        }

        internal static AsyncOperation RequestUnload(string name)
        {
            var op = new AsyncOperation();
            if (loaded.All(s => s.name != name)) Debug.LogError("Scene to unload is invalid: " + name);
            else pending.Add(new Pending { name = name, unload = true, frame = frame + 1, op = op });
            return op;
        }

        static void ApplyUnload(string name)
        {
            var scene = loaded.FirstOrDefault(s => s.name == name);
            if (scene == null) return;
            foreach (var g in scene.objects.ToList()) DestroyNow(g);
            loaded.Remove(scene);
            if (scene == active) active = loaded.FirstOrDefault();
        }

        static void ApplyLoad(string name, LoadSceneMode mode)
        {
            int index = registered.FindIndex(r => r.name == name);
            if (mode == LoadSceneMode.Single)
            {
                foreach (var s in loaded) foreach (var g in s.objects.ToList()) DestroyNow(g);
                loaded.Clear();
                active = null;
            }
            var scene = new SceneRecord { name = name, index = index };
            loaded.Add(scene);
            if (active == null) active = scene;
            building = scene;
            try { registered[index].build(); }
            finally { building = null; }
            foreach (var g in scene.objects.ToList()) foreach (var c in g.components.ToList()) Awake(c);
        }
    }
}
