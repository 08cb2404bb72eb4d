// Stand-in for the Unity engine's UI (UnityEngine.UI) and its event system (UnityEngine.EventSystems).
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Text : Graphic
    {
        public string text = "";
        public Font font;
        public int fontSize = 14;
        /// <summary>The height its lines take: one line height a line.</summary>
        public float preferredHeight { get { return (text ?? "").Split('\n').Length * fontSize * 1.2f; } }
    }

    public class InputField : Behaviour
    {
        public class OnChangeEvent
        {
            readonly List<Action<string>> listeners = new List<Action<string>>();
            public void AddListener(Action<string> call) { listeners.Add(call); }
            public void Invoke(string value) { foreach (var l in listeners.ToArray()) l(value); }
        }

        string value = "";
        public OnChangeEvent onValueChange = new OnChangeEvent();
        /// <summary>Setting a new text calls the onValueChange listeners, as typing does.</summary>
        public string text
        {
            get { return value; }
            set { if (value == this.value) return; this.value = value ?? ""; onValueChange.Invoke(this.value); }
        }
    }

    public class ScrollRect : Behaviour
    {
        public float verticalNormalizedPosition;
    }
}

namespace UnityEngine.EventSystems
{
    public struct RaycastResult
    {
        public GameObject gameObject;
    }

    public class PointerEventData
    {
        public Vector2 position;
        public PointerEventData(EventSystem eventSystem) { }
    }

    /// <summary>Finds what the host says is under the pointer when it is an active UI object (an Image or a Text).</summary>
    public class EventSystem : Behaviour
    {
        public static EventSystem current = new EventSystem();

        static GameObject UiUnderPointer()
        {
            var target = EngineHost.PointerTarget;
            if (!target || !target.activeInHierarchy || target.GetComponent<UI.Graphic>() == null) return null;
            return target;
        }

        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            var ui = UiUnderPointer();
            if (ui != null) raycastResults.Add(new RaycastResult { gameObject = ui });
        }

        public bool IsPointerOverGameObject(int pointerId) { return UiUnderPointer() != null; }
    }
}
