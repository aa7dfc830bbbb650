// Stand-in for the Unity engine's player loop: scene loading, the life-cycle messages in Unity's order,
// frames of scaled game time, Invoke, coroutines, Instantiate and end-of-frame Destroy.
// The host program (host/) builds the scenes and drives the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Host")]
[assembly: InternalsVisibleTo("Tests")]

namespace UnityEngine
{
    internal static class EngineLoop
    {
        internal class Invocation
        {
            public MonoBehaviour target;
            public string method;
            public float due;
        }

        internal static readonly List<GameObject> sceneObjects = new List<GameObject>();
        internal static readonly List<(Object obj, float due)> destroyQueue = new List<(Object, float)>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<AsyncOperation> asyncLoads = new List<AsyncOperation>();
        internal static readonly List<string> errors = new List<string>();
        internal static bool loading;
        internal static string pendingScene;

        // Set by the host: the build settings' scene names (index = position) and the builder of a scene by name.
        internal static string[] buildScenes = new string[0];
        internal static Action<string> buildScene = n => { };
        internal static string loadedScene = "";
        internal static int loads;

        internal static int IndexOf(string scene) => Array.IndexOf(buildScenes, scene);

        internal static void RequestLoad(string scene)
        {
            pendingScene = scene;
        }

        internal static void LoadScene(string scene)
        {
            foreach (var g in sceneObjects.ToArray())
                if (!g.destroyed && g.transform.parent == null) DestroyNow(g);
            sceneObjects.Clear();
            invokes.Clear();
            coroutines.Clear();
            destroyQueue.Clear();
            asyncLoads.Clear();
            Physics2D.contacts.Clear();
            Physics2D.particleContacts.Clear();
            pendingScene = null;
            loadedScene = scene;
            loads++;
            loading = true;
            try { buildScene(scene); }
            finally { loading = false; }
            foreach (var g in sceneObjects.ToArray())
                if (!g.destroyed && g.activeInHierarchy)
                    foreach (var c in g.components.ToArray()) Wake(c);
        }

        // Awake then OnEnable for a component of an active object, as Unity does when it comes alive.
        internal static void Wake(Component c)
        {
            if (!(c is MonoBehaviour mb) || mb.destroyed) return;
            if (!mb.awoken)
            {
                mb.awoken = true;
                Call(mb, "Awake", null);
            }
            if (mb.isEnabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Call(mb, "OnEnable", null);
        }

        static IEnumerable<GameObject> Hierarchy(GameObject g)
        {
            yield return g;
            foreach (var t in g.transform.children.ToArray())
                foreach (var d in Hierarchy(t.gameObject)) yield return d;
        }

        internal static void Activate(GameObject g)
        {
            foreach (var d in Hierarchy(g).ToArray())
                if (d.activeInHierarchy)
                    foreach (var c in d.components.ToArray()) Wake(c);
        }

        internal static void Deactivate(GameObject g)
        {
            foreach (var d in Hierarchy(g).ToArray())
                foreach (var mb in d.components.OfType<MonoBehaviour>().ToArray())
                {
                    coroutines.RemoveAll(co => co.owner == mb);
                    if (mb.awoken && mb.isEnabled) Call(mb, "OnDisable", null);
                }
        }

        internal static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject g)
            {
                foreach (var d in Hierarchy(g).ToArray())
                {
                    bool act = d.activeInHierarchy;
                    foreach (var c in d.components.ToArray()) DestroyComponent(c, act);
                    d.destroyed = true;
                    sceneObjects.Remove(d);
                }
                g.transform.parentT?.children.Remove(g.transform);
            }
            else if (o is Component c && !(c is Transform))
            {
                DestroyComponent(c, c.gameObject.activeInHierarchy);
                c.gameObject.components.Remove(c);
            }
            else o.destroyed = true;
        }

