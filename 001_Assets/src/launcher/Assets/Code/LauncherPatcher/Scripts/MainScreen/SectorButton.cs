using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One sector of the sector selection: its toggle, name, crest and player count.
/// </summary>
public class SectorButton : MonoBehaviour
{
    public Toggle SectorBtn;
    public TextMeshProUGUI Name;
    public Image SectorIcon;
    public int PlayerCount;
    public int SectorId;
    public string SectorInfoKey;
    public bool IsRandom;
}
