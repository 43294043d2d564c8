// Stand-in for Unity's serialized assets (prefabs, scenes, Behavior Designer tree assets): one plain JSON
// description format, read from <Application.dataPath>/Resources or else from the Resources folder the game ships.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// A GameObject is {"name", "active", "components": [{"type", "fields"}], "children": [GameObject]}: a
    /// prefab (.prefab) is one, a scene (.unity) a list of them. A tree (.asset, an ExternalBehavior) is
    /// {"variables": [shared variable], "root": task}, a task {"type", "fields", "children": [task]}.
    /// "fields" sets fields or properties by name; a shared variable is a plain value or
    /// {"type", "name", "value"} (the name binds it to the tree's variable); an engine object or asset is a
    /// path: an object by name ("Root/child"), else an asset through Resources; a struct is a list of numbers.
    /// </summary>
    public static class Description
    {
        private static readonly Dictionary<string, Type> _types = new Dictionary<string, Type>();
        /// <summary>While a scene or prefab is made, a tree it is given finds objects in it too.</summary>
        private static Func<string, Type, Object> _building;

        /// <summary>The description &lt;path&gt;&lt;ext&gt; in the data folder's Resources, else in the shipped ones.</summary>
        internal static string FindFile(string path, string ext)
        {
            foreach (string dir in new[] { Application.dataPath, AppContext.BaseDirectory })
            {
                string file = Path.Combine(dir, "Resources", path + ext);
                if (File.Exists(file)) return file;
            }
            return null;
        }

        /// <summary>A prefab: an asset hierarchy outside the scene, to be instantiated.</summary>
        internal static GameObject LoadPrefab(string file, string name)
        {
            GameObject prefab = Build(new[] { Parse(file) }, true)[0];
            prefab.name = name;
            return prefab;
        }

        /// <summary>The root objects of the scene at path under Resources, inactive until the caller wakes them; the ones
        /// described inactive are added to inactive, to stay so.</summary>
        public static List<GameObject> LoadScene(string path, List<GameObject> inactive)
        {
            string file = FindFile(path, ".unity");
            if (file == null) throw new ArgumentException("no scene " + path);
            List<JsonElement> objects = Parse(file).EnumerateArray().ToList();
            List<GameObject> roots = Build(objects, false);
            JsonElement v;
            for (int i = 0; i < roots.Count; i++)
                if (objects[i].TryGetProperty("active", out v) && !v.GetBoolean()) inactive.Add(roots[i]);
            return roots;
        }

        internal static ExternalBehavior LoadTree(string file, string name)
        {
            JsonElement json = Parse(file);
            var tree = new ExternalBehavior { name = name, BuildTree = () => MakeTask(json.GetProperty("root"), _building) };
            JsonElement vars;
            if (json.TryGetProperty("variables", out vars))
                foreach (JsonElement v in vars.EnumerateArray()) tree.Variables.Add((SharedVariable)Value(typeof(SharedVariable), v, null));
            return tree;
        }

        /// <summary>A non-abstract type of that full or short name deriving from baseType, in any loaded assembly; or null.</summary>
        public static Type FindType(string name, Type baseType)
        {
            Type found;
            if (_types.TryGetValue(baseType.Name + ":" + name, out found)) return found;
            found = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .FirstOrDefault(t => (t.FullName == name || t.Name == name) && baseType.IsAssignableFrom(t) && !t.IsAbstract);
            if (found != null) _types[baseType.Name + ":" + name] = found;
            return found;
        }

        /// <summary>The object at path ("Name", "Name/child/..." or "child/..." under a root) among roots (the active scene when null), as type
        /// (its component when type is one); when there is none, the asset at path through Resources.</summary>
        public static Object Find(IEnumerable<GameObject> roots, string path, Type type)
        {
            GameObject go = roots == null ? GameObject.Find(path) : null;
            foreach (GameObject root in roots ?? new GameObject[0])
            {
                Transform t = path == root.name ? root.transform : path.StartsWith(root.name + "/") ? root.transform.Find(path.Substring(root.name.Length + 1)) : root.transform.Find(path);
                if (t != null) { go = t.gameObject; break; }
            }
            if (go != null && type.IsAssignableFrom(typeof(GameObject))) return go;
            Component c = go != null && typeof(Component).IsAssignableFrom(type) ? go.GetComponent(type) : null;
            return c != null ? c : Resources.Load(path, type);
        }

        private static JsonElement Parse(string file)
        {
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }))
                return doc.RootElement.Clone();
        }

        /// <summary>Makes the hierarchies first, then sets the fields, so that a field can name any object in them.</summary>
        private static List<GameObject> Build(IEnumerable<JsonElement> objects, bool asset)
        {
            var fields = new List<KeyValuePair<Component, JsonElement>>();
            List<GameObject> roots = objects.Select(o => MakeObject(o, null, asset, fields)).ToList();
            Func<string, Type, Object> find = (path, type) => Find(roots, path, type);
            Func<string, Type, Object> outer = _building;
            _building = find;
            try { foreach (var f in fields) SetFields(f.Key, f.Value, find); }
            finally { _building = outer; }
            return roots;
        }

        private static GameObject MakeObject(JsonElement json, Transform parent, bool asset, List<KeyValuePair<Component, JsonElement>> fields)
        {
            JsonElement v;
            var go = new GameObject(json.TryGetProperty("name", out v) ? v.GetString() : "GameObject", asset);
            if (parent != null) go.transform.SetParent(parent, false);
            if (!asset && parent == null) go.SetActive(false);
            else if (json.TryGetProperty("active", out v)) go.SetActive(v.GetBoolean());
            if (json.TryGetProperty("components", out v))
                foreach (JsonElement c in v.EnumerateArray())
                {
                    string typeName = c.GetProperty("type").GetString();
                    Type type = FindType(typeName, typeof(Component));
                    if (type == null) throw new ArgumentException("no component type " + typeName);
                    JsonElement f;
                    Component comp = go.AddComponent(type);
                    if (c.TryGetProperty("fields", out f)) fields.Add(new KeyValuePair<Component, JsonElement>(comp, f));
                }
            if (json.TryGetProperty("children", out v))
                foreach (JsonElement child in v.EnumerateArray()) MakeObject(child, go.transform, asset, fields);
            return go;
        }

        private static Task MakeTask(JsonElement json, Func<string, Type, Object> find)
        {
            string typeName = json.GetProperty("type").GetString();
            Type type = FindType(typeName, typeof(Task));
            if (type == null) throw new ArgumentException("no task type " + typeName);
            var task = (Task)Activator.CreateInstance(type);
            JsonElement v;
            if (json.TryGetProperty("fields", out v)) SetFields(task, v, find);
            if (json.TryGetProperty("children", out v))
                foreach (JsonElement child in v.EnumerateArray()) ((ParentTask)task).AddChild(MakeTask(child, find), ((ParentTask)task).Children.Count);
            return task;
        }

        private static void SetFields(object target, JsonElement fields, Func<string, Type, Object> find)
        {
            foreach (JsonProperty p in fields.EnumerateObject())
            {
                FieldInfo field = null;
                for (Type t = target.GetType(); t != null && field == null; t = t.BaseType)
                    field = t.GetField(p.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                PropertyInfo prop = field == null ? target.GetType().GetProperty(p.Name) : null;
                if (field == null && (prop == null || !prop.CanWrite)) throw new ArgumentException("no field " + p.Name + " on " + target.GetType().Name);
                if (field != null) field.SetValue(target, Value(field.FieldType, p.Value, find));
                else prop.SetValue(target, Value(prop.PropertyType, p.Value, find));
            }
        }

        /// <summary>The JSON value as type; find resolves a path to an engine object (null: the active scene).</summary>
        private static object Value(Type type, JsonElement v, Func<string, Type, Object> find)
        {
            if (v.ValueKind == JsonValueKind.Null) return null;
            bool obj = v.ValueKind == JsonValueKind.Object;
            JsonElement e;
            if (typeof(SharedVariable).IsAssignableFrom(type))
            {
                if (obj && v.TryGetProperty("type", out e)) type = FindType(e.GetString(), typeof(SharedVariable));
                if (type == null || type.IsAbstract) throw new ArgumentException("a shared variable needs its type: " + v.GetRawText());
                var shared = (SharedVariable)Activator.CreateInstance(type);
                if (obj && v.TryGetProperty("name", out e)) { shared.Name = e.GetString(); shared.IsShared = true; }
                Type valueType = type;
                while (!valueType.IsGenericType) valueType = valueType.BaseType;
                if (!obj) shared.SetValue(Value(valueType.GetGenericArguments()[0], v, find));
                else if (v.TryGetProperty("value", out e)) shared.SetValue(Value(valueType.GetGenericArguments()[0], e, find));
                return shared;
            }
            if (typeof(Object).IsAssignableFrom(type)) return find != null ? find(v.GetString(), type) : Find(null, v.GetString(), type);
            if (type == typeof(string)) return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
            if (type.IsEnum) return v.ValueKind == JsonValueKind.String ? Enum.Parse(type, v.GetString(), true) : Enum.ToObject(type, v.GetInt64());
            if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText(), type, CultureInfo.InvariantCulture);
            if (type.IsArray)
            {
                var items = v.EnumerateArray().ToList();
                Array array = Array.CreateInstance(type.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++) array.SetValue(Value(type.GetElementType(), items[i], find), i);
                return array;
            }
            if (typeof(IList).IsAssignableFrom(type) && type.IsGenericType)
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (JsonElement item in v.EnumerateArray()) list.Add(Value(type.GetGenericArguments()[0], item, find));
                return list;
            }
            if (v.ValueKind == JsonValueKind.Array)
            {
                object[] numbers = v.EnumerateArray().Select(n => (object)n.GetSingle()).ToArray();
                return Activator.CreateInstance(type, numbers);
            }
            object value = Activator.CreateInstance(type, true);
            SetFields(value, v, find);
            return value;
        }
    }
}
