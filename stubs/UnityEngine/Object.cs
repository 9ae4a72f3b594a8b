// Stand-in for UnityEngine.Object: names, the destroyed-object "== null", Instantiate (a clone of a whole
// GameObject hierarchy, with references inside the hierarchy pointed at the clones), Destroy and FindObjectOfType(s).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        internal bool IsDestroyed { get; set; }

        private static bool IsNull(Object o) => ReferenceEquals(o, null) || o.IsDestroyed;

        public static implicit operator bool(Object o) => !IsNull(o);

        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b))
                return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);

        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Gives only the name, or the type name when there is no name. Unity's ToString gives the
        /// name followed by the type in parentheses.
        /// </summary>
        public override string ToString() => name ?? GetType().Name;

        public static T Instantiate<T>(T original) where T : Object => Instantiate(original, null);

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            switch (original)
            {
                case GameObject gameObject:
                    return (T)(Object)Clone(gameObject, parent);
                case Component component:
                {
                    var map = new Dictionary<Object, Object>();
                    var clone = Clone(component.gameObject, parent, map);
                    return (T)map[component];
                }
                default:
                {
                    // Copies each field by reference, so an array or list this object holds is
                    // shared with the original. Unity copies the object's serialized data instead.
                    var copy = (T)original.MemberwiseClone();
                    copy.name = original.name + "(Clone)";
                    return copy;
                }
            }
        }

        /// <summary>
        /// Acts at once in this stub. Unity's Destroy delays the destruction until after the
        /// current Update loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            switch (obj)
            {
                case null:
                    return;
                case GameObject gameObject:
                    gameObject.DestroyHierarchy();
                    return;
                case Component component:
                    component.gameObject?.RemoveComponent(component);
                    return;
                default:
                    obj.IsDestroyed = true;
                    return;
            }
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (var gameObject in GameObject.All.ToArray())
            {
                if (!gameObject.activeInHierarchy)
                    continue;
                if (gameObject is T found)
                    return found;
                var component = gameObject.GetComponent<T>();
                if (component != null)
                    return component;
            }
            return null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return GameObject.All.Where(g => g.activeInHierarchy)
                .SelectMany(g => g is T found ? new[] { found } : g.Components.OfType<T>().Where(c => !c.IsDestroyed))
                .ToArray();
        }

        private static GameObject Clone(GameObject original, Transform parent)
        {
            return Clone(original, parent, new Dictionary<Object, Object>());
        }

        private static GameObject Clone(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = CopyTree(original, map);
            foreach (var component in map.Values.OfType<Component>().ToArray())
                Remap(component, map);
            copy.name = original.name + "(Clone)";
            copy.transform.SetParent(parent, false);
            copy.Activate();
            return copy;
        }

        private static GameObject CopyTree(GameObject original, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(original.name, false) { ActiveSelfField = original.activeSelf };
            map[original] = copy;
            map[original.transform] = copy.transform;
            foreach (var component in original.Components)
            {
                if (component is Transform)
                    continue;
                // Copies every field, serialized or not, and only Remap later replaces the Object
                // references, arrays, lists and events among them. Unity's Instantiate copies only
                // serialized fields.
                var clone = (Component)component.MemberwiseClone();
                clone.Reset(copy);
                copy.Attach(clone);
                map[component] = clone;
            }
            foreach (var child in original.transform.Children.ToArray())
            {
                var childCopy = CopyTree(child.gameObject, map);
                childCopy.transform.SetParent(copy.transform, false);
            }
            return copy;
        }

        private static void Remap(Component component, Dictionary<Object, Object> map)
        {
            for (var type = component.GetType(); type != null && type != typeof(Component); type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var value = field.GetValue(component);
                    if (value is Object referenced && map.TryGetValue(referenced, out var replacement))
                        field.SetValue(component, replacement);
                    else if (value is Array array && typeof(Object).IsAssignableFrom(array.GetType().GetElementType()))
                    {
                        var copy = (Array)array.Clone();
                        for (int i = 0; i < copy.Length; i++)
                        {
                            if (copy.GetValue(i) is Object item && map.TryGetValue(item, out var itemReplacement))
                                copy.SetValue(itemReplacement, i);
                        }
                        field.SetValue(component, copy);
                    }
                    else if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>)
                             && typeof(Object).IsAssignableFrom(value.GetType().GetGenericArguments()[0]))
                    {
                        var copy = (IList)Activator.CreateInstance(value.GetType());
                        foreach (var item in list)
                            copy.Add(item is Object o && map.TryGetValue(o, out var itemReplacement) ? itemReplacement : item);
                        field.SetValue(component, copy);
                    }
                    else if (value is ICloneableEvent unityEvent)
                        field.SetValue(component, unityEvent.CloneFor(map));
                }
            }
        }
    }

    /// <summary>
    /// An event whose listeners are copied with the object that holds it.
    /// </summary>
    internal interface ICloneableEvent
    {
        object CloneFor(IDictionary<Object, Object> map);
    }
}
