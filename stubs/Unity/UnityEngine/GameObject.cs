// Stand-in for Unity's engine (UnityEngine.GameObject): a named, activatable holder of components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private Transform _transform;
        private bool _activeSelf = true;
        /// <summary>An asset (a prefab or a placeholder from Resources): outside the scene, gets no messages.</summary>
        internal bool isAsset;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, false)
        {
        }

        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (Type t in components) AddComponent(t);
        }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            _transform = new Transform();
            _transform._gameObject = this;
            components.Add(_transform);
            if (!asset) PlayerLoop.Register(this);
        }

        public Transform transform { get { return _transform; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any int is kept here, unlike Unity, which takes only layers 0 to 31 and logs an error
        /// for others.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any string is taken as a tag here, while Unity throws when the tag is not defined in its
        /// tag settings.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get { return _activeSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (!_activeSelf || isAsset || destroyed) return false;
                Transform p = _transform.parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        /// <summary>
        /// A plain string comparison, so a tag that is not defined just gives false here, unlike
        /// Unity, which reports it as an error.
        /// </summary>
        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        /// <summary>Activating sends Awake (first time) and OnEnable down the hierarchy; deactivating sends OnDisable
        /// and stops the coroutines of its scripts.</summary>
        public void SetActive(bool value)
        {
            if (_activeSelf == value) return;
            bool was = activeInHierarchy;
            _activeSelf = value;
            if (was != activeInHierarchy) PlayerLoop.ActivationChanged(this, !was);
        }

        /// <summary>Finds an active object by name, or by path "a/b/c" (a leading "/" means a root object).</summary>
        public static GameObject Find(string name)
        {
            return PlayerLoop.Find(name);
        }

        public Component AddComponent(Type componentType)
        {
            return PlayerLoop.AddComponent(this, componentType);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal void ReplaceTransform(Transform t)
        {
            _transform.MoveTo(t);
            components[components.IndexOf(_transform)] = t;
            _transform.destroyed = true;
            _transform = t;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in components)
                if ((c.GetType().Name == type || c.GetType().FullName == type) && !c.destroyed) return c;
            return null;
        }

        public T GetComponent<T>()
        {
            object c = GetComponent(typeof(T));
            return c == null ? default(T) : (T)c;
        }

        public Component[] GetComponents(Type type)
        {
            var list = new List<Component>();
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed) list.Add(c);
            return list.ToArray();
        }

        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            GetComponents(list);
            return list.ToArray();
        }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            foreach (Component c in components)
                if (c is T && !c.destroyed) results.Add((T)(object)c);
        }

        public Component GetComponentInChildren(Type type)
        {
            return GetComponentInChildren(type, false);
        }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            Component[] all = GetComponentsInChildren(type, includeInactive);
            return all.Length > 0 ? all[0] : null;
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            object c = GetComponentInChildren(typeof(T), includeInactive);
            return c == null ? default(T) : (T)c;
        }

        public Component[] GetComponentsInChildren(Type type)
        {
            return GetComponentsInChildren(type, false);
        }

        /// <summary>This object's and its descendants' components, depth first; inactive ones only when asked.</summary>
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var list = new List<Component>();
            CollectInChildren(type, includeInactive, list);
            return list.ToArray();
        }

        private void CollectInChildren(Type type, bool includeInactive, List<Component> list)
        {
            if (!includeInactive && !_activeSelf) return;
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed) list.Add(c);
            foreach (Transform child in _transform.children)
                child.gameObject.CollectInChildren(type, includeInactive, list);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            GetComponentsInChildren(includeInactive, list);
            return list.ToArray();
        }

        public void GetComponentsInChildren<T>(List<T> results)
        {
            GetComponentsInChildren(false, results);
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            foreach (Component c in GetComponentsInChildren(typeof(T), includeInactive)) results.Add((T)(object)c);
        }

        public Component GetComponentInParent(Type type)
        {
            for (Transform t = _transform; t != null; t = t.parent)
            {
                Component c = t.gameObject.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }

        public T GetComponentInParent<T>()
        {
            object c = GetComponentInParent(typeof(T));
            return c == null ? default(T) : (T)c;
        }

        public T[] GetComponentsInParent<T>()
        {
            return GetComponentsInParent<T>(false);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            var list = new List<T>();
            for (Transform t = _transform; t != null; t = t.parent)
                if (includeInactive || t.gameObject.activeInHierarchy) list.AddRange(t.gameObject.GetComponents<T>());
            return list.ToArray();
        }

        /// <summary>Copies this object, its components (field by field) and its children; map gets original → copy.</summary>
        internal GameObject CloneHierarchy(Dictionary<Object, Object> map)
        {
            var copy = new GameObject(name, false);
            if (_transform.GetType() != typeof(Transform)) copy.ReplaceTransform((Transform)Activator.CreateInstance(_transform.GetType(), true));
            map[this] = copy;
            map[_transform] = copy._transform;
            copy._activeSelf = _activeSelf;
            copy.layer = layer;
            copy.tag = tag;
            copy._transform.CopyLocal(_transform);
            foreach (Component c in components)
            {
                if (c == _transform || c.destroyed) continue;
                Component cc = (Component)c.CloneObject();
                cc._gameObject = copy;
                cc.awoken = false;
                cc.enabledSent = false;
                MonoBehaviour mb = cc as MonoBehaviour;
                if (mb != null)
                {
                    mb.started = false;
                    PlayerLoop.RegisterBehaviour(mb);
                }
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in _transform.children)
            {
                GameObject childCopy = child.gameObject.CloneHierarchy(map);
                childCopy._transform.SetParent(copy._transform, false);
            }
            return copy;
        }

        /// <summary>A finished clone wakes up like a newly made object.</summary>
        internal void OnCloned()
        {
            if (activeInHierarchy) PlayerLoop.ActivationChanged(this, true);
        }
    }
}
