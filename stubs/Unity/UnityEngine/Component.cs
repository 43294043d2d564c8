// Stand-in for Unity's engine (UnityEngine.Component, Behaviour): parts of a GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject _gameObject;
        /// <summary>Awake has been sent (or, for non-MonoBehaviours, the component has been switched on once).</summary>
        internal bool awoken;
        /// <summary>OnEnable has been sent and OnDisable not yet.</summary>
        internal bool enabledSent;

        public GameObject gameObject { get { return _gameObject; } }
        public Transform transform { get { return _gameObject != null ? _gameObject.transform : null; } }
        public string tag { get { return _gameObject.tag; } set { _gameObject.tag = value; } }

        internal override string GetName() { return _gameObject != null ? _gameObject.name : base.GetName(); }
        internal override void SetName(string value) { if (_gameObject != null) _gameObject.name = value; else base.SetName(value); }

        public bool CompareTag(string tag) { return _gameObject.CompareTag(tag); }

        public Component GetComponent(Type type) { return _gameObject.GetComponent(type); }
        public Component GetComponent(string type) { return _gameObject.GetComponent(type); }
        public T GetComponent<T>() { return _gameObject.GetComponent<T>(); }
        public Component[] GetComponents(Type type) { return _gameObject.GetComponents(type); }
        public T[] GetComponents<T>() { return _gameObject.GetComponents<T>(); }
        public void GetComponents<T>(List<T> results) { _gameObject.GetComponents(results); }
        public Component GetComponentInChildren(Type t) { return _gameObject.GetComponentInChildren(t); }
        public Component GetComponentInChildren(Type t, bool includeInactive) { return _gameObject.GetComponentInChildren(t, includeInactive); }
        public T GetComponentInChildren<T>() { return _gameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return _gameObject.GetComponentInChildren<T>(includeInactive); }
        public Component[] GetComponentsInChildren(Type t) { return _gameObject.GetComponentsInChildren(t); }
        public Component[] GetComponentsInChildren(Type t, bool includeInactive) { return _gameObject.GetComponentsInChildren(t, includeInactive); }
        public T[] GetComponentsInChildren<T>() { return _gameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return _gameObject.GetComponentsInChildren<T>(includeInactive); }
        public void GetComponentsInChildren<T>(List<T> results) { _gameObject.GetComponentsInChildren(results); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { _gameObject.GetComponentsInChildren(includeInactive, results); }
        public Component GetComponentInParent(Type t) { return _gameObject.GetComponentInParent(t); }
        public T GetComponentInParent<T>() { return _gameObject.GetComponentInParent<T>(); }
        public T[] GetComponentsInParent<T>() { return _gameObject.GetComponentsInParent<T>(); }
        public T[] GetComponentsInParent<T>(bool includeInactive) { return _gameObject.GetComponentsInParent<T>(includeInactive); }
    }

    public class Behaviour : Component
    {
        private bool _enabled = true;

        /// <summary>Switching a behaviour on or off on an active object sends OnEnable / OnDisable.</summary>
        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (_gameObject != null && _gameObject.activeInHierarchy && awoken)
                {
                    if (value) PlayerLoop.SendEnable(this);
                    else PlayerLoop.SendDisable(this);
                }
            }
        }

        public bool isActiveAndEnabled
        {
            get { return _enabled && _gameObject != null && _gameObject.activeInHierarchy; }
        }
    }
}
