// Stand-in for Unity's engine (UnityEngine.Transform): the hierarchy and a plain position, rotation and scale.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        private Transform _parent;
        internal readonly List<Transform> children = new List<Transform>();
        private Vector3 _localPosition;
        private Quaternion _localRotation = Quaternion.identity;
        private Vector3 _localScale = Vector3.one;

        internal Transform()
        {
        }

        public Transform parent
        {
            get { return _parent; }
            set { SetParent(value, true); }
        }

        public Transform root
        {
            get { return _parent == null ? this : _parent.root; }
        }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        /// <summary>Moves this object under parent (null: to the root), keeping its world placement when asked;
        /// its active state in the hierarchy follows the new parent.</summary>
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (parent == _parent) return;
            Vector3 pos = position;
            Quaternion rot = rotation;
            Vector3 scale = lossyScale;
            GameObject go = gameObject;
            bool was = go.activeInHierarchy;
            if (_parent != null) _parent.children.Remove(this);
            _parent = parent;
            if (parent != null) parent.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = parent != null ? parent.lossyScale : Vector3.one;
                _localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
            if (was != go.activeInHierarchy) PlayerLoop.ActivationChanged(go, !was);
        }

        /// <summary>The descendant at a path of child names ("a/b/c"), or null.</summary>
        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = null;
                foreach (Transform c in t.children)
                    if (c.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        /// <summary>The old name of Find.</summary>
        public Transform FindChild(string n)
        {
            return Find(n);
        }

        public bool IsChildOf(Transform parent)
        {
            for (Transform t = this; t != null; t = t._parent)
                if (t == parent) return true;
            return false;
        }

        public void DetachChildren()
        {
            foreach (Transform c in children.ToArray()) c.SetParent(null, true);
        }

        public int GetSiblingIndex()
        {
            // An object with no parent always gets index 0 here, and SetSiblingIndex below does
            // nothing for it. Unity orders root objects within their scene, and there these calls
            // read and move their place.
            return _parent != null ? _parent.children.IndexOf(this) : 0;
        }

        public void SetSiblingIndex(int index)
        {
            if (_parent == null) return;
            _parent.children.Remove(this);
            _parent.children.Insert(Mathf.Clamp(index, 0, _parent.children.Count), this);
        }

        public void SetAsFirstSibling()
        {
            SetSiblingIndex(0);
        }

        public void SetAsLastSibling()
        {
            SetSiblingIndex(int.MaxValue);
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }

        public Vector3 localPosition { get { return _localPosition; } set { _localPosition = value; } }
        public Quaternion localRotation { get { return _localRotation; } set { _localRotation = value; } }
        public Vector3 localScale { get { return _localScale; } set { _localScale = value; } }

        public Vector3 lossyScale
        {
            get { return _parent == null ? _localScale : Vector3.Scale(_parent.lossyScale, _localScale); }
        }

        public Vector3 position
        {
            get { return _parent == null ? _localPosition : _parent.TransformPoint(_localPosition); }
            set { _localPosition = _parent == null ? value : _parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return _parent == null ? _localRotation : _parent.rotation * _localRotation; }
            set { _localRotation = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value; }
        }

        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 localEulerAngles { get { return _localRotation.eulerAngles; } set { _localRotation = Quaternion.Euler(value); } }
        public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 up { get { return rotation * Vector3.up; } }

        public Vector3 TransformPoint(Vector3 p)
        {
            return position + rotation * Vector3.Scale(lossyScale, p);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 v = Quaternion.Inverse(rotation) * (p - position);
            Vector3 s = lossyScale;
            return new Vector3(Div(v.x, s.x), Div(v.y, s.y), Div(v.z, s.z));
        }

        public Vector3 TransformDirection(Vector3 d)
        {
            return rotation * d;
        }

        public Vector3 InverseTransformDirection(Vector3 d)
        {
            return Quaternion.Inverse(rotation) * d;
        }

        public void Translate(Vector3 translation)
        {
            // The translation is added to localPosition, which is in the parent's axes. Unity's
            // Translate(Vector3) moves in the object's own axes by default (Space.Self), so the
            // result differs whenever the object is rotated.
            localPosition += translation;
        }

        public void Rotate(Vector3 axis, float angle)
        {
            _localRotation = _localRotation * Quaternion.AngleAxis(angle, axis);
        }

        public void Rotate(Vector3 eulers)
        {
            _localRotation = _localRotation * Quaternion.Euler(eulers);
        }

        public void LookAt(Transform target)
        {
            LookAt(target.position);
        }

        public void LookAt(Vector3 worldPosition)
        {
            Vector3 d = worldPosition - position;
            if (d != Vector3.zero) rotation = Quaternion.LookRotation(d);
        }

        private static float Div(float a, float b)
        {
            return b == 0f ? 0f : a / b;
        }

        internal void CopyLocal(Transform other)
        {
            _localPosition = other._localPosition;
            _localRotation = other._localRotation;
            _localScale = other._localScale;
        }

        /// <summary>Hands the hierarchy and placement to a replacing transform (e.g. a RectTransform added later).</summary>
        internal void MoveTo(Transform t)
        {
            t._gameObject = _gameObject;
            t.CopyLocal(this);
            t._parent = _parent;
            if (_parent != null) _parent.children[_parent.children.IndexOf(this)] = t;
            foreach (Transform c in children) { c._parent = t; t.children.Add(c); }
            children.Clear();
            _parent = null;
        }
    }
}
