// The UI part of the boot scene: GameRoot/UGUI_Collection with Water.UIManager, its UICamera and BGCanvas, its EventSystem,
// a canvas with a LayerControl for each of UIManager's layer fields and its CacheRoot, set into those
// serialized fields as Unity would when it loads the scene.
using System.Reflection;
using UnityEngine;

namespace Player
{
    public static class UIRoot
    {
        /// <summary>Makes the objects, inactive; activating the returned GameRoot wakes them.</summary>
        public static GameObject Make()
        {
            var root = new GameObject("GameRoot");
            root.SetActive(false);
            GameObject ui = Child(root, "UGUI_Collection");
            var mgr = ui.AddComponent<Water.UIManager>();
            Child(ui, "UICamera").AddComponent<Camera>();
            Child(ui, "BGCanvas").AddComponent<Canvas>();
            Child(ui, "EventSystem").AddComponent<UnityEngine.EventSystems.EventSystem>();
            int order = 0;
            foreach (FieldInfo f in typeof(Water.UIManager).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (!f.IsDefined(typeof(SerializeField))) continue;
                GameObject go = Child(ui, f.Name);
                if (f.FieldType == typeof(GameObject)) { f.SetValue(mgr, go); continue; }
                go.AddComponent<RectTransform>();
                go.AddComponent<Canvas>().sortingOrder = order += 10;
                f.SetValue(mgr, go.AddComponent<Water.LayerControl>());
            }
            return root;
        }

        private static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go;
        }
    }
}
