/*
 * Invokes EnterPress while Return is held on the focused selectable, at the base class's rate.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

[RequireComponent(typeof(Selectable))]
public class MonitorEnterPress : AMonitorKeyPress
{
    public UnityEvent EnterPress;
    
    protected override KeyCode KeyToMonitor => KeyCode.Return;

    protected override void KeyPressDetected()
    {
        EnterPress?.Invoke();
    }
}
