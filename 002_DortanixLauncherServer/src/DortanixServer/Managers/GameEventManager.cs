/*
 * Finds the positioned game event at a hex, checking ordinary missions first and star missions
 * only when none is found. Any exception from either lookup is swallowed and returned as null, so
 * a caller cannot tell a failure from an empty hex.
 */
using System;
using Dortanix.Entities.Empires;
using Dortanix.Shared.Commons.Entities.GameEvents;
using Dortanix.Shared.Commons.Managers.GameEvents;

namespace Dortanix.Managers
{
    public static class GameEventManager
    {
        public static IPositionedGameEvent GetAt(HexIndex pos)
        {
            try
            {
                return
                    (IPositionedGameEvent)MissionManager.GetAt(pos) ??
                    StarMissionManager.GetAt(pos);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same order, but each manager is asked for the event as seen by the given empire.
        /// </summary>
        public static IPositionedGameEvent GetAt(HexIndex pos, Empire empire)
        {
            try
            {
                return
                    (IPositionedGameEvent)MissionManager.GetAtFor(pos, empire) ??
                    StarMissionManager.GetAtFor(pos, empire);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
