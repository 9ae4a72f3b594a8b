using System.Threading.Tasks;
using UnityEngine;

/// <summary>
/// A panel that fades in and out: its Animator's "Show" flag plays the fade, and the panel is switched off once hidden.
/// </summary>
public class Fader : MonoBehaviour
{
    private const int FadeMilliseconds = 250;

    public bool IsShowing { get; protected set; }

    public Animator Animator => GetComponent<Animator>();

    public virtual async Task ShowAsync()
    {
        IsShowing = true;
        gameObject.SetActive(true);
        Animator?.SetBool("Show", true);
        await Task.Delay(FadeMilliseconds);
    }

    public async Task HideAsync()
    {
        IsShowing = false;
        Animator?.SetBool("Show", false);
        await Task.Delay(FadeMilliseconds);
        if (!IsShowing && this)
            gameObject.SetActive(false);
    }

    public async void Show()
    {
        await ShowAsync();
    }

    public async void Hide()
    {
        await HideAsync();
    }
}
