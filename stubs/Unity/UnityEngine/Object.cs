// Stand-in for Unity's engine (UnityEngine.Object): the base of every engine object.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private static int _nextId;
        private int _instanceId = ++_nextId;
        private string _name;

        /// <summary>True once the object has been destroyed; it then compares equal to null.</summary>
        internal bool destroyed;

        public string name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        internal virtual string GetName() { return _name; }
        internal virtual void SetName(string value) { _name = value; }

        public int GetInstanceID()
        {
            return _instanceId;
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (other != null && ReferenceEquals(o, null)) return false;
            return this == o;
        }

        public override int GetHashCode()
        {
            return _instanceId;
        }

        private static bool IsAlive(Object o)
        {
            return !ReferenceEquals(o, null) && !o.destroyed;
        }

        /// <summary>As in Unity, a destroyed object compares equal to null.</summary>
        public static bool operator ==(Object x, Object y)
        {
            bool xNull = ReferenceEquals(x, null), yNull = ReferenceEquals(y, null);
            if (xNull && yNull) return true;
            if (yNull) return !IsAlive(x);
            if (xNull) return !IsAlive(y);
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return IsAlive(exists);
        }

        /// <summary>Destroys the object at the end of the frame (or t seconds of game time later).</summary>
        public static void Destroy(Object obj, float t)
        {
            PlayerLoop.ScheduleDestroy(obj, t);
        }

        public static void Destroy(Object obj)
        {
            PlayerLoop.ScheduleDestroy(obj, 0f);
        }

        public static void DestroyImmediate(Object obj)
        {
            PlayerLoop.DestroyNow(obj);
        }

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            // allowDestroyingAssets is ignored here, unlike Unity, which refuses to destroy an
            // asset unless it is true.
            PlayerLoop.DestroyNow(obj);
        }

        /// <summary>The root object (or a root object's component) survives a scene loaded with LoadSceneMode.Single.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            PlayerLoop.KeepOnLoad(TransformOf(target));
        }

        /// <summary>A GameObject (or a component's GameObject) is cloned with its children and components;
        /// references inside the clone that pointed into the original hierarchy point into the clone.</summary>
        public static Object Instantiate(Object original)
        {
            return Clone(original, null);
        }

        public static Object Instantiate(Object original, Transform parent)
        {
            return Instantiate(original, parent, false);
        }

        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
        {
            return Clone(original, parent, instantiateInWorldSpace);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object clone = Clone(original, null);
            Transform t = TransformOf(clone);
            if (t != null) { t.position = position; t.rotation = rotation; }
            return clone;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
        {
            Object clone = Clone(original, parent, true);
            Transform t = TransformOf(clone);
            if (t != null) { t.position = position; t.rotation = rotation; }
            return clone;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Instantiate((Object)original, parent);
        }

        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)Instantiate((Object)original, parent, worldPositionStays);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Instantiate((Object)original, position, rotation);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            return (T)Instantiate((Object)original, position, rotation, parent);
        }

        private static Transform TransformOf(Object o)
        {
            GameObject go = o as GameObject;
            if (go != null) return go.transform;
            Component c = o as Component;
            return c != null ? c.transform : null;
        }

        private static Object Clone(Object original, Transform parent, bool worldPositionStays = false)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject;
            Component comp = original as Component;
            if (go == null && comp == null)
            {
                Object copy = original.CloneObject();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            GameObject source = go ?? comp.gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject clone = source.CloneHierarchy(map);
            foreach (Object o in map.Values) RemapReferences(o, map);
            clone.name = source.name + "(Clone)";
            if (parent != null) clone.transform.SetParent(parent, worldPositionStays);
            clone.OnCloned();
            return go != null ? (Object)clone : map[comp];
        }

        internal Object CloneObject()
        {
            // MemberwiseClone is shallow, so the copy shares any collections or other
            // reference-type objects that the original's fields hold, unlike Unity, whose
            // instantiated copy is independent.
            Object copy = (Object)MemberwiseClone();
            copy._instanceId = ++_nextId;
            copy.destroyed = false;
            return copy;
        }

        /// <summary>Fields of a cloned component that point to an object of the original hierarchy now point to its clone.</summary>
        private static void RemapReferences(Object o, Dictionary<Object, Object> map)
        {
            if (!(o is Component) || o is Transform) return;
            for (Type t = o.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Only fields whose declared type is an Object are remapped here, so
                    // references held in arrays or lists still point into the original hierarchy,
                    // unlike Unity, which remaps references inside serialized arrays and lists
                    // too.
                    if (!typeof(Object).IsAssignableFrom(f.FieldType)) continue;
                    Object value = f.GetValue(o) as Object;
                    Object mapped;
                    if (!ReferenceEquals(value, null) && map.TryGetValue(value, out mapped)) f.SetValue(o, mapped);
                }
            }
        }

        /// <summary>The first live component of that type on an active object of the scene, or null.</summary>
        public static Object FindObjectOfType(Type type)
        {
            return PlayerLoop.FindObjectOfType(type);
        }
    }
}
