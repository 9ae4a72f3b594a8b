/*
 * Map-wide settings. MAP_RADIUS defaults to 510 and can be set only once. Map enumerates every hex
 * within that radius of the origin.
 */
using System.Collections.Generic;

namespace Dortanix
{
    public static class GameConstants
    {
        public static int MAP_RADIUS
        {
            get { return mapRadius; }
            // Only the first assignment takes effect. Later ones are silently ignored, even with a
            // different value.
            set { if (!hasBeenSet) { mapRadius = value; hasBeenSet = true; } }
        }
        private static int mapRadius = 510;
        private static bool hasBeenSet = false;

        /// <summary>
        /// Calls GetArea each time Map is read, so a change to MAP_RADIUS made before its first set
        /// is reflected.
        /// </summary>
        public static IEnumerable<HexIndex> Map => HexIndex.Zero.GetArea(MAP_RADIUS);
        public const int MAX_PLAYERS_PER_GAME = 20000;
    }
}