        static void DestroyComponent(Component c, bool active)
        {
            if (c is MonoBehaviour mb && mb.awoken)
            {
                if (active && mb.isEnabled) Call(mb, "OnDisable", null);
                Call(mb, "OnDestroy", null);
            }
            c.destroyed = true;
            invokes.RemoveAll(i => i.target == (object)c);
            coroutines.RemoveAll(co => co.owner == (object)c);
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        internal static MethodInfo Find(Type t, string name)
        {
            if (methods.TryGetValue((t, name), out var m)) return m;
            for (Type k = t; k != null && k != typeof(MonoBehaviour) && m == null; k = k.BaseType)
                m = k.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                     .Where(x => x.Name == name && x.GetParameters().Length <= 1)
                     .OrderBy(x => x.GetParameters().Length).FirstOrDefault();
            return methods[(t, name)] = m;
        }

        // A message to one script, found by name like Unity does; true when the script has it.
        internal static bool Call(MonoBehaviour mb, string name, object arg)
        {
            var m = Find(mb.GetType(), name);
            if (m == null) return false;
            var ps = m.GetParameters();
            object[] args = ps.Length == 0 ? null : new[] { Convert(arg, ps[0].ParameterType) };
            try
            {
                var r = m.Invoke(mb, args);
                if (r is IEnumerator e) mb.StartCoroutine(e);
            }
            catch (TargetInvocationException ex)
            {
                Debug.LogException(ex.InnerException);
            }
            return true;
        }

        static object Convert(object arg, Type t)
        {
            if (arg is string s && t != typeof(string))
            {
                if (t.IsEnum) return Enum.Parse(t, s);
                return System.Convert.ChangeType(s, t, System.Globalization.CultureInfo.InvariantCulture);
            }
            if (arg == null && t.IsValueType) return Activator.CreateInstance(t);
            return arg;
        }

        internal static void StepCoroutine(Coroutine co)
        {
            if (co.owner.destroyed) { coroutines.Remove(co); return; }
            bool more;
            try { more = co.routine.MoveNext(); }
            catch (Exception ex) { Debug.LogException(ex); more = false; }
            if (!more) { coroutines.Remove(co); return; }
            // Any yielded value other than WaitForSeconds resumes the routine once game time
            // passes the current time, which is the next frame unless timeScale is 0. That
            // includes a nested coroutine or another instruction. In Unity, yielding a started
            // coroutine waits until that coroutine finishes.
            co.resumeAt = co.routine.Current is WaitForSeconds w ? Time.time + w.seconds : Time.time + 1e-6f;
        }

        internal static Object Clone(Object original, Vector3? pos, Quaternion? rot)
        {
            var srcGo = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<object, object>();
            var copy = CopyObject(srcGo, null, map);
            foreach (var pair in map)
                if (pair.Value is Component c) Remap(c, map);
            copy.name = srcGo.name + "(Clone)";
            if (pos.HasValue)
            {
                copy.transform.localPos = pos.Value;
                copy.transform.localRot = rot.Value;
            }
            else
            {
                copy.transform.localPos = srcGo.transform.position;
                copy.transform.localRot = srcGo.transform.rotation;
            }
            var all = Hierarchy(copy).ToArray();
            foreach (var d in all) { d.inScene = true; sceneObjects.Add(d); }
            if (!loading)
                foreach (var d in all)
                    if (d.activeInHierarchy)
                        foreach (var c in d.components.ToArray()) Wake(c);
            return original is GameObject ? copy : (Object)map[original];
        }

        static GameObject CopyObject(GameObject g, Transform parent, Dictionary<object, object> map)
        {
            var n = new GameObject(g.name, false) { tag = g.tag, layer = g.layer, active = g.active };
            map[g] = n;
            n.components.Clear();
            foreach (var c in g.components)
            {
                if (c.destroyed) continue;
                // The copy keeps every field of the original, including private and non-serialized
                // ones. Reference fields other than engine objects, arrays and generic lists stay
                // shared with the original, and so do arrays of value types. Unity's Instantiate
                // copies through serialization, so in Unity the copy gets its own copies of
                // serialized data and non-serialized fields start fresh.
                var cc = (Component)c.CloneRaw();
                cc.gameObject = n;
                cc.AfterClone();
                n.components.Add(cc);
                map[c] = cc;
            }
            var t = n.transform;
            t.parentT = parent;
            t.children = new List<Transform>();
            foreach (var ch in g.transform.children)
                if (!ch.destroyed) t.children.Add(CopyObject(ch.gameObject, t, map).transform);
            return n;
        }

        static void Remap(Component c, Dictionary<object, object> map)
        {
            for (Type k = c.GetType(); k != null && k != typeof(Component); k = k.BaseType)
                foreach (var f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.Name == "children" && k == typeof(Transform)) continue;
                    var v = f.GetValue(c);
                    if (v is Object o && map.TryGetValue(o, out var n)) f.SetValue(c, n);
                    else if (v is Array a && !(f.FieldType.GetElementType()?.IsValueType ?? true))
                    {
                        var b = (Array)a.Clone();
                        for (int i = 0; i < b.Length; i++)
                            if (b.GetValue(i) is Object e && map.TryGetValue(e, out var ne)) b.SetValue(ne, i);
                        f.SetValue(c, b);
                    }
                    else if (v is IList l && f.FieldType.IsGenericType && !(v is Array))
                    {
                        var nl = (IList)Activator.CreateInstance(f.FieldType);
                        foreach (var e in l) nl.Add(e is Object eo && map.TryGetValue(eo, out var ne) ? ne : e);
                        f.SetValue(c, nl);
                    }
                }
        }

