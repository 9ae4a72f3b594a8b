/*
 * Loads UI sprites and textures from asset bundles through one object cache that
 * AssetBundleLoader.Instance owns. Each public getter picks a bundle name and an asset name and
 * calls Get, which checks the cache first and asks AssetBundleManager only on a miss. GetSprite
 * then hands the result to ShowSprite, which assigns it, resizes a preserve-aspect LayoutElement
 * and can fade the image in. Instance is set in Awake, and both ShowSprite and GetSectorIcon read
 * the fallback sprites through it.
 */
using AssetBundles;
using Dortanix.Client.Code.Components.Network;
using UnityEngine;
using UnityEngine.UI;

public class UIImageHandler : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake; the static ShowSprite needs it for GenericSprite whenever a load returns
    /// null.
    /// </summary>
    public static UIImageHandler Instance;

    [Header("General")] public Sprite GenericSprite;
    public Sprite GenericTransparentSprite;
    public Sprite GenericAvatarSprite;
    [Header("Sector Icons")] public Sprite RandomCrest;

    [Header("Avatar Configs")] public AvatarBackgroundScriptableObject[] AvatarBackgroundConfigs;
    public AvatarUtilityMapScriptableObject[] AvatarUtilityConfigs;

    private void Awake()
    {
        Instance = this;
    }

    public System.Threading.Tasks.Task<Texture2D> GetAvatarBackground(string key)
    {
        return Get<Texture2D>(key, "avatar_backgrounds");
    }

    public System.Threading.Tasks.Task<Texture2D> GetAvatarPortrait(string key)
    {
        return Get<Texture2D>(key, "avatar_portraits");
    }

    public System.Threading.Tasks.Task<Texture2D> GetAvatarUV(string key)
    {
        // UV textures are stored under the key with a "_U" suffix, so key "hero" loads "hero_U"
        // from the avatar_uvs bundle.
        return Get<Texture2D>(key + "_U", "avatar_uvs");
    }

    public System.Threading.Tasks.Task GetSectorIcon(string key, Image image)
    {
        // Null, empty or whitespace keys never reach the bundle loader and finish at once.
        if (string.IsNullOrWhiteSpace(key))
        {
            // Display the transparent sprite for empty crests.
            if (image)
                image.sprite = Instance.GenericTransparentSprite;

            return System.Threading.Tasks.Task.CompletedTask;
        }

        // We need to use the correct assetbundle name, based on the size of the sprite
        key += "_256";

        // Sector icons are shown without the fade-in that GetSprite uses by default.
        return GetSprite(image, key, "sector_icons", false);
    }

    public async System.Threading.Tasks.Task<Texture2D> GetAvatarSprite(string key)
    {
        // An empty key returns the texture behind the generic avatar sprite, so no bundle is
        // touched.
        if (string.IsNullOrWhiteSpace(key))
            return GenericAvatarSprite.texture;

        return await Get<Texture2D>(key, "avatar_temp");
    }

    public AvatarBackgroundScriptableObject GetAvatarBackgroundConfig(string key)
    {
        // Matches by asset name and returns null when no config has that name.
        return System.Linq.Enumerable.FirstOrDefault(AvatarBackgroundConfigs, x => x.name == key);
    }

    public AvatarUtilityMapScriptableObject GetAvatarUtilityConfig(string key)
    {
        var config = System.Linq.Enumerable.FirstOrDefault(AvatarUtilityConfigs, x => x.name == key);

        if (config != null)
            return config;

        // An unknown key still yields a config, a new instance with EffectExp 12 and EffectMult 1,
        // so callers never get null; each miss creates another instance.
        return ScriptableObject.CreateInstance<AvatarUtilityMapScriptableObject>();
    }

    public async System.Threading.Tasks.Task GetSprite(Image targetImage, string spriteId, string assetBundle,
        bool fadeIn = true)
    {
        var sprite = await Get<Sprite>(spriteId, assetBundle);
        ShowSprite(targetImage, sprite, fadeIn);
    }


    private async System.Threading.Tasks.Task<T> Get<T>(string assetName, string assetBundleName)
        where T : Object
    {
        // Bundle and asset names are joined with no separator, e.g. "avatar_portraits" + "knight"
        // gives "avatar_portraitsknight". All asset types share this one dictionary.
        var key = assetBundleName + assetName;

        var cache = AssetBundleLoader.Instance.ObjectCache;
        if (cache.TryGetValue(key, out var value))
            return (T) value;

        var (t, loaded) = await AssetBundleManager.GetAsset<T>(assetBundleName, assetName);

        // Failed loads return null and are not cached, so the next call tries the bundle again.
        if (!loaded)
            return default;

        cache[key] = t;
        return t;
    }

    public static void ShowSprite(Image image, Sprite sprite, bool fade)
    {
        if (!image)
            return;

        // The same sprite again returns early, which skips both the relayout and the fade.
        if (image.sprite == sprite)
            return;

        if (sprite != null)
            image.sprite = sprite;
        else
            image.sprite = Instance.GenericSprite;

        var layoutElement = image.GetComponent<LayoutElement>();
        // Fits the LayoutElement to the sprite's aspect ratio, keeping whichever rect side differs
        // from the image's preferred size. Example: sizeDelta 200x100 and a 300x150 sprite (ratio
        // 2) set a preferred width of 200 and a height of 100 when the preferred width differs.
        if (layoutElement != null && image.preserveAspect && image.sprite != null)
        {
            var w = image.rectTransform.sizeDelta.x;
            var h = image.rectTransform.sizeDelta.y;
            var aspectRatio = image.sprite.rect.width / image.sprite.rect.height;

            if (image.preferredWidth != w)
            {
                layoutElement.preferredWidth = w;
                layoutElement.preferredHeight = w / aspectRatio;
            }
            else if (image.preferredHeight != h)
            {
                layoutElement.preferredHeight = h;
                layoutElement.preferredWidth = h * aspectRatio;
            }
        }

        if (fade)
        {
            // Starts fully transparent and fades to opaque over 0.3 seconds of scaled time.
            image.canvasRenderer.SetAlpha(0.0f);
            image.CrossFadeAlpha(1f, 0.3f, false);
        }
    }
}
