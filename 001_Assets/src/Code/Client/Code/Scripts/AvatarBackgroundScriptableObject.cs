/*
 * Holds the lighting settings for one avatar background, matched by asset name when looked up.
 */
using UnityEngine;

public class AvatarBackgroundScriptableObject : ScriptableObject
{
    [Header("Fill Light")] public Color FillLightColor;
    public Vector4 FillLightBlend;

    [Header("Key Light")] public Color KeyLightColor;

    [Header("Rim Light")] public Color RimLightColor;
}
