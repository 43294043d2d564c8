// Stand-in for Unity's engine (UnityEngine.Resources): text assets and audio clips from <Application.dataPath>/Resources,
// prefabs and tree assets from descriptions there or shipped (Description); any other asset is missing art and comes
// back as a blank placeholder named after its path.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly string[] TextExtensions = { ".txt", ".bytes", ".csv", ".json", ".xml", ".html", ".htm", ".yaml", ".fnt" };
        private static readonly string[] AudioExtensions = { ".wav", ".ogg", ".mp3" };

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        /// <summary>A prefab (.prefab) or tree (.asset) description is that asset; a text file found under Resources is a TextAsset,
        /// an audio file (.wav, .ogg, .mp3) an AudioClip named after it (its sound is not read); a missing TextAsset is null; anything else
        /// missing (prefab, sprite, material, clip, texture) is a blank object of the asked type (a GameObject when
        /// no type is asked) named after the path.</summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            Type type = systemTypeInstance ?? typeof(Object);
            string file = Description.FindFile(path, ".prefab");
            if (file != null && (type.IsAssignableFrom(typeof(GameObject)) || typeof(Component).IsAssignableFrom(type)))
            {
                GameObject prefab = Description.LoadPrefab(file, Path.GetFileName(path));
                return type.IsAssignableFrom(typeof(GameObject)) ? prefab : prefab.GetComponent(type);
            }
            file = Description.FindFile(path, ".asset");
            if (file != null && type.IsAssignableFrom(typeof(BehaviorDesigner.Runtime.ExternalBehavior)))
                return Description.LoadTree(file, Path.GetFileName(path));
            file = FindFile(path, TextExtensions);
            if (file != null && type.IsAssignableFrom(typeof(TextAsset)))
                return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
            if (FindFile(path, AudioExtensions) != null && type.IsAssignableFrom(typeof(AudioClip)))
                return new AudioClip { name = Path.GetFileName(path) };
            if (type == typeof(TextAsset)) return null;
            if (type == typeof(Object) || type == typeof(GameObject))
                return new GameObject(path, true);
            if (typeof(Component).IsAssignableFrom(type))
                return new GameObject(path, true).AddComponent(type);
            if (type.IsAbstract) return null;
            Object placeholder = (Object)Activator.CreateInstance(type, true);
            placeholder.name = path;
            return placeholder;
        }

        private static string FindFile(string path, string[] extensions)
        {
            string basePath = Path.Combine(Application.dataPath, "Resources", path);
            foreach (string ext in extensions)
                if (File.Exists(basePath + ext)) return basePath + ext;
            return null;
        }

        /// <summary>Loads at once; the request is done when it is returned.</summary>
        public static ResourceRequest LoadAsync<T>(string path) where T : Object
        {
            return new ResourceRequest { asset = Load<T>(path) };
        }

        /// <summary>Nothing is held that could be unloaded; an operation that is done at once.</summary>
        public static ResourceRequest UnloadUnusedAssets()
        {
            return new ResourceRequest();
        }
    }
}
