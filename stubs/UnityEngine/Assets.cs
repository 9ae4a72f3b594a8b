// Stand-in for Unity's assets and small components: TextAsset, Material, textures and sprites (blank placeholders),
// Animator, CanvasGroup, CanvasRenderer, Camera, AsyncOperation, WWWForm and the inspector attributes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        public TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; }
    }

    public class Material : Object
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public Material(Material source)
        {
            name = source.name;
            Properties = new Dictionary<string, object>(source.Properties);
        }

        public Material()
        {
        }

        public void SetTexture(string property, Texture value) => Properties[property] = value;

        public void SetFloat(string property, float value) => Properties[property] = value;

        public void SetColor(string property, Color value) => Properties[property] = value;

        public void SetVector(string property, Vector4 value) => Properties[property] = value;
    }

    public class Texture : Object
    {
        public int width { get; protected set; }

        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        /// <summary>
        /// Holds only the size: this stub keeps no pixel data to read or write, unlike Unity's
        /// Texture2D.
        /// </summary>
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public Rect rect { get; private set; }

        /// <summary>
        /// A sprite showing a whole texture.
        /// </summary>
        public static Sprite Create(Texture2D texture) => new Sprite { texture = texture, rect = new Rect(0, 0, texture.width, texture.height), name = texture.name };
    }

    public class Animator : Behaviour
    {
        private readonly Dictionary<string, bool> _bools = new Dictionary<string, bool>();

        /// <summary>
        /// Only records the parameter; no state machine runs here, so no transition or animation
        /// follows, unlike Unity's Animator.
        /// </summary>
        public void SetBool(string name, bool value) => _bools[name] = value;
    }

    public class CanvasGroup : Component
    {
        public float alpha { get; set; } = 1f;
    }

    public class CanvasRenderer : Component
    {
        public float Alpha { get; private set; } = 1f;

        public void SetAlpha(float alpha) => Alpha = alpha;
    }

    public class Camera : Behaviour
    {
    }

    public class AsyncOperation
    {
        public bool isDone { get; protected internal set; }
    }

    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> Fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value) => Fields.Add(new KeyValuePair<string, string>(fieldName, value));
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
            this.header = header;
        }

        public readonly string header;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        /// <summary>
        /// Takes a single type; Unity's RequireComponent also has constructors that take two or
        /// three types.
        /// </summary>
        public RequireComponent(Type requiredComponent)
        {
            RequiredType = requiredComponent;
        }

        public Type RequiredType { get; }
    }
}

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
    public class FormerlySerializedAsAttribute : Attribute
    {
        public FormerlySerializedAsAttribute(string oldName)
        {
            this.oldName = oldName;
        }

        public string oldName { get; }
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static string UserId { get; private set; }

        /// <summary>
        /// Returns nothing, whereas Unity's Analytics.SetUserId returns an AnalyticsResult.
        /// </summary>
        public static void SetUserId(string userId) => UserId = userId;
    }
}
