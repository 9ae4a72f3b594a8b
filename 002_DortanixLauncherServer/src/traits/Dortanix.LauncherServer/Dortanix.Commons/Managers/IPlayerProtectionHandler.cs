/*
 * Sets and queries a per-player protection flag, keyed by a short player id.
 */
namespace Dortanix.Commons.Managers
{
    public interface IPlayerProtectionHandler
    {
        void UpdateProtection(short playerId, bool active);
        bool IsProtected(short playerId);
    }
}
