/*
 * Shows or hides the assigned settings panel according to the pressed state the caller passes in.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class SettingsDropDownButton : MonoBehaviour
{
    public Fader SettingsPanel;

    void Start()
    {
        
    }

    public void Pressed(bool show)
    {
        if (show)
            this.SettingsPanel.Show();
        else
            this.SettingsPanel.Hide();
    }
}
