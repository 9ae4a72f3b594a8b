/*
 * Fading panel that switches its linked toggle off when the pointer leaves the panel, if the
 * toggle is on.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SettingsDropDownPanel : Fader, IPointerExitHandler
{
    public Toggle SettingsDropDownButton;

    public void OnPointerExit(PointerEventData eventData)
    {
        if (this.SettingsDropDownButton.isOn)
        {
            this.SettingsDropDownButton.isOn = false;
        }
    }
}
