/*
 * Login form that validates the email and password fields and logs in against the API environment
 * chosen in an optional selector. LoginPressedAsync runs the attempt: it clears errors, locks the
 * inputs, shows the loading overlay, sets the API, and calls LogIn. On success it saves or clears
 * stored credentials while moving to the main screen. Update keeps the caps-lock warning in step
 * with key presses and gates the login button. The environment selector appears only for accounts
 * with the Dev or Support role.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Assets.Code.Utils;
using I2.Loc;
using Dortanix.Client.Code.Components.Network;
using Dortanix.Shared.Universal;
using Dortanix.WebCore.Common.ResponseModels;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LoginScreen : Fader
{
	public TMP_InputField Email;
	public TextMeshProUGUI EmailError;

	public TMP_InputField Password;
	public TextMeshProUGUI PasswordError;

	public Toggle RememberMe;

	public TextMeshProUGUI OtherError;
	public GameObject CapsLockWarning;

	public Localize LoginButtonText;
    public Button LoginButton;

    /// <summary>
    /// When set, Start returns early, Update keeps the button disabled, and credentials are not
    /// re-saved; a failed login clears it.
    /// </summary>
    public bool AutoFilled;

    public GameObject ApiSelection;
    public Toggle ProductionApi;
    public Toggle TestApi;
    public Toggle DevelopmentApi;
    public Toggle LocalApi;
    /// <summary>
    /// Defaults to Production; Start uses it to preselect the matching toggle.
    /// </summary>
    private ApiType lastLoggedInAPI = ApiType.Production;

    public ApiType LastLoggedInAPI
    {
        get => lastLoggedInAPI;
        set => lastLoggedInAPI = value;
    }

    [DllImport("user32.dll")]
	public static extern short GetKeyState(int keyCode);

	/// <summary>
	/// Controls locked during a login attempt and unlocked again only if it fails.
	/// </summary>
	private System.Collections.Generic.IEnumerable<Selectable> LoginElements
	{
        get
        {
            yield return Email;
            yield return Password;
            yield return RememberMe;
            yield return LoginButton;
        }
	}

    private System.Collections.Generic.IEnumerable<TextMeshProUGUI> LoginErrorTexts
    {
        get
        {
            yield return EmailError;
            yield return PasswordError;
            yield return OtherError;
        }
    }

    private void Start()
    {
        if (AutoFilled)
        {
            return;
        }

		// Sets the initial warning from the Win32 key state; after that, Update only flips it on
		// each Caps Lock press.
		IsCapsLockOn = (GetKeyState(0x14) & 0xffff) != 0;

		if (string.IsNullOrEmpty(Email.text))
		{
            Email.Select();
		}
		else
		{
            Password.Select();
		}

        // The Dev role unlocks every environment, while Support adds only Test; a null role list
        // counts as neither.
        bool noApi = ApiHandler.Instance.RolesSupported?.Contains(RoleType.Dev) ?? false;
        bool limitedApi = ApiHandler.Instance.RolesSupported?.Contains(RoleType.Support) ?? false;

        if (noApi || limitedApi)
        {
            ApiSelection.SetActive(true);

            // note: production is visible and selected as as default
            DevelopmentApi.gameObject.SetActive(noApi);
            LocalApi.gameObject.SetActive(noApi);
            TestApi.gameObject.SetActive(noApi || limitedApi);

            // Any stored value other than Test, Development or Local, including Production,
            // selects Production.
            switch (LastLoggedInAPI)
            {
                case ApiType.Test:
                    TestApi.isOn = true;
                    break;
                case ApiType.Development:
                    DevelopmentApi.isOn = true;
                    break;
                case ApiType.Local:
                    LocalApi.isOn = true;
                    break;
                default:
                    ProductionApi.isOn = true;
                    break;
            }
        }
    }

	private bool IsCapsLockOn
	{
		// The warning object's active state is the only store of this flag.
		get => CapsLockWarning.activeSelf;
        set => CapsLockWarning.SetActive(value);
	}

	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.CapsLock))
		{
			IsCapsLockOn = !IsCapsLockOn;
		}

        // Evaluated every frame, so the button tracks both fields as the user types.
        this.LoginButton.interactable = !AutoFilled && !string.IsNullOrEmpty(Email.text) && !string.IsNullOrEmpty(Password.text);
	}

	public void CheckEmailAddress(string address)
	{
	}

	public void CheckPassword(string password)
	{
        // An empty password shows no error here; one of 1 to 5 characters, such as "abc", does.
        PasswordError.text = !string.IsNullOrEmpty(password) && password.Length < 6 ? ScriptLocalization.LauncherPatcher_login_screen.password_too_short : string.Empty;
	}

	public async void LoginPressed()
	{
		await LoginPressedAsync(GetSelectedAPI());
	}

	public async Task LoginPressedAsync(ApiType api)
	{
        ShowInputValidation();

		foreach (var errorText in LoginErrorTexts)
		{
            errorText.text = string.Empty;
        }

		foreach (var element in LoginElements)
		{
			element.interactable = false;
		}

		LoadingOverlay overlay = LoadingOverlay.Main;
		// Show is not awaited, so the fade runs while the text is set and the request starts.
		overlay.Show();

		overlay.DisplayText = string.Format(ScriptLocalization.LauncherPatcher_loading_overlay.logging_into_account, Email.text);

		bool success = false;

		try
		{
            // The API is selected before LogIn so that both the request and the logged URL use the
            // chosen environment.
            ApiHandler.Instance.SetAPI(api);
			Debug.Log("Attempting to logging into " + ApiHandler.Instance.ResourceApiUrl);
			ApiResponse<TokenResponseModel> loginRequest = await ApiHandler.Instance.LogIn(Email.text, Password.text);
            if (loginRequest.IsSuccess)
            {
                success = true;
                await Obvolin.ObvolinAnalytics.SetupAnalytics(AutoFilled, api);
                Obvolin.ObvolinAnalytics.LoginSuccessful();
            }
            else
            {
                AutoFilled = false;

                // Takes the first key present among error_description, error and the empty key,
                // joining several messages with new lines; a host connection failure is replaced
                // by a localized internet hint.
                if (loginRequest.ErrorDictionary.TryGetValue("error_description", out string[] errors) || loginRequest.ErrorDictionary.TryGetValue("error", out errors) || loginRequest.ErrorDictionary.TryGetValue(string.Empty, out errors))
                {
                    string errorText = string.Join(Environment.NewLine, errors);
                    if (errorText.Contains("Cannot connect to destination host"))
                    {
                        OtherError.text = ScriptLocalization.LauncherPatcher_loading_overlay.check_your_internet;
                    }
                    else
                    {
                        OtherError.text = errorText;
                    }
                }
                else
				{
                    OtherError.text = "Unknown error occurred. Please try again later.";
                }

				Debug.LogWarning("Login attempt unsuccessful: " + string.Join(Environment.NewLine, loginRequest.Errors));
            }
        }
        catch (Exception e)
		{
            OtherError.text = e.Message;
            Debug.LogException(e);
        }

        foreach (Selectable element in LoginElements)
		{
			// Only disable the entire lot when successful
			element.interactable = !success;
		}

		if (success)
		{
			// Starts as completed, so the later await does nothing when no credentials are saved.
			Task saveCredentialsTask = Task.CompletedTask;
			
            overlay.DisplayTerm = "LauncherPatcher/loading_overlay/successfully_logged_in";
			if (!RememberMe.isOn)
			{
                // If remember me not checked, clear credentials
				CredentialManager.ClearCredentials();
			}
            else if (!AutoFilled)
            {
                // If successful and remember me checked and not from auto fill, save credentials too
                saveCredentialsTask = CredentialManager.SaveCredentialsAsync(Email.text, Password.text, ApiHandler.Instance.ApiType);
            }
			// The transition runs while credentials save, and the save is awaited only afterwards,
			// so a slow or failing save does not hold up the main screen.
			await LauncherWindow.Instance.TransitionToMainScreen();

            try
            {
                // If saving task failed, we will inform the console but not stop the process
                await saveCredentialsTask;
            }
            catch (Exception e)
            {
                Debug.LogError("Failed to save Credentials to file.");
                Debug.LogException(e);
            }
		}
		else
		{
            Password.Select();
		}

        // The overlay hides in both outcomes; after a success, this happens once the main screen
        // transition has finished.
        LoadingOverlay.Main.Hide();
	}

    /// <summary>
    /// Toggles are checked in the order Production, Test, Development, Local; a hidden selector or
    /// no toggle on gives Production.
    /// </summary>
    private ApiType GetSelectedAPI()
    {
        if (ApiSelection.activeSelf)
        {
            if (ProductionApi.isOn)
                return ApiType.Production;
            if (TestApi.isOn)
                return ApiType.Test;
            if (DevelopmentApi.isOn)
                return ApiType.Development;
            if (LocalApi.isOn)
                return ApiType.Local;
        }
        return ApiType.Production;
    }

	public void ForgotPasswordPressed()
	{
		Application.OpenURL(LauncherConfig.GetResourceApiUrl(GetSelectedAPI()) + @"/PlayerManagement/Player/RequestPasswordReset");
	}

	public void CreateAccountPressed()
	{
        ApiType api = GetSelectedAPI();
        // Production uses a fixed signup page; the other environments use their API's register
        // path.
        if (api == ApiType.Production)
        {
            Application.OpenURL("https://join.examplegame.example/signup");
        }
		else
		{
            Application.OpenURL(LauncherConfig.GetResourceApiUrl(GetSelectedAPI()) + "/register");
        }
    }

    /// <summary>
    /// Empty fields get a message directly; filled ones go through the field checks, and the email
    /// check sets nothing.
    /// </summary>
    private void ShowInputValidation()
    {
        if (string.IsNullOrEmpty(this.Email.text))
        {
            this.EmailError.text = ScriptLocalization.LauncherPatcher_login_screen.invalid_email_address;
        }
        else
        {
            this.CheckEmailAddress(this.Email.text);
        }

        if (string.IsNullOrEmpty(this.Password.text))
        {
            this.PasswordError.text = ScriptLocalization.LauncherPatcher_login_screen.password_too_short;
        }
        else
        {
            this.CheckPassword(this.Password.text);
        }
    }
}
