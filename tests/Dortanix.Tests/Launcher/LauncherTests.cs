/*
 * Checks launcher behaviour: the login password check, the map-name fallback when the server does
 * not answer, display-name validation, per-environment API URLs, the settings panel toggle and how
 * a server list item renders. UI components come from Ui.Create. Async code is started through
 * PlayerLoop.Run, and where a result is awaited, PlayerLoop.RunUntil pumps until a flag is set or
 * a timeout passes. ApiHandler.Instance.RolesSupported and LauncherWindow.ServerEndpoints are
 * shared static state that tests set before the code under test reads them.
 */
using System;
using Dortanix.Client.Code.Components.Network;
using Dortanix.Shared.ApiClientServer.Models.Response;
using Dortanix.Shared.Universal;
using Dortanix.Shared.Universal.Validators;
using UnityEngine;
using Xunit;

namespace Dortanix.Tests.Launcher
{
    /// <summary>
    /// xUnit does not run tests in the same collection in parallel, so the shared static state
    /// these tests change is not raced.
    /// </summary>
    [Collection("Launcher")]
    public class LauncherTests
    {
        [Fact]
        public void PasswordShorterThanSixShowsTheLocalizedWarning()
        {
            var login = Ui.Create<LoginScreen>();

            // "abc" has three characters, below the six-character minimum, so the warning is set.
            login.CheckPassword("abc");
            Assert.Equal("Password must be at least 6 characters", login.PasswordError.text);

            // Exactly six characters is the boundary that clears the warning back to empty.
            login.CheckPassword("abcdef");
            Assert.Equal(string.Empty, login.PasswordError.text);
        }

        [Fact]
        public void MapNameFallsBackToTheDefaultMapWhenTheServerDoesNotAnswer()
        {
            var main = Ui.Create<MainScreen>();
            main.SectorSelectionMap = Ui.Create<SectorSelectionPanel>();
            (string, string, SectorSelectionPanel) result = default;

            var done = false;
            // The test name says this endpoint does not answer, so GetMapName has to take its
            // fallback path; done is set only after the await returns.
            PlayerLoop.Run(async () => { result = await main.GetMapName(new ServerRestEndpoint("http://localhost:1/api/Launcher")); done = true; });
            // The 20-second limit leaves time for the failed request to come back before the
            // result is checked.
            PlayerLoop.RunUntil(() => done, TimeSpan.FromSeconds(20));

            // The fallback gives the default map name, an empty second element and the same panel
            // instance assigned above.
            Assert.Equal(("BetaMap", "", main.SectorSelectionMap), result);
        }

        [Fact]
        public void DisplayNamesFollowTheWebApiRules()
        {
            // "ab" is two characters, one below the three-character minimum.
            Assert.Equal((false, "Text needs to be 3-32 characters"), StringValidationRules.DisplayNameIsValid("ab"));
            Assert.Equal((true, ""), StringValidationRules.DisplayNameIsValid("Bob_Smith-2"));
        }

        [Fact]
        public void EachApiTypeHasItsOwnUrls()
        {
            LauncherConfig.Init();

            Assert.Equal("http://localhost:5200", LauncherConfig.GetAuthApiUrl(ApiType.Production));
            Assert.Equal("http://localhost:5201", LauncherConfig.GetAuthApiUrl(ApiType.Test));
            Assert.Equal("http://localhost:5202", LauncherConfig.GetAuthApiUrl(ApiType.Development));
            Assert.Equal("http://localhost:5203", LauncherConfig.GetAuthApiUrl(ApiType.Local));
            Assert.Equal("http://localhost:5101", LauncherConfig.GetResourceApiUrl(ApiType.Test));
            // An undefined enum value makes the auth lookup throw, while the resource lookup below
            // falls back to ProdApiUrl.
            Assert.Throws<ArgumentOutOfRangeException>(() => LauncherConfig.GetAuthApiUrl((ApiType)42));
            Assert.Equal(LauncherConfig.ProdApiUrl, LauncherConfig.GetResourceApiUrl((ApiType)42));
        }

        [Fact]
        public void SettingsToggleShowsAndHidesItsPanel()
        {
            var button = Ui.Create<SettingsDropDownButton>();
            button.SettingsPanel = Ui.Create<SettingsDropDownPanel>();

            button.Pressed(true);
            Assert.True(button.SettingsPanel.IsShowing);

            button.Pressed(false);
            Assert.False(button.SettingsPanel.IsShowing);
        }

        [Theory]
        [InlineData(false, "B23.456", "40 players")]
        [InlineData(true, "1.23.456.0", "5 - 40 (10 Open)")]
        public void ServerItemShowsVersionAndPlayersByRole(bool isDev, string versionText, string playerCountText)
        {
            // The list is cleared first so roles added by an earlier run of the theory do not leak
            // into this case.
            ApiHandler.Instance.RolesSupported.Clear();
            if (isDev)
                ApiHandler.Instance.RolesSupported.Add(RoleType.Test);
            // The start is 10 days back and the end 20 days ahead, giving "Day 10 of 30"; Ended
            // status is paired with a button that cannot be pressed.
            var server = new GameResponseModel
            {
                Id = 7, Name = "Alpha", Version = "1.23.456.0", ServerStatus = ServerStatus.Ended,
                PlayersOnline = 5, PlayersJoined = 40, PlayersMaximum = 50,
                DateStarted = DateTime.UtcNow.AddDays(-10), DateEnding = DateTime.UtcNow.AddDays(20),
            };
            LauncherWindow.ServerEndpoints[server.Id] = new ServerRestEndpoint("http://localhost:1/api/Launcher");
            var item = Ui.Create<ServerItem>();

            PlayerLoop.Run(() => item.Setup(server, false, false));

            Assert.Equal(versionText, item.ServerVersionText.text);
            // In the dev case the expected text reads as online 5, joined 40 and 50 − 40 = 10 open
            // slots.
            Assert.Equal(playerCountText, item.PlayerCountText.text);
            Assert.Equal("Day 10 of 30", item.ProgressPercentageText.text);
            Assert.False(item.Button.interactable);
        }
    }
}
