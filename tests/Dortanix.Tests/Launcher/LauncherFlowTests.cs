using System;
using System.IO;
using System.Linq;
using Assets.Code.Utils;
using Assets.UI_Resources.UI_Scripts.Panels.PlayerSummary;
using Dortanix.Client.Code.Components.Network;
using Dortanix.Examples.Launcher;
using Dortanix.Shared.Universal;
using UnityEngine;
using Xunit;

namespace Dortanix.Tests.Launcher
{
    /// <summary>
    /// The launcher's jobs from its start (the scene Unity loads) against the stand-in servers.
    /// </summary>
    [Collection("Launcher")]
    public class LauncherFlowTests
    {
        [Fact]
        public void BootChecksTheVersionAndShowsTheLoginScreen()
        {
            using (var host = new Host())
            {
                host.Boot();

                Assert.Contains("GET /api/Launcher/GetLauncherVersion", host.Servers.Requests);
                Assert.NotNull(LauncherScene.Find("LoginButton"));
                Assert.False(LoadingOverlay.Main.gameObject.activeSelf);

                // The click's Application.OpenURL output is read from the console. The finally
                // block restores the old writer even if the click fails.
                var console = Console.Out;
                var log = new StringWriter();
                Console.SetOut(log);
                try
                {
                    host.Click("ForgotPasswordButton");
                }
                finally
                {
                    Console.SetOut(console);
                }
                // The reset link is built from the production API URL, which Host pointed at the
                // local web server.
                Assert.Contains("Application.OpenURL: " + LauncherConfig.GetResourceApiUrl(ApiType.Production) + "/PlayerManagement/Player/RequestPasswordReset", log.ToString());
            }
        }

        /// <summary>
        /// The 96 dpi row is 0.96 of the 192 dpi row: 1280 × 0.96 = 1228.8 shown as 1228, 720 ×
        /// 0.96 = 691.2 shown as 691, and 35 × 0.96 = 33.6.
        /// </summary>
        [Theory]
        [InlineData(96f, 1228f, 691f, 33.6f)]
        [InlineData(192f, 1280f, 720f, 35f)]
        public void WindowSizeFollowsTheMonitorsDpiUnlessItDoesNotFit(float dpi, float width, float height, float bar)
        {
            Screen.dpi = dpi;
            var launcher = new GameObject("Launcher");
            // Kept inactive until width and height are set, so the components' startup only runs
            // on SetActive(true) with those values.
            launcher.SetActive(false);
            var window = launcher.AddComponent<PatchKit.Unity.Patcher.UI.BorderlessWindow>();
            var script = launcher.AddComponent<LauncherWindow>();
            script.width = 1280;
            script.height = 720;
            try
            {
                launcher.SetActive(true);

                Assert.Equal(width, window.DraggableArea.width, 3);
                // The draggable bar lies along the bottom: its y is the height minus the bar.
                Assert.Equal(height - bar, window.DraggableArea.y, 3);
                Assert.Equal(bar, window.DraggableArea.height, 3);
            }
            finally
            {
                // Screen.dpi is static, so it is reset to 96 for later tests even when an
                // assertion fails.
                Screen.dpi = 96f;
                UnityEngine.Object.Destroy(launcher);
            }
        }

        [Fact]
        public void TheOnlyRecommendedServerIsJoinedRightAway()
        {
            using (var host = new Host())
            {
                var alpha = host.Servers.Data.Games.Single(g => g.Name == "Alpha");
                // A single recommended server that is online is joined right after sign-in; Back
                // leads to the server list.
                alpha.IsRecommended = true;
                alpha.ServerStatus = Dortanix.Shared.ApiClientServer.Models.Response.ServerStatus.Online;
                host.SignIn("dev@example.test", "devpass1");

                Assert.Equal("Alpha", Host.Shown("MainScreenPrefab/PlayButtonServerName"));
                Assert.Equal("Union of Sol", Host.Shown("MainScreenPrefab/SectorSelectionMap/Union of Sol/Name"));
                Assert.Contains("GET /api/Launcher/GetPlayerCreationInfo", host.Servers.Requests);

                host.Click("BackButton");
                Assert.Equal("Alpha", Host.Shown("MainScreenPrefab/ServerSelection/Alpha/ServerName"));
            }
        }

        [Fact]
        public void NewerLauncherVersionRestartsTheLauncherInsteadOfSigningIn()
        {
            using (var host = new Host())
            {
                // Higher than the Application.version that Host set, so boot restarts the launcher
                // instead of showing the login screen.
                host.Servers.Data.LauncherVersion = "2.0.0";
                host.Boot();

                Assert.Null(LauncherScene.Find("LoginButton"));
                Assert.Equal("Restarting the launcher...", LoadingOverlay.Main.LocalizeText.GetComponent<TMPro.TextMeshProUGUI>().text);
            }
        }