        static IEnumerable<MonoBehaviour> Live() =>
            sceneObjects.ToArray().Where(g => !g.destroyed && g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<MonoBehaviour>().ToArray());

        static void Broadcast(string message)
        {
            foreach (var mb in Live().ToArray())
                if (!mb.destroyed && mb.isEnabled && mb.started && mb.gameObject.activeInHierarchy) Call(mb, message, null);
        }

        // One frame of 1/60 s of game time, scaled by Time.timeScale.
        internal static void Frame()
        {
            // Each frame adds exactly timeScale/60 to game time, so timeScale 0.5 gives a
            // deltaTime of about 0.00833. FixedUpdate runs at most once per frame, with that same
            // step. Unity measures real frame time and runs FixedUpdate zero or more times per
            // frame on its own fixed step.
            Time.deltaTime = Time.timeScale / 60f;
            Time.time += Time.deltaTime;
            Time.frameCount++;
            foreach (var mb in Live().ToArray())
                if (!mb.destroyed && mb.awoken && !mb.started && mb.isEnabled && mb.gameObject.activeInHierarchy)
                {
                    mb.started = true;
                    Call(mb, "Start", null);
                }
            if (Time.timeScale > 0f)
            {
                Broadcast("FixedUpdate");
                Physics2D.Step(Time.deltaTime);
            }
            var camera = Camera.main;
            if (camera != null) Physics2D.MouseOver(camera.ScreenToWorldPoint(Input.mousePosition));
            Broadcast("Update");
            RunInvokes();
            foreach (var co in coroutines.ToArray())
                if (coroutines.Contains(co) && co.resumeAt <= Time.time) StepCoroutine(co);
            Broadcast("LateUpdate");
            // OnGUI runs once per frame here, while Unity calls it several times per frame, once
            // for each GUI event such as layout and repaint.
            Broadcast("OnGUI");
            foreach (var d in destroyQueue.Where(d => d.due <= Time.time).ToArray())
            {
                destroyQueue.Remove(d);
                DestroyNow(d.obj);
            }
            Input.EndFrame();
            foreach (var op in asyncLoads.ToArray())
            {
                // Loading progress rises by a fixed 0.3 each frame, giving 0.3, 0.6 and then 0.9
                // on the third frame. The scene loads at the end of that frame if no other load is
                // pending, after which progress is 1 and isDone is true. Unity's progress follows
                // the real loading work.
                op.progress = Math.Min(0.9f, op.progress + 0.3f);
                if (op.progress >= 0.9f && pendingScene == null) pendingScene = op.scene;
            }
            if (pendingScene != null)
            {
                var ops = asyncLoads.ToArray();
                LoadScene(pendingScene);
                foreach (var op in ops) { op.progress = 1f; op.isDone = true; }
            }
        }

        static void RunInvokes()
        {
            while (true)
            {
                var next = invokes.Where(i => i.due <= Time.time).OrderBy(i => i.due).FirstOrDefault();
                if (next == null) return;
                invokes.Remove(next);
                if (next.target.destroyed) continue;
                if (!Call(next.target, next.method, null))
                    Debug.LogError("Trying to Invoke method: " + next.target.GetType().Name + "." + next.method + " couldn't be called.");
            }
        }
    }
}
