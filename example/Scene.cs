// The host's part of a scene: makes the objects a scene file would hold and wires their fields.
// Used by the example and by the tests; it adds no game logic.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    /// <summary>A new object, parented, tagged and at a position.</summary>
    public static GameObject Obj(string name, Transform parent = null, string tag = "Untagged", Vector3 position = default)
    {
        var g = new GameObject(name) { tag = tag };
        g.transform.SetParent(parent);
        g.transform.position = position;
        return g;
    }

    /// <summary>A new object holding one component.</summary>
    public static T Add<T>(string name, Transform parent = null, string tag = "Untagged", Vector3 position = default) where T : Component
        => Obj(name, parent, tag, position).AddComponent<T>();

    /// <summary>A UI object (with a RectTransform) holding one UI component.</summary>
    public static T UI<T>(string name, Transform parent = null) where T : Component
    {
        var g = new GameObject(name, typeof(RectTransform));
        g.transform.SetParent(parent);
        return g.AddComponent<T>();
    }

    /// <summary>Wires every empty public engine-typed field of c (objects, texts, images, sounds,
    /// art) with a placeholder, as a scene does with what a job does not look at. Panels start hidden.</summary>
    public static T Fill<T>(T c, Transform parent = null) where T : Component
    {
        foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.GetValue(c) is UnityEngine.Object o && o) continue;
            string ns = f.FieldType.Namespace ?? "";
            object value = null;
            if (f.FieldType == typeof(GameObject)) { var g = Obj(f.Name, parent); g.SetActive(false); value = g; }
            else if (f.FieldType == typeof(AudioClip)) value = new AudioClip(f.Name);
            else if (f.FieldType == typeof(Sprite)) value = Sprite.Create(new Texture2D(1, 1, TextureFormat.RGBA32, false), new Rect(0, 0, 1, 1), Vector2.zero);
            else if (typeof(Component).IsAssignableFrom(f.FieldType) && (ns.StartsWith("UnityEngine") || ns == "TMPro"))
                value = f.FieldType == typeof(Transform) ? Obj(f.Name, parent).transform
                    : f.FieldType == typeof(Button) ? Button(f.Name, () => { })
                    : new GameObject(f.Name, typeof(RectTransform)).AddComponent(f.FieldType);
            if (value != null) f.SetValue(c, value);
        }
        return c;
    }

    /// <summary>A UI button (with its Image) whose onClick runs the given method, as wired in the inspector.</summary>
    public static Button Button(string name, Action onClick, Transform parent = null)
    {
        var b = UI<Button>(name, parent);
        b.gameObject.AddComponent<Image>();
        b.onClick.AddListener(() => onClick());
        return b;
    }
}
