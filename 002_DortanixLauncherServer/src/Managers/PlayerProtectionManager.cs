/*
 * Forwards player protection checks and updates to the assigned IPlayerProtectionHandler; both
 * calls throw NullReferenceException until AssignHandler has run with a handler.
 */
namespace Dortanix.Commons.Managers
{
    public class PlayerProtectionManager
    {

        private static IPlayerProtectionHandler _handler;

        public static void AssignHandler(IPlayerProtectionHandler handler)
        {
            _handler = handler;
        }

        public static bool IsProtected(short playerId) 
        {
            return _handler.IsProtected(playerId);
        }

        public static void UpdateProtection(short playerId, bool active) 
        {
            _handler.UpdateProtection(playerId, active);
        }
    }
}
