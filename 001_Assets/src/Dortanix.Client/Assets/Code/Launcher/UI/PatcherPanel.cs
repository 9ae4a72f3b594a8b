using System;
using System.Threading;
using System.Threading.Tasks;
using I2.Loc;
using PatchKit.Api.Models.Main;
using PatchKit.Patching;
using TMPro;
using UnityEngine;

/// <summary>
/// Installs or updates a game client and shows how far it has come.
/// </summary>
public class PatcherPanel : MonoBehaviour
{
    public TextMeshProUGUI ProgressText;
    public RectTransform ProgressBar;

    private readonly TaskCompletionSource<bool> _completed = new TaskCompletionSource<bool>();
    private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();

    /// <summary>
    /// Installs the latest version of the app as the named client; true once it is installed.
    /// </summary>
    public async Task<bool> UpdateClient(App app, string clientName)
    {
        var progress = new Progress<double>(ShowProgress);
        try
        {
            var installedVersion = LauncherPrefs.GetInstalledClientVerion(clientName);
            var updater = new AppUpdater(app, System.IO.Path.GetDirectoryName(LauncherWindow.ClientPath(clientName)));
            var version = await updater.UpdateAsync(installedVersion, progress, _cancellation.Token);
            LauncherPrefs.SetInstalledClientVerion(clientName, version);
            LauncherPrefs.Save();
            _completed.TrySetResult(true);
        }
        catch (Exception e)
        {
            if (!(e is OperationCanceledException))
                Debug.LogException(e);
            _completed.TrySetResult(false);
        }
        return await _completed.Task;
    }

    public Task<bool> WaitForDownloadToComplete() => _completed.Task;

    /// <summary>
    /// Stops the update; it ends as not completed.
    /// </summary>
    public Task CancelAsync()
    {
        _cancellation.Cancel();
        return _completed.Task;
    }

    private void ShowProgress(double progress)
    {
        if (!this)
            return;
        if (ProgressBar)
            ProgressBar.anchorMax = new Vector2((float)progress, 1f);
        if (ProgressText)
            ProgressText.text = progress >= 1d ? LocalizationManager.GetTranslation("LauncherPatcher/patcher_panel/downloading_a_moment_left") : $"{progress:P0}";
    }
}
