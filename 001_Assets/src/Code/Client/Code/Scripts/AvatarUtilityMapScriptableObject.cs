/*
 * Holds the tuning values for avatar effects; a new instance starts with exponent 12 and
 * multiplier 1.
 */
using UnityEngine;

public class AvatarUtilityMapScriptableObject : ScriptableObject
{
    [Header("Effects")] public Color EffectColor;
    public float EffectExp = 12.0f;
    public float EffectMult = 1.0f;
    public bool EffectPanCos;
    public Vector4 EffectScanSpeed;
    public Vector4 EffectTile;
}
