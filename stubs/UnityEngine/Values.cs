// Stand-in for Unity's value types: Color, vectors, Rect, Resolution, KeyCode, and the Mathf and ColorUtility helpers.
using System;

namespace UnityEngine
{
    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white => new Color(1f, 1f, 1f, 1f);

        public override string ToString() => $"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})";
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);

        public override string ToString() => $"({x:F2}, {y:F2})";
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Vector4
    {
        public float x, y, z, w;

        public Vector4(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public override string ToString() => $"(x:{x:F2}, y:{y:F2}, width:{width:F2}, height:{height:F2})";
    }

    public struct Resolution
    {
        public int width;
        public int height;
    }

    /// <summary>
    /// The members are numbered 0 to 4 here, unlike Unity's KeyCode, where Tab is 9 and Return is
    /// 13, so casting key codes to or from integers gives other values.
    /// </summary>
    public enum KeyCode
    {
        None,
        Tab,
        Return,
        CapsLock,
        LeftShift,
    }

    public static class Mathf
    {
        public static float Clamp01(float value) => value < 0f ? 0f : value > 1f ? 1f : value;
    }

    public static class ColorUtility
    {
        public static string ToHtmlStringRGB(Color color)
        {
            int Channel(float c) => (int)Math.Round(Mathf.Clamp01(c) * 255f);
            return $"{Channel(color.r):X2}{Channel(color.g):X2}{Channel(color.b):X2}";
        }
    }
}
