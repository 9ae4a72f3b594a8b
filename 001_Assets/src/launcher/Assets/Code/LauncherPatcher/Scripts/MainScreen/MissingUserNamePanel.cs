using System.Threading.Tasks;
using Dortanix.Shared.Universal.Validators;
using TMPro;

/// <summary>
/// Asks for the display name of a player who has none yet.
/// </summary>
public class MissingUserNamePanel : Fader
{
    public TMP_InputField UserName;
    public TextMeshProUGUI ErrorText;

    private TaskCompletionSource<string> _name;

    public Task<string> PromtForUserNameAsync()
    {
        _name = new TaskCompletionSource<string>();
        ErrorText.text = string.Empty;
        UserName.Select();
        return _name.Task;
    }

    /// <summary>
    /// Takes the name typed in when it is a valid display name, else shows why it is not.
    /// </summary>
    public void ContinuePressed()
    {
        var (isValid, message) = StringValidationRules.DisplayNameIsValid(UserName.text);
        ErrorText.text = isValid ? string.Empty : message;
        if (isValid)
            _name?.TrySetResult(UserName.text);
    }
}
