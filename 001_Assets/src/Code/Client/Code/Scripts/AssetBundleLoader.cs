/*
 * Sets up the asset bundle manager with the configured source URL and quieter logging, waits for
 * it to initialize, and then requests each preload bundle. Update checks every frame whether all
 * of those bundles report loaded. When they do, it leaves IsPreLoadComplete true and stops
 * polling. ObjectCache is the shared asset cache that UIImageHandler reads and fills.
 */
using System.Collections;
using System.Collections.Generic;
using AssetBundles;
using Dortanix.Client.Code.Components.Network;
using UnityEngine;

public class AssetBundleLoader : MonoBehaviour
{
    public static AssetBundleLoader Instance;

    public string[] PreloadAssetBundles { get; } = new string[]
        {"sector_icons", "avatar_backgrounds", "avatar_portraits", "avatar_uvs"};

    /// <summary>
    /// Keyed by bundle name plus asset name; entries are never removed here.
    /// </summary>
    public Dictionary<string, Object> ObjectCache { get; } = new Dictionary<string, Object>();
    public bool IsPreLoadComplete;
    private bool _wasLoading = true;

    protected void Start()
    {
        Instance = this;
        StartCoroutine(InitSequence());
    }

    protected void Update()
    {
        // Polling ends for good once _wasLoading turns false.
        if (!_wasLoading || PreloadAssetBundles == null || PreloadAssetBundles.Length == 0)
            return;

        // Assumed true and reset to false if any preload bundle is not loaded yet.
        IsPreLoadComplete = true;
        foreach (var assetBundle in PreloadAssetBundles)
            if (!AssetBundleManager.IsLoaded(assetBundle))
                IsPreLoadComplete = false;

        if (!_wasLoading || !IsPreLoadComplete)
            return;

        _wasLoading = false;
    }

    public void Init()
    {
        StartCoroutine(InitSequence());
    }

    protected IEnumerator InitSequence()
    {
        // Bundle loads are requested only after the manager's initialize request has finished.
        yield return StartCoroutine(InitializeAssetBundleManager());

        foreach (var assetBundle in PreloadAssetBundles)
            AssetBundleManager.LoadAssetBundle(assetBundle);
    }

    protected IEnumerator InitializeAssetBundleManager()
    {
        AssetBundleManager.SetSourceAssetBundleURL(LauncherConfig.AssetBundleUrl);
        AssetBundleManager.LoggingMode = AssetBundleManager.LogMode.JustErrors;
        var request = AssetBundleManager.Initialize();
        if (request != null)
            yield return StartCoroutine(request);
    }
}
