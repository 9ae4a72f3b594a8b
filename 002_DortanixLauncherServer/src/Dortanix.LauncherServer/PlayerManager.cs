/*
 * Static access point that resolves players by id or name, and lists all players, through one
 * shared IPlayerHandler that has to be assigned first. Id lookups never return null, because a
 * missing player becomes the shared Player.None placeholder.
 */
using System;
using System.Collections.Generic;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Empires;

namespace Dortanix
{
    public sealed class PlayerManager
    {
        private static IPlayerHandler _handler;
        private static IPlayerHandler Handler
        {
            get
            {
                // Any lookup with no handler assigned throws ArgumentException.
                if (_handler == null)
                    throw new ArgumentException($"{nameof(PlayerManager)}: No handler assigned!");
                return _handler;
            }
        }

        public static void AssignHandler(IPlayerHandler handler)
        {
            _handler = handler;
        }

        public static void ReleaseHandler(IPlayerHandler handler)
        {
            if (_handler == handler)
                AssignHandler(null);
        }

        /// <summary>
        /// Both arguments are ignored, so every pair of players is reported as Neutral.
        /// </summary>
        internal static PlayerType Relation(Player owner, Player me)
        {
            var relation = PlayerType.Neutral;
            return relation;
        }

        [Obsolete("Use PlayerManager.GetById(id) instead")]
        public static Player Number(short id)
        {
            Player player = Handler.Number(id);
            // A miss is logged and mapped to Player.None, so callers check for Player.None rather
            // than null.
            if (player == null)
            {
                DebugLogger.LogWarning($"Returing a obsolete 'None' Player...");
                return Player.None;
            }
            return player;
        }

        /// <summary>
        /// Delegates to Number, so it shares the Player.None fallback and the warning.
        /// </summary>
        public static Player GetById(short id)
        {
            return Number(id);
        }

        public static Player Named(string playerName)
        {
            return Handler.Named(playerName);
        }

        public static IEnumerable<Player> GetAll()
        {
            return Handler.AllPlayers;
        }

        public static IEnumerable<Player> AllPlayers
        {
            get { return GetAll(); }
        }
    }
}
