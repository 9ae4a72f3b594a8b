using System.Threading.Tasks;
using I2.Loc;
using UnityEngine.UI;

/// <summary>
/// Asks the player to confirm joining a tournament server, or tells them they are not eligible.
/// </summary>
public class TournamentPopover : Fader
{
    public Localize HeaderText;
    public Localize BodyText;
    public Button JoinButton;

    private TaskCompletionSource<bool> _answer;

    /// <summary>
    /// True when the player chose to join.
    /// </summary>
    public async Task<bool> ShowAndWaitForInput(bool isEligible)
    {
        _answer = new TaskCompletionSource<bool>();
        HeaderText.Term = isEligible ? "LauncherPatcher/tournament_popover/is_eligible_header" : "LauncherPatcher/tournament_popover/not_eligible_header";
        BodyText.Term = isEligible ? "LauncherPatcher/tournament_popover/is_eligible_text" : "LauncherPatcher/tournament_popover/not_eligible_text";
        JoinButton.interactable = isEligible;

        await ShowAsync();
        var joined = await _answer.Task;
        await HideAsync();
        return joined;
    }

    public void JoinPressed() => _answer?.TrySetResult(true);

    public void CancelPressed() => _answer?.TrySetResult(false);
}