        [Fact]
        public void SignInShowsTheServerListAndRemembersTheAccount()
        {
            using (var host = new Host())
            {
                host.SignIn(rememberMe: true);

                Assert.Equal("Bob", Host.Shown("MainScreenPrefab/UserName"));
                Assert.Equal("B23.456", Host.Shown("MainScreenPrefab/ServerSelection/Alpha/ServerVersionText"));
                Assert.Equal("Join", Host.Shown("MainScreenPrefab/ServerSelection/Alpha/ButtonText"));
                Assert.StartsWith("Stations: <color=#000000>3</color>", Host.Shown("MainScreenPrefab/ServerSelection/Beta/EmpireInfoText"));
                Assert.Equal("Beta 2K", Host.Shown("MainScreenPrefab/ServerSelection/Beta/MapVersionText"));
                var avatar = LauncherScene.Find("Beta/AvatarImage").GetComponent<AvatarImage>();
                Assert.Equal(("SystemAI", "Background_01_Blue"), (avatar.AvatarPortraitId, avatar.AvatarBackgroundId));
                // Credentials are stored here only because rememberMe was ticked; Result blocks
                // until the read finishes.
                var saved = CredentialManager.GetCredentials().Result.Value;
                Assert.Equal("bob@example.test", saved.Email);
                Assert.Equal(ApiType.Production, saved.Api);
                Assert.Contains(mixpanel.Mixpanel.Tracked, e => e.EventName == "Login Successful");
            }
        }

        [Fact]
        public void JoiningANewServerCreatesTheEmpireAndStartsTheClient()
        {
            using (var host = new Host())
            {
                host.SignIn();
                host.Click("Alpha/Button");
                Assert.Equal("Outer Reach", Host.Shown("MainScreenPrefab/SectorSelectionMap/Outer Reach/Name"));
                host.Click("Outer Reach/SectorBtn");
                host.Click("JoinGameButton");

                var empire = host.Servers.Data.Games.Single(g => g.Name == "Alpha").Empires.Last();
                Assert.Equal("Bob", empire.DisplayName);
                // Sector 2 is the one chosen through "Outer Reach".
                Assert.Equal(2, empire.Sector);
                var started = File.ReadAllLines(Path.Combine(LauncherProperties.RootPath, "Dortanix", "started-with.txt"));
                // The file holds the arguments the client was started with, one per line.
                Assert.Equal(new[] { "-role", "Commander", "-gameId", "1", "-gameName", "Alpha", "-map", "BetaMap" }, started);
                Assert.Contains(mixpanel.Mixpanel.Tracked, e => e.EventName == "Server Selected");
            }
        }

        [Fact]
        public void PlayerWithoutAUserNameIsAskedForOneBeforeTheEmpireIsCreated()
        {
            using (var host = new Host())
            {
                host.SignIn("nova@example.test", "novapass1");
                host.Click("Alpha/Button");
                // Two characters are below the 3-32 range, so the sector map must stay hidden.
                host.Type("MissingUserNamePanel/UserName", "ab");
                host.Click("ContinueButton");

                Assert.Equal("Text needs to be 3-32 characters", Host.Shown("MainScreenPrefab/MissingUserNamePanel/ErrorText"));
                Assert.Null(Host.Shown("MainScreenPrefab/SectorSelectionMap/Outer Reach/Name"));

                // Underscores, hyphens and digits are accepted in a user name.
                host.Type("MissingUserNamePanel/UserName", "Nova_Star-2");
                host.Click("ContinueButton");
                host.Click("Outer Reach/SectorBtn");
                host.Click("JoinGameButton");

                Assert.Equal("Nova_Star-2", host.Servers.Data.Games.Single(g => g.Name == "Alpha").Empires.Last().DisplayName);
                Assert.True(File.Exists(Path.Combine(LauncherProperties.RootPath, "Dortanix", "started-with.txt")));
            }
        }

        [Fact]
        public void LanguageSwitchShowsTheTextsInGermanAndBackInEnglish()
        {
            using (var host = new Host())
            {
                host.SignIn("dev@example.test", "devpass1");
                // The button switches languages; a second click goes back to English.
                host.Click("LocalizeButton");

                Assert.Equal("Beitreten", Host.Shown("MainScreenPrefab/ServerSelection/Alpha/ButtonText"));
                Assert.Equal("Server wählen", Host.Shown("MainScreenPrefab/PlayButtonText"));

                host.Click("LocalizeButton");
                Assert.Equal("Join", Host.Shown("MainScreenPrefab/ServerSelection/Alpha/ButtonText"));
            }
        }

        [Fact]
        public void LogoutReturnsToTheLoginScreenWithTheRememberedEmail()
        {
            using (var host = new Host())
            {
                host.SignIn(rememberMe: true);
                host.Click("LogoutButton");

                // The email is still filled in, yet logout removes the saved credentials.
                Assert.Equal("bob@example.test", Host.Shown("LoginScreenPrefab/Email"));
                Assert.Null(CredentialManager.GetCredentials().Result);
                Assert.Contains("POST /api/Account/Logout", host.Servers.Requests);
                Assert.Empty(ApiHandler.Instance.RolesSupported);
            }
        }

        [Fact]
        public void TesterClosesTheStartingLocationsFromTheDevTools()
        {
            using (var host = new Host())
            {
                host.SignIn("dev@example.test", "devpass1");
                host.Click("Alpha/DevTools/CloseRemaningStartingLoactionsButton");

                Assert.All(host.Servers.Data.Games.Single(g => g.Name == "Alpha").Sectors, s => Assert.Equal(0, s.OpenSlotsLeft));
                // The success text follows a line break after the overlay's earlier text.
                Assert.EndsWith("\nSuccess!", LoadingOverlay.Main.Text.text);
            }
        }
    }
}
