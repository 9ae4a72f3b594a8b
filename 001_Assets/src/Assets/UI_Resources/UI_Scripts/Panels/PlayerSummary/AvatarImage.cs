/*
 * Shows a layered avatar in a UI Image through a per-instance material that holds portrait,
 * utility (UV) and background textures. Setup loads the portrait and background in parallel
 * through UIImageHandler, and SetPortrait also fetches the UV texture. Each change copies the
 * current material, edits the copy, destroys the old one and swaps in the new one. CheckForLoading
 * then gives the material to the Image and keeps LoadingObject visible until all three layers are
 * ready.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Threading.Tasks;
using System.Linq;
using Assets.Code.Utils;
using DravaRix;
using Dortanix.Client.Assets.Graphics.Avatars;
using Dortanix.Shared.Commons.Entities.Avatars;

namespace Assets.UI_Resources.UI_Scripts.Panels.PlayerSummary
{
    public class AvatarImage : MonoBehaviour
    {
        public Material MaterialRef;

        public string AvatarPortraitId { get; private set; }
        public string AvatarBackgroundId { get; private set; }

        public bool IsEffectOn { get; private set; }

        private Material _mat;
        public Material Mat
        {
            // Clones MaterialRef on first access, so edits go to this instance's copy instead of
            // the shared asset.
            get => _mat ?? (_mat = Instantiate(MaterialRef));
            private set => _mat = value;
        }

        public GameObject LoadingObject;
        public Image Image;
        
        /// <summary>
        /// Each flag is cleared when its load starts and set only by its Assign method.
        /// </summary>
        private bool  _isPortraitReady;
        private bool _isBackgroundReady;
        private bool _isUvReady;

        public void OnDestroy()
        {
            // Runtime-created materials are not freed with the GameObject, so the clone is
            // destroyed here.
            Destroy(Mat);
            Mat = null;
        }


        public async Task<bool> Setup(AvatarAssembly avatarAssembly)
        {
            LoadingObject.SetActive(true);
            
            // A missing assembly, or one without a portrait id, falls back to the SystemAI
            // portrait on Background_01_Blue.
            if (avatarAssembly == null || avatarAssembly.PortraitAssetId.IsEmpty())
            {
                avatarAssembly = new AvatarAssembly
                {
                    PortraitAssetId = "SystemAI",
                    BackgroundAssetId = "Background_01_Blue"
                };
            }
            
            // Returns true only if both loads succeed. If one fails, the other layer may still be
            // applied.
            var result = await Task.WhenAll(
                SetPortrait(avatarAssembly.PortraitAssetId),
                SetBackground(avatarAssembly.BackgroundAssetId));
            
            return result.All(i => i);
        }

        public async Task<bool> SetBackground(string avatarBackground)
        {
            AvatarBackgroundId = avatarBackground;
            // Cleared first, so a CheckForLoading call from the portrait path keeps the indicator
            // on meanwhile.
            _isBackgroundReady = false;
            
            var texture = await UIImageHandler.Instance.GetAvatarBackground(avatarBackground);

            // On failure the flag stays false and the indicator is never hidden by this layer.
            if (texture == null)
                return false;
            
            AssignBackgroundSprite(texture);
            return true;
        }

        public async Task<bool> SetPortrait(string avatarPortrait)
        {
            AvatarPortraitId = avatarPortrait;
            _isPortraitReady = false;
            _isUvReady = false;

            var portrait = UIImageHandler.Instance.GetAvatarPortrait(avatarPortrait);
            var uv = UIImageHandler.Instance.GetAvatarUV(avatarPortrait);

            // Both textures are fetched together. Unless both arrive, neither is applied.
            await Task.WhenAll(portrait, uv);
            
            if (portrait.Result == null || uv.Result == null)
                return false;
            
            AssignPortraitSprite(portrait.Result);
            AssignUvSprite(uv.Result);
            return true;
        }

        public void AssignBackgroundSprite(Texture2D texture)
        {
            // Unity's bool check turns false once this component is destroyed, which can happen
            // during the awaited load.
            if (!this)
                return;
            
            var bgConfig = ScriptableObject.CreateInstance<AvatarBackgroundScriptableObject>();

            // If no config exists for this id, lighting falls back to white and the fill blend to
            // (1,1,1,1).
            if (UIImageHandler.Instance.GetAvatarBackgroundConfig(AvatarBackgroundId ?? ""))
            {
                bgConfig = UIImageHandler.Instance.GetAvatarBackgroundConfig(AvatarBackgroundId ?? "");
            }
            else
            {
                bgConfig.FillLightColor = Color.white;
                bgConfig.KeyLightColor = Color.white;
                bgConfig.RimLightColor = Color.white;
                bgConfig.FillLightBlend = new Vector4(1, 1, 1, 1);
            }
            
            Material newMat = new(Mat);
            newMat.SetTexture("_Background_Tex", texture);
            Dortanix.Client.Assets.Graphics.Avatars.XMaterial.AssignPropertiesToMaterial(newMat, bgConfig);

            Destroy(Mat);
            Mat = newMat;

            _isBackgroundReady = true;
            CheckForLoading();
        }

        public void AssignPortraitSprite(Texture2D texture)
        {
            if (!this)
                return;
            
            var newMat = new Material(Mat);
            newMat.SetTexture("_Portrait_Tex", texture);

            Destroy(Mat);
            Mat = newMat;

            _isPortraitReady = true;
            CheckForLoading();
        }

        public void AssignUvSprite(Texture2D texture)
        {
            if (!this)
                return;

            // Configs are keyed by portrait id plus _U. For example, SystemAI looks up SystemAI_U.
            var uvCon = UIImageHandler.Instance.GetAvatarUtilityConfig(AvatarPortraitId + "_U");
            
            Material newMat = new(Mat);
            newMat.SetTexture("_Utility_Tex", texture);
            Dortanix.Client.Assets.Graphics.Avatars.XMaterial.AssignPropertiesToMaterial(newMat, uvCon);
            
            Destroy(Mat);
            Mat = newMat;

            _isUvReady = true;
            CheckForLoading();
        }

        public void SetEffectState(bool isOn)
        {
            var newMat = new Material(Mat);
            // The shader flag is a float, 1 or 0. The readiness flags stay unchanged.
            newMat.SetFloat("_EffectOnOff", isOn ? 1 : 0);
            this.IsEffectOn = isOn;
            
            Destroy(Mat);
            Mat = newMat;
            
            CheckForLoading();
        }
        
        private void CheckForLoading()
        {
            Image.material = Mat;
            LoadingObject.SetActive(!_isPortraitReady || !_isBackgroundReady || !_isUvReady);
        }
        
        /// <summary>
        /// Reapplies both configs onto a fresh copy without reloading textures, touching the flags
        /// or updating the indicator.
        /// </summary>
        public void DebugForceUpdateMaterialProperties()
        {
            var uvCon = UIImageHandler.Instance.GetAvatarUtilityConfig(AvatarPortraitId + "_U");
            var bgCon = UIImageHandler.Instance.GetAvatarBackgroundConfig(AvatarBackgroundId ?? "");

            Material newMat = new(Mat);
            Dortanix.Client.Assets.Graphics.Avatars.XMaterial.AssignPropertiesToMaterial(newMat, uvCon);
            Dortanix.Client.Assets.Graphics.Avatars.XMaterial.AssignPropertiesToMaterial(newMat, bgCon);
            
            Destroy(Mat);
            Mat = newMat;
            Image.material = Mat;
        }

        /// <summary>
        /// These toggles ignore the readiness flags, and the next CheckForLoading call overrides
        /// them.
        /// </summary>
        public void ShowLoadingIndicator()
        {
            LoadingObject.SetActive(true);
        }

        public void HideLoadingIndicator()
        {
            LoadingObject.SetActive(false);
        }
    }
}
