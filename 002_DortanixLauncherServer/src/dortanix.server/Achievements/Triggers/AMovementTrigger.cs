/*
 * Base for achievement triggers tied to a MovementType, for action types T that implement
 * IMovementAction. It adds a Type stored under MessagePack key 4, which the copy constructor
 * copies along with the base state. It also holds a shared table that maps movement types to
 * lowercase phrases for subclass descriptions. BsonKnownTypes registers MovementCompleted as a
 * known BSON subtype.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using Dortanix.Commons.Events;
using System;
using System.Collections.Generic;

namespace Dortanix.Achievements.Triggers
{
    [BsonKnownTypes(typeof(MovementCompleted))]
    [BsonIgnoreExtraElements]
    [BsonDiscriminator(RootClass = false)]
    [MessagePackObject]
    public abstract class AMovementTrigger<T> : ASingleTrigger<T> where T : IMovementAction
    {
        protected AMovementTrigger()
        {
        }

        /// <summary>
        /// Copy constructor used by GetCopy implementations. The base copies Needed, Completed and
        /// Progress, and this one adds Type.
        /// </summary>
        protected AMovementTrigger(AMovementTrigger<T> other) : base(other)
        {
            Type = other.Type;
        }

        [Key(4)]
        public MovementType Type { get; set; }

        /// <summary>
        /// Has thirteen entries, so subclasses that read it must handle a movement type that has no
        /// entry.
        /// </summary>
        protected static readonly Dictionary<MovementType, string> _typeString = new Dictionary<MovementType, string>
        {
            { MovementType.Assault, "assault" },
            { MovementType.Raid, "raid" },
            { MovementType.SabotageStation, "station sabotage" },
            { MovementType.Deployment, "deployment" },
            { MovementType.BuildOutpost, "outpost construction" },
            { MovementType.BuildStation, "station construction" },
            { MovementType.UpgradeOutpost, "outpost upgrade" },
            { MovementType.Scan, "scan" },
            { MovementType.Freight, "freight" },
            { MovementType.Trade, "trade" },
            { MovementType.Sabotage, "outpost sabotage" },
            { MovementType.BoostOutpost, "outpost boost" },
            { MovementType.BuildAllianceStation, "alliance station construction" },
        };
    }
}
