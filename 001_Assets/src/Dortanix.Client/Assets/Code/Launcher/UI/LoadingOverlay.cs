/*
 * Full-screen loading overlay that shows a message over an optional dark backdrop and fades in and
 * out through the Fader base. The message is either a localization term or raw text. Other code
 * reaches the instance through the static Main field. The overlay can also host a patcher panel,
 * which it reparents into the download area. HideImmediately skips the fade.
 */
using System.Threading.Tasks;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

[RequireComponent(typeof(Animator))]
public sealed class LoadingOverlay : Fader
{
    public TextMeshProUGUI Text;
    public Localize LocalizeText;

    /// <summary>
    /// Lets data serialized under the listed former name still load into this field.
    /// </summary>
    [FormerlySerializedAs("DownlaodArea")]
    public RectTransform DownloadArea;

    public Image Overlay;
    public Image Logo;

    /// <summary>
    /// SINGLETON
    /// </summary>
    public static LoadingOverlay Main;

    public string DisplayTerm
    {
        get { return LocalizeText.Term; }
        // Setting a term hands the text over to the Localize component; the translation is looked
        // up only for the log line.
        set
        {
            LocalizeText.Term = value;
            Debug.Log("LoadingOverlay Text: " + LocalizationManager.GetTranslation(value));
        }
    }


    public string DisplayText
    {
        get { return Text.text; }
        set
        {
            Text.text = value;
            Debug.Log("LoadingOverlay Text: " + value);
        }
    }

    public bool ShowingPatcherPanel { get; private set; }

    public override Task ShowAsync()
    {
        return this.ShowAsync("", "", true);
    }

    /// <summary>
    /// A non-empty term wins over text; with an empty term the raw text is shown, so the
    /// parameterless ShowAsync sets the text to empty.
    /// </summary>
    public Task ShowAsync(string term = "", string text = "", bool useDarkBackground = true)
    {
        if (string.IsNullOrEmpty(term))
        {
            this.DisplayText = text;
        }
        else
        {
            this.DisplayTerm = term;
        }

        this.Overlay.enabled = useDarkBackground;

        return base.ShowAsync();
    }

    public async void Show(string term = "", string text = "", bool useDarkBackground = true)
    {
        await this.ShowAsync(term, text, useDarkBackground);
    }

    /// <summary>
    /// Skips the fade: it clears the state and resets the Animator flag so a later show starts from
    /// hidden, then deactivates the object in the same frame.
    /// </summary>
    public void HideImmediately()
    {
        IsShowing = false;
        Animator.SetBool("Show", false);

        gameObject.SetActive(IsShowing);
    }


    /// <summary>
    /// A null or destroyed panel is ignored; otherwise the panel is placed under DownloadArea and
    /// keeps its local layout because of the false argument.
    /// </summary>
    public void ShowPatcher(PatcherPanel patcherPanel)
    {
        if (patcherPanel)
        {
            ShowingPatcherPanel = true;
            patcherPanel.transform.SetParent(DownloadArea, false);

            Logo.enabled = true;
        }
    }


    public void HidePatcher()
    {
        DownloadArea.gameObject.SetActive(false);
    }
}
