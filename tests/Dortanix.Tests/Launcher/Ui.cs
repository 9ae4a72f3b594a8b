using System;
using System.Reflection;
using I2.Loc;
using TMPro;
using UnityEngine;

namespace Dortanix.Tests.Launcher
{
    /// <summary>
    /// Builds a launcher panel as its prefab would hold it: every public component field gets a child object with that
    /// component (a Localize child also gets the text it localizes).
    /// </summary>
    internal static class Ui
    {
        public static T Create<T>(Transform parent = null) where T : MonoBehaviour
        {
            var gameObject = new GameObject(typeof(T).Name);
            // Kept inactive while fields are wired, so the component's Awake and OnEnable run only
            // on activation, with every reference already set.
            gameObject.SetActive(false);
            gameObject.transform.SetParent(parent, false);
            var panel = (T)gameObject.AddComponent(typeof(T));
            foreach (var field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                // Fields the component sets for itself are left as they are.
                if (field.GetValue(panel) != null)
                    continue;
                // Abstract component types can't be added, and other MonoBehaviour fields are left
                // empty; Localize is the one MonoBehaviour that gets a child.
                if (field.FieldType == typeof(GameObject))
                    field.SetValue(panel, Child(gameObject, field.Name));
                else if (typeof(Component).IsAssignableFrom(field.FieldType) && !field.FieldType.IsAbstract && !typeof(MonoBehaviour).IsAssignableFrom(field.FieldType) || field.FieldType == typeof(Localize))
                {
                    var child = Child(gameObject, field.Name);
                    // Localize needs the text it localizes on the same object, so a
                    // TextMeshProUGUI goes on first.
                    if (field.FieldType == typeof(Localize))
                        child.AddComponent<TextMeshProUGUI>();
                    field.SetValue(panel, child.AddComponent(field.FieldType));
                }
            }
            gameObject.SetActive(true);
            return panel;
        }

        private static GameObject Child(GameObject parent, string name)
        {
            var child = new GameObject(name);
            child.transform.SetParent(parent.transform, false);
            return child;
        }
    }
}
