// Stand-in for Unity's scene objects: GameObject, Component, Transform/RectTransform, Behaviour, MonoBehaviour
// (Awake and OnEnable when it becomes active, Start before its first Update, Update every frame, OnDisable and
// OnDestroy, coroutines) and ScriptableObject.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> All = new List<GameObject>();

        internal readonly List<Component> Components = new List<Component>();
        internal bool ActiveSelfField = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool activate)
        {
            this.name = name;
            // Every object gets a RectTransform here, while Unity gives a plain Transform to
            // objects that are not UI.
            transform = new RectTransform();
            transform.Reset(this);
            Components.Add(transform);
            All.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf => ActiveSelfField;

        public bool activeInHierarchy => !IsDestroyed && ActiveSelfField && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (ActiveSelfField == value)
                return;
            var wasActive = activeInHierarchy;
            ActiveSelfField = value;
            if (!wasActive && activeInHierarchy)
                Activate();
            else if (wasActive && !activeInHierarchy)
                Deactivate();
        }

        public T GetComponent<T>() => (T)(object)Components.FirstOrDefault(c => c is T && !c.IsDestroyed);

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        /// <summary>
        /// Adds a component, and first the components it requires that the object lacks.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent required in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (!required.RequiredType.IsAbstract && !Components.Any(c => required.RequiredType.IsInstanceOfType(c)))
                    AddComponent(required.RequiredType);
            }
            var component = (Component)Activator.CreateInstance(componentType);
            component.Reset(this);
            Attach(component);
            if (activeInHierarchy)
                component.Activate();
            return component;
        }

        internal void Attach(Component component)
        {
            Components.Add(component);
            component.name = name;
        }

        internal void RemoveComponent(Component component)
        {
            if (component is Behaviour behaviour && activeInHierarchy)
                behaviour.Disable();
            (component as MonoBehaviour)?.CallMessage("OnDestroy");
            component.IsDestroyed = true;
            Components.Remove(component);
        }

        /// <summary>
        /// Wakes and enables the components of this object and its children, as Unity does when an object becomes active.
        /// </summary>
        internal void Activate()
        {
            if (!activeInHierarchy)
                return;
            foreach (var component in Components.ToArray())
                component.Activate();
            foreach (var child in transform.Children.ToArray())
                child.gameObject.Activate();
        }

        private void Deactivate()
        {
            foreach (var child in transform.Children.ToArray())
                child.gameObject.Deactivate();
            foreach (var behaviour in Components.OfType<Behaviour>().ToArray())
                behaviour.Disable();
        }

        internal void DestroyHierarchy()
        {
            if (IsDestroyed)
                return;
            foreach (var child in transform.Children.ToArray())
                child.gameObject.DestroyHierarchy();
            foreach (var component in Components.ToArray())
                RemoveComponent(component);
            transform.SetParent(null, false);
            IsDestroyed = true;
            All.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; private set; }

        public Transform transform => gameObject?.transform;

        internal virtual void Reset(GameObject owner)
        {
            gameObject = owner;
            IsDestroyed = false;
        }

        internal virtual void Activate()
        {
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T GetComponentInParent<T>()
        {
            for (var t = transform; t != null; t = t.parent)
            {
                // Searches this object and its parents whether or not they are active; Unity's
                // GetComponentInParent<T>() skips inactive objects unless told to include them.
                var found = t.gameObject.GetComponent<T>();
                if (found != null)
                    return found;
            }
            return default;
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> Children = new List<Transform>();

        public Transform parent { get; private set; }

        public int childCount => Children.Count;

        public Transform GetChild(int index) => Children[index];

        /// <summary>
        /// Moving an active object under an inactive parent disables nothing here, whereas Unity
        /// calls OnDisable on its enabled scripts; worldPositionStays is ignored because no
        /// positions are kept.
        /// </summary>
        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            var wasActive = gameObject.activeInHierarchy;
            parent?.Children.Remove(this);
            parent = newParent;
            newParent?.Children.Add(this);
            if (!wasActive)
                gameObject.Activate();
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchorMax { get; set; } = new Vector2(1, 1);

        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
    }

    public class Behaviour : Component
    {
        private bool _enabled = true;
        internal bool IsEnabledNow { get; private set; }

        public bool enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                if (value)
                    Activate();
                else
                    Disable();
            }
        }

        internal override void Reset(GameObject owner)
        {
            base.Reset(owner);
            IsEnabledNow = false;
        }

        internal override void Activate()
        {
            if (!_enabled || IsEnabledNow || IsDestroyed || gameObject == null || !gameObject.activeInHierarchy)
                return;
            OnBecameEnabled();
        }

        internal void Disable()
        {
            if (!IsEnabledNow)
                return;
            IsEnabledNow = false;
            OnBecameDisabled();
        }

        private protected virtual void OnBecameEnabled() => IsEnabledNow = true;

        private protected virtual void OnBecameDisabled()
        {
        }
    }

    public class MonoBehaviour : Behaviour
    {
        private bool _awoken;
        internal bool Started;
        private List<Coroutine> _coroutines = new List<Coroutine>();

        internal override void Reset(GameObject owner)
        {
            base.Reset(owner);
            _awoken = false;
            Started = false;
            _coroutines = new List<Coroutine>();
        }

        internal override void Activate()
        {
            if (IsDestroyed || gameObject == null || !gameObject.activeInHierarchy)
                return;
            if (!_awoken)
            {
                _awoken = true;
                CallMessage("Awake");
            }
            base.Activate();
        }

        private protected override void OnBecameEnabled()
        {
            base.OnBecameEnabled();
            PlayerLoop.Register(this);
            CallMessage("OnEnable");
        }

        private protected override void OnBecameDisabled()
        {
            // Coroutines stop both when the object is deactivated and when enabled is set to
            // false; Unity stops them only on deactivation and keeps them running on a disabled
            // script.
            _coroutines.Clear();
            CallMessage("OnDisable");
        }

        /// <summary>
        /// Starts the routine even on an inactive object; Unity refuses there, logging an error and
        /// returning null.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            _coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        internal void StepCoroutines()
        {
            foreach (var coroutine in _coroutines.ToArray())
            {
                if (coroutine.IsDone)
                    _coroutines.Remove(coroutine);
                else
                    coroutine.Step();
            }
        }

        /// <summary>
        /// Calls a Unity message (Awake, Start, Update...) the script declares, at any visibility.
        /// </summary>
        internal void CallMessage(string message)
        {
            for (var type = GetType(); type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                var method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method == null)
                    continue;
                try
                {
                    // The return value is dropped, so a Start or other message declared as an
                    // IEnumerator does not run as a coroutine here, unlike in Unity.
                    method.Invoke(this, null);
                }
                catch (TargetInvocationException e)
                {
                    Debug.LogException(e.InnerException);
                }
                return;
            }
        }
    }

    /// <summary>
    /// A routine that runs a step a frame: it waits a frame on null, and for the routine, coroutine or operation it yields.
    /// </summary>
    public sealed class Coroutine
    {
        private readonly Stack<IEnumerator> _routines = new Stack<IEnumerator>();
        private object _waitingFor;

        internal Coroutine(IEnumerator routine)
        {
            _routines.Push(routine);
        }

        internal bool IsDone => _routines.Count == 0;

        internal void Step()
        {
            while (_routines.Count > 0)
            {
                if (_waitingFor is Coroutine other && !other.IsDone)
                    return;
                if (_waitingFor is AsyncOperation operation && !operation.isDone)
                    return;
                _waitingFor = null;

                var routine = _routines.Peek();
                bool moved;
                try
                {
                    moved = routine.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    _routines.Clear();
                    return;
                }
                if (!moved)
                {
                    _routines.Pop();
                    continue;
                }
                switch (routine.Current)
                {
                    case IEnumerator nested:
                        _routines.Push(nested);
                        continue;
                    case null:
                        return;
                    default:
                        _waitingFor = routine.Current;
                        return;
                }
            }
        }
    }

    public class ScriptableObject : Object
    {
        /// <summary>
        /// Only constructs and names the object; Unity's CreateInstance also calls the object's
        /// Awake and OnEnable.
        /// </summary>
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T { name = typeof(T).Name };
    }
}
