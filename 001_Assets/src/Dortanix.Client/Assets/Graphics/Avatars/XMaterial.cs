/*
 * Copies the fields of two kinds of avatar config onto a material's shader properties. One
 * overload sets the lighting colours and blend, and the other sets the effect colour, strength,
 * panning, scan speed and tiling. A null config leaves the material unchanged. Neither overload
 * touches the other's properties, so both can be applied to one material.
 */
using UnityEngine;

namespace Dortanix.Client.Assets.Graphics.Avatars
{
    /// <summary>
    /// Hands the lighting and effect settings of an avatar's configs to its material.
    /// </summary>
    public static class XMaterial
    {
        public static void AssignPropertiesToMaterial(Material material, AvatarBackgroundScriptableObject config)
        {
            if (config == null)
                return;
            material.SetColor("_Fill_Light_Color", config.FillLightColor);
            material.SetVector("_Fill_Light_Blend", config.FillLightBlend);
            material.SetColor("_Key_Light_Color", config.KeyLightColor);
            material.SetColor("_Rim_Light_Color", config.RimLightColor);
        }

        public static void AssignPropertiesToMaterial(Material material, AvatarUtilityMapScriptableObject config)
        {
            if (config == null)
                return;
            material.SetColor("_Effect_Color", config.EffectColor);
            material.SetFloat("_Effect_Exp", config.EffectExp);
            material.SetFloat("_Effect_Mult", config.EffectMult);
            // The shader property is a float, so the bool is stored as 1 or 0.
            material.SetFloat("_Effect_Pan_Cos", config.EffectPanCos ? 1f : 0f);
            material.SetVector("_Effect_Scan_Speed", config.EffectScanSpeed);
            material.SetVector("_Effect_Tile", config.EffectTile);
        }
    }
}
