// Stand-in for Unity's UI toolkit (UnityEngine.UI, UnityEngine.Events) and TextMesh Pro (TMPro):
// components that hold what they show; a Button's onClick runs its listeners.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() { foreach (var l in listeners.ToArray()) l(); }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
        /// <summary>UI objects are made with a RectTransform: new GameObject(name, typeof(RectTransform)).</summary>
        public RectTransform rectTransform => transform as RectTransform;
    }
    public class Text : Graphic { public string text = ""; }
    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1;
    }
    public class Selectable : MonoBehaviour { }
    public class Button : Selectable { public Events.UnityEvent onClick = new Events.UnityEvent(); }
    public class Toggle : Selectable { public bool isOn; }
    public class InputField : Selectable { public string text = ""; }
}

namespace TMPro
{
    using UnityEngine;
    public enum TextAlignmentOptions { Left, Center, Right }
    public class TextMeshPro : MonoBehaviour
    {
        public string text = "";
        public TextAlignmentOptions alignment;
        public float fontSize = 36;
        public Color color = Color.white, faceColor = Color.white;
    }
}
