/*
 * On Tab, moves focus to the selectable below, or above while left Shift is held; it repeats every
 * 0.2 seconds while Tab stays down.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Selectable))]
public class MonitorTapPress : AMonitorKeyPress
{
    protected override KeyCode KeyToMonitor => KeyCode.Tab;

    protected override void KeyPressDetected()
    {
        if (Input.GetKey(KeyCode.LeftShift))
        {
            selectable.FindSelectableOnUp().Select();
        }
        else
        {
            selectable.FindSelectableOnDown().Select();
        }
    }
}
