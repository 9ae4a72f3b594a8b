// Stand-in for UnityEngine.UI, UnityEngine.Events and UnityEngine.EventSystems: graphics and images, selectables
// (buttons, toggles, input fields select through the EventSystem), layout elements, UnityEvents and pointer events.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent : ICloneableEvent
    {
        private readonly List<UnityAction> _listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) => _listeners.Add(call);

        public void RemoveAllListeners() => _listeners.Clear();

        public void Invoke()
        {
            foreach (var listener in _listeners.ToArray())
                listener();
        }

        /// <summary>
        /// The event of a copied object: listeners on objects that were copied with it call the copies.
        /// </summary>
        object ICloneableEvent.CloneFor(IDictionary<Object, Object> map)
        {
            var copy = (UnityEvent)Activator.CreateInstance(GetType());
            foreach (var listener in _listeners)
            {
                copy._listeners.Add(listener.Target is Object target && map.TryGetValue(target, out var replacement)
                    ? (UnityAction)Delegate.CreateDelegate(typeof(UnityAction), replacement, listener.Method)
                    : listener);
            }
            return copy;
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour
    {
        public static EventSystem current { get; set; }

        public GameObject currentSelectedGameObject { get; private set; }

        /// <summary>
        /// Only stores the object, unlike Unity, whose EventSystem also sends deselect and select
        /// events to the old and the new selection.
        /// </summary>
        public void SetSelectedGameObject(GameObject selected) => currentSelectedGameObject = selected;
    }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem)
        {
        }

        public Vector2 position { get; set; }
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IPointerExitHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : Behaviour
    {
        private CanvasRenderer _canvasRenderer;

        public Color color { get; set; } = Color.white;

        public Material material { get; set; }

        public RectTransform rectTransform => (RectTransform)transform;

        public CanvasRenderer canvasRenderer => _canvasRenderer ??= GetComponent<CanvasRenderer>() ?? gameObject.AddComponent<CanvasRenderer>();

        /// <summary>
        /// Sets the alpha at once and ignores duration and ignoreTimeScale, unlike Unity, which
        /// fades the alpha over the given duration.
        /// </summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) => canvasRenderer.SetAlpha(alpha);
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }

        public bool preserveAspect { get; set; }

        public float preferredWidth => sprite == null ? 0f : sprite.rect.width;

        public float preferredHeight => sprite == null ? 0f : sprite.rect.height;
    }

    public struct ColorBlock
    {
        public Color disabledColor { get; set; }
    }

    public class Selectable : Behaviour
    {
        public bool interactable { get; set; } = true;

        public ColorBlock colors { get; set; } = new ColorBlock { disabledColor = new Color(0.78f, 0.78f, 0.78f, 0.5f) };

        /// <summary>
        /// The selectables above and below this one, for keyboard navigation.
        /// </summary>
        public Selectable selectOnUp { get; set; }

        public Selectable selectOnDown { get; set; }

        /// <summary>
        /// Returns the assigned neighbour as it stands, unlike Unity, where automatic navigation
        /// searches for the nearest selectable in that direction by position.
        /// </summary>
        public Selectable FindSelectableOnUp() => selectOnUp;

        public Selectable FindSelectableOnDown() => selectOnDown;

        public virtual void Select() => EventSystem.current?.SetSelectedGameObject(gameObject);
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        private ButtonClickedEvent _onClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get => _onClick;
            set => _onClick = value;
        }
    }

    public class Toggle : Selectable
    {
        public bool isOn { get; set; }
    }

    public class LayoutElement : Behaviour
    {
        public float preferredWidth { get; set; }

        public float preferredHeight { get; set; }
    }
}
