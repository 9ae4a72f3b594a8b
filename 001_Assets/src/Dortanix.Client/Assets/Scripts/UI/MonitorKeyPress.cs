/*
 * Base for components that act while a key is held and their Selectable is focused in the current
 * EventSystem; subclasses supply the key and the action.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(Selectable))]
public abstract class AMonitorKeyPress : MonoBehaviour
{
    protected Selectable selectable;
    private EventSystem eventSystem;
    /// <summary>
    /// Static, so the 0.2-second cooldown is shared by every monitor: one detection blocks all
    /// others, on any key, for that time.
    /// </summary>
    private static float TimeSinceLastKeyPress;

    protected abstract KeyCode KeyToMonitor { get; }

    private void Start()
    {
        selectable = GetComponent<Selectable>();
        eventSystem = EventSystem.current;
    }

    private void Update()
    {
        if (TimeSinceLastKeyPress + 0.2f < Time.time)
        {
            if (eventSystem?.currentSelectedGameObject == selectable.gameObject && Input.GetKey(KeyToMonitor))
            {
                KeyPressDetected();
                TimeSinceLastKeyPress = Time.time;
            }
        }
    }

    protected abstract void KeyPressDetected();
}
