/*
 * Base for game events placed at a hex position, with a level and a game event id. Subclasses
 * supply a localization id and compute the current state, which both State and ToString read.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.GameEvents;

namespace Dortanix.Shared.Commons.Entities.GameEvents
{
    public abstract class PositionedEvent : GameEvent<int>, IPositionedGameEvent
    {
        [BsonElement()]
        public HexIndex Position { get; set; }
        [BsonElement()]
        public int Level { get; set; }
        [BsonElement()]
        public int GameEventID { get; set; }

        public abstract string LocalizeId { get; }
        protected PositionedEvent()
        {

        }

        protected PositionedEvent(int gameEventId, HexIndex position, int level)
        {
            Position = position;
            Level = level;
            GameEventID = gameEventId;
        }

        /// <summary>
        /// The level-only form sets the id to -1 and the position to HexIndex.Unknown until
        /// SetPosition is called.
        /// </summary>
        protected PositionedEvent(int level) : this(-1, HexIndex.Unknown, level)
        {
     
        }

        public void SetPosition(HexIndex position)
        {
            Position = position;
        }

        /// <summary>
        /// Recomputed by GetState on each read.
        /// </summary>
        public GameEventState State { get => GetState(); }

        public override string ToString()
        {
            var state = GetState();
            // Joins the state, the Type and the Position, each through its own ToString, after a
            // "STATUS: " prefix.
            string s = "STATUS: " + state.ToString() + " " + Type.ToString() + " event. Position: " + Position.ToString();
            return s;
        }

        public abstract GameEventState GetState();
    }
}
