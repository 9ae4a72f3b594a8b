using I2.Loc;
using Xunit;

namespace Dortanix.Tests.Launcher
{
    [Collection("Launcher")]
    public class LocalizationTests
    {
        [Fact]
        public void TermTableResolvesThroughTheLanguageSource()
        {
            // The generated term accessor and GetTranslation both read the loaded language source.
            Assert.Equal("Password must be at least 6 characters", ScriptLocalization.LauncherPatcher_login_screen.password_too_short);
            Assert.Equal("You can join this tournament. Once joined, you can't join another one until it ends.",
                LocalizationManager.GetTranslation(ScriptTerms.LauncherPatcher_tournament_popover.is_eligible_text));
        }

        [Fact]
        public void TermMissingFromTheSourceComesBackAsItself()
        {
            // A term missing from the source comes back as its own "Category/term" key, not null
            // or empty.
            Assert.Equal("AchievementTriggers/npc_station_1", LocalizationManager.GetTranslation(ScriptTerms.AchievementTriggers.npc_station_1));
        }
    }
}
