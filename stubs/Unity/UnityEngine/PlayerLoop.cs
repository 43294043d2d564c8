// Stand-in for Unity's engine: the player loop that Unity runs itself (no public Unity type of this shape).
// It sends the lifecycle messages (private methods found by name, as Unity does), resumes coroutines, fires
// Invoke, keeps Time and destroys objects at the end of the frame. The player program and tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        private sealed class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public float time;
            public float repeatRate;
        }

        private static readonly List<GameObject> _scene = new List<GameObject>();
        private static readonly List<MonoBehaviour> _behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        private static readonly List<Invocation> _invokes = new List<Invocation>();
        private static readonly List<KeyValuePair<Object, float>> _pendingDestroy = new List<KeyValuePair<Object, float>>();
        private static readonly HashSet<GameObject> _keptOnLoad = new HashSet<GameObject>();
        private static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> _messages = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();
        private static float _lastFrameRealtime = -1f;

        /// <summary>Set by Application.Quit: Run stops after the current frame.</summary>
        public static bool quitRequested { get; internal set; }

        /// <summary>The code given to Application.Quit.</summary>
        public static int exitCode { get; internal set; }

        /// <summary>Runs one frame: Start for scripts not started yet, Update, coroutines and Invoke, LateUpdate,
        /// end-of-frame coroutines, then the destroys that are due.</summary>
        public static void Step()
        {
            float now = Time.realtimeSinceStartup;
            float dt = _lastFrameRealtime < 0f ? 0f : Math.Min(now - _lastFrameRealtime, Time.maximumDeltaTime);
            _lastFrameRealtime = now;
            Time.frameCount++;
            Time.unscaledDeltaTime = dt;
            Time.unscaledTime += dt;
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;

            // FixedUpdate is never sent here, unlike Unity, which runs it on a fixed timestep
            // before Update.
            RunStarts();
            foreach (MonoBehaviour mb in _behaviours.ToArray())
                if (mb.started && mb.isActiveAndEnabled && !mb.destroyed) Send(mb, "Update");
            ResumeCoroutines(false);
            RunInvokes();
            foreach (MonoBehaviour mb in _behaviours.ToArray())
                if (mb.started && mb.isActiveAndEnabled && !mb.destroyed) Send(mb, "LateUpdate");
            ResumeCoroutines(true);
            ProcessDestroys();
        }

        /// <summary>Runs frames paced to Application.targetFrameRate: the given number, or until Application.Quit when
        /// frames is zero or less; stops early on Application.Quit. Returns the frames run.</summary>
        public static int Run(int frames)
        {
            int n = 0;
            while ((frames <= 0 || n < frames) && !quitRequested)
            {
                float start = Time.realtimeSinceStartup;
                Step();
                n++;
                if (Application.targetFrameRate > 0)
                {
                    float rest = 1f / Application.targetFrameRate - (Time.realtimeSinceStartup - start);
                    if (rest > 0f) Thread.Sleep(TimeSpan.FromSeconds(rest));
                }
            }
            return n;
        }

        /// <summary>Empties the scene without messages and sets the clock, the input and the quit flag back (for tests).</summary>
        public static void Reset()
        {
            foreach (GameObject go in _scene)
            {
                foreach (Component c in go.components) c.destroyed = true;
                go.destroyed = true;
            }
            _scene.Clear();
            _behaviours.Clear();
            _coroutines.Clear();
            _invokes.Clear();
            _pendingDestroy.Clear();
            _keptOnLoad.Clear();
            Input.Clear();
            _lastFrameRealtime = -1f;
            Time.time = Time.deltaTime = Time.unscaledDeltaTime = Time.unscaledTime = 0f;
            Time.timeScale = 1f;
            Time.frameCount = 0;
            quitRequested = false;
            exitCode = 0;
        }

        internal static void Register(GameObject go)
        {
            _scene.Add(go);
        }

        internal static void RegisterBehaviour(MonoBehaviour mb)
        {
            _behaviours.Add(mb);
        }

        internal static GameObject Find(string name)
        {
            if (name.IndexOf('/') < 0)
            {
                foreach (GameObject go in _scene)
                    if (go.name == name && go.activeInHierarchy) return go;
                return null;
            }
            bool rootOnly = name.StartsWith("/");
            string path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            string rest = slash < 0 ? "" : path.Substring(slash + 1);
            foreach (GameObject go in _scene)
            {
                if (go.name != first || (rootOnly && go.transform.parent != null)) continue;
                Transform t = rest.Length == 0 ? go.transform : go.transform.Find(rest);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
            {
                Debug.LogError("AddComponent: " + type + " is not a component that can be added");
                return null;
            }
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (!type.IsInstanceOfType(go.transform))
                    go.ReplaceTransform((Transform)Activator.CreateInstance(type, true));
                return go.transform;
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c._gameObject = go;
            go.components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && !go.isAsset) _behaviours.Add(mb);
            if (go.activeInHierarchy) Wake(c);
            return c;
        }

        /// <summary>A component whose object is now active in the hierarchy: Awake once, then OnEnable.</summary>
        private static void Wake(Component c)
        {
            if (c.destroyed) return;
            if (!c.awoken)
            {
                c.awoken = true;
                // Scripts start in the order they woke, as a scene's objects do.
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && _behaviours.Remove(mb)) _behaviours.Add(mb);
                Send(c, "Awake");
            }
            Behaviour b = c as Behaviour;
            if (b != null && b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) SendEnable(b);
        }

        internal static void ActivationChanged(GameObject go, bool nowActive)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (nowActive) Wake(c);
                else
                {
                    Behaviour b = c as Behaviour;
                    if (b != null) SendDisable(b);
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null) StopAllCoroutines(mb);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) ActivationChanged(child.gameObject, nowActive);
        }

        internal static void SendEnable(Behaviour b)
        {
            if (b.enabledSent) return;
            b.enabledSent = true;
            Send(b, "OnEnable");
        }

        internal static void SendDisable(Behaviour b)
        {
            if (!b.enabledSent) return;
            b.enabledSent = false;
            Send(b, "OnDisable");
        }

        private static void RunStarts()
        {
            bool any = true;
            while (any)
            {
                any = false;
                foreach (MonoBehaviour mb in _behaviours.ToArray())
                {
                    if (mb.started || !mb.awoken || mb.destroyed || !mb.isActiveAndEnabled) continue;
                    mb.started = true;
                    any = true;
                    IEnumerator routine = Send(mb, "Start") as IEnumerator;
                    if (routine != null) StartCoroutine(mb, routine);
                }
            }
        }

        /// <summary>Calls the parameterless method of that name, public or private, declared on the script's type or a
        /// base type of it; an exception is logged, as Unity does, and the loop goes on.</summary>
        private static object Send(Component target, string message)
        {
            if (!(target is MonoBehaviour)) return null;
            MethodInfo m = FindMessage(target.GetType(), message);
            if (m == null) return null;
            try
            {
                return m.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        private static MethodInfo FindMessage(Type type, string message)
        {
            var key = new KeyValuePair<Type, string>(type, message);
            MethodInfo m;
            lock (_messages)
            {
                if (_messages.TryGetValue(key, out m)) return m;
                for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                _messages[key] = m;
            }
            return m;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(owner, routine);
            _coroutines.Add(co);
            Advance(co);
            return co;
        }

        /// <summary>Runs the coroutine to its next yield; a yielded enumerator (a CustomYieldInstruction too) runs
        /// nested inside it.</summary>
        private static void Advance(Coroutine co)
        {
            while (!co.finished)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(co);
                    return;
                }
                if (co.finished) return;
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) Finish(co);
                    continue;
                }
                object y = top.Current;
                IEnumerator nested = y as IEnumerator;
                if (nested != null)
                {
                    co.stack.Push(nested);
                    continue;
                }
                co.waitingFor = y;
                co.yieldFrame = Time.frameCount;
                WaitForSeconds w = y as WaitForSeconds;
                if (w != null) co.waitUntil = Time.time + w.seconds;
                return;
            }
        }

        private static void Finish(Coroutine co)
        {
            co.finished = true;
            _coroutines.Remove(co);
        }

        private static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in _coroutines.ToArray())
            {
                if (co.finished) continue;
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { Finish(co); continue; }
                object w = co.waitingFor;
                if (endOfFrame != (w is WaitForEndOfFrame)) continue;
                if (!endOfFrame)
                {
                    if (co.yieldFrame >= Time.frameCount) continue;
                    if (w is WaitForSeconds && Time.time < co.waitUntil) continue;
                    YieldInstruction yi = w as YieldInstruction;
                    if (yi != null && yi.KeepWaiting) continue;
                }
                Advance(co);
            }
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in _coroutines.ToArray())
                if (co.owner == owner && co.routine == routine) Finish(co);
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine routine)
        {
            if (routine != null && routine.owner == owner) Finish(routine);
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in _coroutines.ToArray())
                if (co.owner == owner) Finish(co);
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time, float repeatRate)
        {
            _invokes.Add(new Invocation { owner = owner, method = method, time = Time.time + time, repeatRate = repeatRate });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            _invokes.RemoveAll(i => i.owner == owner && (method == null || i.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return _invokes.Exists(i => i.owner == owner && i.method == method);
        }

        private static void RunInvokes()
        {
            foreach (Invocation i in _invokes.ToArray())
            {
                if (i.owner.destroyed) { _invokes.Remove(i); continue; }
                if (Time.time < i.time || !_invokes.Contains(i)) continue;
                if (i.repeatRate < 0f) _invokes.Remove(i);
                else i.time = Math.Max(i.time + i.repeatRate, Time.time + 1e-6f);
                // If no parameterless method of that name exists, Send returns null and nothing
                // happens, unlike Unity, which logs that the invoked method couldn't be called.
                Send(i.owner, i.method);
            }
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            if (obj == null) return;
            _pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        private static void ProcessDestroys()
        {
            foreach (KeyValuePair<Object, float> p in _pendingDestroy.ToArray())
            {
                if (p.Value > Time.time) continue;
                _pendingDestroy.Remove(p);
                DestroyNow(p.Key);
            }
        }

        /// <summary>OnDisable, then OnDestroy (for scripts that woke), then the object compares equal to null.</summary>
        internal static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                DisableTree(go);
                DestroyTree(go);
                Transform parent = go.transform.parent;
                if (parent != null) parent.children.Remove(go.transform);
                return;
            }
            Component c = obj as Component;
            if (c is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                return;
            }
            if (c != null)
            {
                DestroyComponent(c);
                c.gameObject.components.Remove(c);
                return;
            }
            obj.destroyed = true;
        }

        private static void DisableTree(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                Behaviour b = c as Behaviour;
                if (b != null) SendDisable(b);
            }
            foreach (Transform child in go.transform.children.ToArray()) DisableTree(child.gameObject);
        }

        private static void DestroyTree(GameObject go)
        {
            foreach (Transform child in go.transform.children.ToArray()) DestroyTree(child.gameObject);
            foreach (Component c in go.components.ToArray()) DestroyComponent(c);
            go.destroyed = true;
            _scene.Remove(go);
        }

        private static void DestroyComponent(Component c)
        {
            if (c.destroyed) return;
            Behaviour b = c as Behaviour;
            if (b != null) SendDisable(b);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                StopAllCoroutines(mb);
                CancelInvoke(mb, null);
                if (mb.awoken) Send(mb, "OnDestroy");
                _behaviours.Remove(mb);
            }
            c.destroyed = true;
        }

        internal static void KeepOnLoad(Transform t)
        {
            if (t != null && t.parent == null) _keptOnLoad.Add(t.gameObject);
        }

        /// <summary>Destroys the root objects, but those kept on load (SceneManager.LoadScene, LoadSceneMode.Single).</summary>
        internal static void UnloadScene()
        {
            foreach (GameObject go in RootGameObjects())
                if (!_keptOnLoad.Contains(go)) DestroyNow(go);
        }

        /// <summary>The scene's objects that have no parent (SceneManagement.Scene).</summary>
        internal static GameObject[] RootGameObjects()
        {
            // Objects kept on load stay among the roots here, unlike Unity, which moves them to a
            // separate scene so that the active scene's root objects leave them out.
            return _scene.FindAll(go => !go.destroyed && go.transform.parent == null).ToArray();
        }

        internal static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in _scene)
            {
                if (!go.activeInHierarchy) continue;
                Component c = go.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }
    }
}
