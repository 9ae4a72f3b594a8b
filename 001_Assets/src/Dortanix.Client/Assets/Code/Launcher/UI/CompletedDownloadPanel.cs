using TMPro;
using UnityEngine;

/// <summary>
/// Shown in the download area once the game client is up to date.
/// </summary>
public class CompletedDownloadPanel : MonoBehaviour
{
    public TextMeshProUGUI VersionText;
}
