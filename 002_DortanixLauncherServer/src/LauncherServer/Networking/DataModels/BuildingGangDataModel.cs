/*
 * Defines a MessagePack base model for timed entities with a value-type id, keeping the id, total
 * duration and creation time under keys 0 to 2.
 */
using System;
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    [MessagePackObject]
    public abstract class ATimedEntityDataModel<TKey> where TKey : struct, IEquatable<TKey>
    {
        [Key(0)] public TKey Id { get; set; }

        [Key(1)] public TimeSpan TotalDuration { get; set; }

        [Key(2)] public DateTime DateCreated { get; set; }

        /// <summary>
        /// Leaves all three properties at their default values, for callers that set them
        /// afterwards.
        /// </summary>
        public ATimedEntityDataModel()
        {
        }

        /// <summary>
        /// Copies the three values from the entity; a null entity throws when Id is read.
        /// </summary>
        public ATimedEntityDataModel(ATimedEntity<TKey> entity)
        {
            Id = entity.Id;
            TotalDuration = entity.TotalDuration;
            DateCreated = entity.DateCreated;
        }
    }
}
