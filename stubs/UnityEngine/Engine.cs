// Engine stand-in: the engine's player loop and its host API (used by play/ and tests/): scene loading,
// frames (Start, Update, Invoke timers, coroutines, delayed Destroy), pause/quit messages, Instantiate/Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float DefaultFrameTime = 0.1f;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>>();
        static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();
        static bool loading;
        internal static double now, levelLoadTime;
        internal static int frameCount;
        const double Eps = 1e-4;

        class InvokeEntry { public MonoBehaviour owner; public string method; public double due; public double period; }

        /// <summary>Set by Application.Quit() and Engine.Quit().</summary>
        public static bool QuitRequested { get; set; }

        /// <summary>Every live GameObject in creation order (a copy).</summary>
        public static List<GameObject> Objects { get { return new List<GameObject>(objects); } }

        internal static List<GameObject> All { get { return objects; } }
        internal static void Register(GameObject go) { objects.Add(go); }

        // ---- host API ----

        public static void Reset()
        {
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
                foreach (Component c in go.components) c.destroyed = true;
            }
            objects.Clear(); coroutines.Clear(); invokes.Clear(); destroys.Clear();
            loading = false;
            now = 0; levelLoadTime = 0; frameCount = 0;
            Time.deltaTime = 0f;
            Input.Clear();
            QuitRequested = false;
            // as a new process: the kits keep no handler or state of the last game
            Prime31.AdMobManager.Reset(); Prime31.GoogleIABManager.Reset(); Prime31.FacebookManager.Reset();
        }

        public static void BeginLoad() { loading = true; }

        public static void EndLoad()
        {
            loading = false;
            levelLoadTime = now;
            var woken = new List<MonoBehaviour>();
            foreach (GameObject go in objects.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                foreach (Component c in go.components.ToArray())
                {
                    if (c is MonoBehaviour mb && !mb.awoken && !mb.destroyed)
                    {
                        mb.awoken = true;
                        woken.Add(mb);
                    }
                }
            }
            foreach (MonoBehaviour mb in woken) if (!mb.destroyed) Send(mb, "Awake");
            foreach (MonoBehaviour mb in woken)
                if (!mb.destroyed && mb.enabledFlag && mb.go.activeInHierarchy) Send(mb, "OnEnable");
        }

        public static void Frame(float dt)
        {
            if (dt < 0f) dt = 0f;
            frameCount++;
            now += dt;
            Time.deltaTime = dt;

            foreach (MonoBehaviour mb in LiveScripts())
            {
                if (mb.started || !mb.awoken || !mb.enabledFlag || mb.destroyed || !mb.go.activeInHierarchy) continue;
                mb.started = true;
                Send(mb, "Start");
            }
            // As on a device, a launched app is told it runs and has the focus.
            if (frameCount == 1) Pause(false);
            foreach (MonoBehaviour mb in LiveScripts())
            {
                if (!mb.started || !mb.enabledFlag || mb.destroyed || !mb.go.activeInHierarchy) continue;
                Send(mb, "Update");
            }
            RunInvokes();
            foreach (Coroutine co in coroutines.ToArray())
                if (!co.done && Ready(co)) Step(co);
            coroutines.RemoveAll(c => c.done);
            foreach (var d in destroys.ToArray())
            {
                if (d.Value > now + Eps) continue;
                destroys.Remove(d);
                DestroyNow(d.Key);
            }
            Input.EndFrame();
        }

        public static void Run(float seconds)
        {
            double done = 0;
            while (done < seconds - Eps && !QuitRequested)
            {
                float step = (float)Math.Min(DefaultFrameTime, seconds - done);
                Frame(step);
                done += step;
            }
        }

        public static void Pause(bool paused)
        {
            foreach (MonoBehaviour mb in ActiveScripts()) Send(mb, "OnApplicationPause", paused);
            Focus(!paused);
            if (paused) PlayerPrefs.Save();
        }

        /// <summary>The focus lost or back with no pause, as when a device's notification shade is pulled down.</summary>
        public static void Focus(bool focused)
        {
            foreach (MonoBehaviour mb in ActiveScripts()) Send(mb, "OnApplicationFocus", focused);
        }

        public static void Quit()
        {
            foreach (MonoBehaviour mb in ActiveScripts()) Send(mb, "OnApplicationQuit");
            PlayerPrefs.Save();
            QuitRequested = true;
        }

        // ---- scripts and messages ----

        static List<MonoBehaviour> LiveScripts()
        {
            var list = new List<MonoBehaviour>();
            foreach (GameObject go in objects)
                foreach (Component c in go.components)
                    if (c is MonoBehaviour mb) list.Add(mb);
            return list;
        }

        static List<MonoBehaviour> ActiveScripts()
        {
            var list = new List<MonoBehaviour>();
            foreach (MonoBehaviour mb in LiveScripts())
                if (mb.awoken && mb.go.activeInHierarchy) list.Add(mb);
            return list;
        }

        static MethodInfo FindMethod(Type type, string name, int argCount)
        {
            string key = type.FullName + "/" + name + "/" + argCount;
            if (methodCache.TryGetValue(key, out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    if (m.GetParameters().Length != argCount) continue;
                    found = m;
                    break;
                }
                if (found != null) break;
            }
            methodCache[key] = found;
            return found;
        }

        static void Report(MonoBehaviour mb, string method, Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            Console.Error.WriteLine("exception in " + mb.GetType().Name + "." + method + ": " + e.Message);
        }

        // Calls a message if the script has it; a message returning IEnumerator runs as a coroutine.
        static void Send(MonoBehaviour mb, string name, params object[] args)
        {
            MethodInfo m = FindMethod(mb.GetType(), name, args.Length);
            if (m == null) return;
            object result;
            try { result = m.Invoke(mb, args); }
            catch (Exception e) { Report(mb, name, e); return; }
            if (result is IEnumerator routine) StartCoroutine(mb, routine, name);
        }

        // ---- activation ----

        static void CollectSubtree(GameObject go, List<GameObject> list)
        {
            list.Add(go);
            foreach (Transform c in go.transform.children) CollectSubtree(c.go, list);
        }

        internal static void SetActive(GameObject go, bool value)
        {
            var subtree = new List<GameObject>();
            CollectSubtree(go, subtree);
            var was = new List<bool>();
            foreach (GameObject g in subtree) was.Add(g.activeInHierarchy);
            go.activeSelfFlag = value;
            if (loading) return;
            ActivationChanged(subtree, was);
        }

        static void ActivationChanged(List<GameObject> subtree, List<bool> was)
        {
            var woken = new List<MonoBehaviour>();
            var enable = new List<MonoBehaviour>();
            for (int i = 0; i < subtree.Count; i++)
            {
                GameObject g = subtree[i];
                bool nowActive = g.activeInHierarchy;
                if (nowActive == was[i]) continue;
                foreach (Component c in g.components.ToArray())
                {
                    if (!(c is MonoBehaviour mb) || mb.destroyed) continue;
                    if (nowActive)
                    {
                        if (!mb.awoken) { mb.awoken = true; woken.Add(mb); }
                        enable.Add(mb);
                    }
                    else
                    {
                        StopCoroutines(mb, null, null, null);
                        if (mb.awoken && mb.enabledFlag) Send(mb, "OnDisable");
                    }
                }
            }
            foreach (MonoBehaviour mb in woken) if (!mb.destroyed) Send(mb, "Awake");
            foreach (MonoBehaviour mb in enable)
                if (!mb.destroyed && mb.enabledFlag && mb.go.activeInHierarchy) Send(mb, "OnEnable");
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (loading || !(b is MonoBehaviour mb) || mb.go == null || !mb.go.activeInHierarchy || !mb.awoken) return;
            Send(mb, mb.enabledFlag ? "OnEnable" : "OnDisable");
        }

        internal static Component AddComponent(GameObject go, Type type)
        {
            Component c = Attach(go, type);
            if (!loading && go.activeInHierarchy && c is MonoBehaviour mb)
            {
                mb.awoken = true;
                Send(mb, "Awake");
                if (!mb.destroyed && mb.enabledFlag && go.activeInHierarchy) Send(mb, "OnEnable");
            }
            return c;
        }

        static Component Attach(GameObject go, Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.go = go;
            go.components.Add(c);
            return c;
        }

        internal static void Reparent(Transform t, Transform parent)
        {
            if (t.parentTr == parent) return;
            var subtree = new List<GameObject>();
            CollectSubtree(t.go, subtree);
            var was = new List<bool>();
            foreach (GameObject g in subtree) was.Add(g.activeInHierarchy);
            if (t.parentTr != null) t.parentTr.children.Remove(t);
            t.parentTr = parent;
            if (parent != null) parent.children.Add(t);
            if (!loading) ActivationChanged(subtree, was);
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string name)
        {
            if (routine == null) return null;
            if (mb.go == null || !mb.go.activeInHierarchy)
            {
                Console.Error.WriteLine("Coroutine couldn't be started because the game object '" + mb.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = mb, root = routine, methodName = name ?? NameOf(routine) };
            co.stack.Push(routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour mb, string name, object value, bool withArg)
        {
            MethodInfo m = withArg ? FindMethod(mb.GetType(), name, 1) : FindMethod(mb.GetType(), name, 0);
            if (m == null && !withArg) m = FindMethod(mb.GetType(), name, 1);
            if (m == null)
            {
                Console.Error.WriteLine("Coroutine '" + name + "' couldn't be started!");
                return null;
            }
            object result;
            try { result = m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { value } : new object[0]); }
            catch (Exception e) { Report(mb, name, e); return null; }
            return StartCoroutine(mb, result as IEnumerator, name);
        }

        // A compiler-made iterator is named "<Method>d__N".
        static string NameOf(IEnumerator routine)
        {
            string n = routine.GetType().Name;
            int a = n.IndexOf('<'), b = n.IndexOf('>');
            return a == 0 && b > 1 ? n.Substring(1, b - 1) : n;
        }

        internal static void StopCoroutines(MonoBehaviour mb, string name, IEnumerator routine, Coroutine handle)
        {
            foreach (Coroutine co in coroutines)
            {
                if (co.owner != (object)mb || co.done) continue;
                if (name != null && co.methodName != name) continue;
                if (routine != null && co.root != routine) continue;
                if (handle != null && co != handle) continue;
                co.done = true;
            }
        }

        static bool Ready(Coroutine co)
        {
            if (frameCount < co.resumeFrame || now < co.resumeTime - Eps) return false;
            if (co.waitFor != null && !co.waitFor.done) return false;
            if (co.waitWww != null && !co.waitWww.isDone) return false;
            return true;
        }

        static void Step(Coroutine co)
        {
            co.waitFor = null; co.waitWww = null; co.resumeTime = 0;
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Report(co.owner, co.methodName, e); co.done = true; return; }
                if (!moved)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) co.done = true;
                    continue;
                }
                object y = top.Current;
                co.resumeFrame = frameCount + 1;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                if (y is Coroutine other) { co.waitFor = other; return; }
                if (y is WaitForSeconds w) { co.resumeTime = now + w.seconds; return; }
                if (y is WWW www) { co.waitWww = www; return; }
                // Any other yielded value, null included, resumes the coroutine on the next frame
                // in this stub, whereas Unity resumes after WaitForEndOfFrame at the end of the
                // same frame and waits on an AsyncOperation until it is done.
                return;
            }
        }

        // ---- Invoke / InvokeRepeating ----

        internal static void AddInvoke(MonoBehaviour mb, string name, float delay, float period)
        {
            invokes.Add(new InvokeEntry { owner = mb, method = name, due = now + Math.Max(0f, delay), period = period });
        }

        internal static void CancelInvoke(MonoBehaviour mb, string name)
        {
            invokes.RemoveAll(i => i.owner == (object)mb && (name == null || i.method == name));
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in invokes.ToArray())
            {
                int guard = 0;
                while (invokes.Contains(e) && e.due <= now + Eps && guard++ < 10000)
                {
                    if (e.owner.destroyed) { invokes.Remove(e); break; }
                    if (e.period > 0) e.due += e.period; else invokes.Remove(e);
                    MethodInfo m = FindMethod(e.owner.GetType(), e.method, 0);
                    if (m == null)
                    {
                        Console.Error.WriteLine("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called.");
                        continue;
                    }
                    try { m.Invoke(e.owner, null); }
                    catch (Exception ex) { Report(e.owner, e.method, ex); }
                }
            }
        }

        // ---- Destroy / Instantiate ----

        internal static void ScheduleDestroy(Object obj, float t)
        {
            destroys.Add(new KeyValuePair<Object, double>(obj, now + Math.Max(0f, t)));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                var subtree = new List<GameObject>();
                CollectSubtree(go, subtree);
                foreach (GameObject g in subtree)
                {
                    bool active = g.activeInHierarchy;
                    foreach (Component c in g.components.ToArray())
                        if (c is MonoBehaviour mb) Unhook(mb, active);
                }
                if (go.transform.parentTr != null) go.transform.parentTr.children.Remove(go.transform);
                foreach (GameObject g in subtree)
                {
                    g.destroyed = true;
                    foreach (Component c in g.components) c.destroyed = true;
                    objects.Remove(g);
                }
            }
            else if (obj is Component c)
            {
                // Destroying a Transform is silently ignored in this stub, whereas Unity also
                // keeps the Transform but logs an error that it cannot be destroyed.
                if (c is Transform) return;
                if (c is MonoBehaviour mb) Unhook(mb, c.go.activeInHierarchy);
                c.go.components.Remove(c);
                c.destroyed = true;
            }
            else obj.destroyed = true;
        }

        static void Unhook(MonoBehaviour mb, bool active)
        {
            StopCoroutines(mb, null, null, null);
            CancelInvoke(mb, null);
            if (mb.awoken && active && mb.enabledFlag) Send(mb, "OnDisable");
            if (mb.awoken) Send(mb, "OnDestroy");
        }

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation, Transform parent)
        {
            if (original is GameObject go) return CloneGameObject(go, position, rotation, parent);
            if (original is Component comp)
            {
                GameObject clone = CloneGameObject(comp.go, position, rotation, parent);
                int index = comp.go.components.IndexOf(comp);
                return clone.components[index];
            }
            // A plain Object is shallow-copied with MemberwiseClone, so the copy shares every
            // referenced list, array or object with the original, unlike Unity, which builds the
            // clone from the object's serialized data.
            var copy = (Object)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(original, null);
            copy.name = original.name + "(Clone)";
            return copy;
        }

        static readonly HashSet<Type> engineBases = new HashSet<Type> {
            typeof(Object), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour), typeof(Transform) };

        static GameObject CloneGameObject(GameObject original, Vector3? position, Quaternion? rotation, Transform parent)
        {
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            bool wasLoading = loading;
            loading = true;
            GameObject root = CloneTree(original, parent, map);
            root.name = original.name + "(Clone)";
            foreach (var pair in map)
            {
                if (!(pair.Key is Component src) || src is Transform) continue;
                var dst = (Component)pair.Value;
                for (Type t = src.GetType(); t != null && !engineBases.Contains(t); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        // Every instance field declared below the engine base types is copied
                        // here, private and non-serialized ones included, and a list or array
                        // field ends up shared with the original; Unity copies only serialized
                        // fields, gives a serialized list its own copy and leaves other fields at
                        // their initial values.
                        object v = f.GetValue(src);
                        if (v != null && map.TryGetValue(v, out object mapped)) v = mapped;
                        f.SetValue(dst, v);
                    }
                if (src is Behaviour sb) ((Behaviour)dst).enabledFlag = sb.enabledFlag;
            }
            if (position.HasValue) root.transform.position = position.Value;
            if (rotation.HasValue) root.transform.rotation = rotation.Value;
            loading = wasLoading;
            if (!loading && root.activeInHierarchy)
            {
                var subtree = new List<GameObject>();
                CollectSubtree(root, subtree);
                var was = new List<bool>();
                foreach (GameObject g in subtree) was.Add(false);
                ActivationChanged(subtree, was);
            }
            return root;
        }

        static GameObject CloneTree(GameObject original, Transform parent, Dictionary<object, object> map)
        {
            var clone = new GameObject(original.name);
            clone.activeSelfFlag = original.activeSelfFlag;
            map[original] = clone;
            map[original.transform] = clone.transform;
            Transform t = clone.transform, o = original.transform;
            if (parent != null) { t.parentTr = parent; parent.children.Add(t); }
            t.localPosition = o.localPosition; t.localRotation = o.localRotation; t.localScale = o.localScale;
            foreach (Component c in original.components)
                if (!(c is Transform)) map[c] = Attach(clone, c.GetType());
            foreach (Transform child in o.children) CloneTree(child.go, t, map);
            return clone;
        }
    }
}
