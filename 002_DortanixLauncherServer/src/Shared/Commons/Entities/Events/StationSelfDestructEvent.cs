/*
 * A timed event tied only to a station id; its start and duration come from the ATimedEntity base.
 */
using Dortanix.Commons;
using Dortanix.Commons.Entities;
using Dortanix.GameEvents;
using Dortanix.GamePieces.Structures;
using static Dortanix.Commons.Rules.CombatManagerRules;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Events;

namespace Dortanix.Shared.Commons.Entities.Events
{
    public class StationSelfDestructEvent : ATimedEntity<int>
    {
        public int StationId { get; set; }

        /// <summary>
        /// Leaves TotalDuration at zero until it is set.
        /// </summary>
        public StationSelfDestructEvent()
        {

        }
    }
}
