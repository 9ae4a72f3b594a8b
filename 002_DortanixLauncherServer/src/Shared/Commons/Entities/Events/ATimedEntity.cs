/*
 * Base for entities that run for a fixed span starting at DateCreated. The end is DateCreated plus
 * TotalDuration, and the remaining time, elapsed time, progress and completion are computed on
 * each read from StarTime.Now. Only TotalDuration is serialized; every derived value is ignored by
 * MessagePack and Json.
 */
using System;
using MessagePack;
using Newtonsoft.Json;
using Dortanix.Commons;
using Dortanix.Commons.Entities;

namespace Dortanix.Shared.Commons.Entities.Events
{
    public abstract class ATimedEntity<TKey> : AEntity<TKey> where TKey : struct, IEquatable<TKey>
    {
        [Key(2)]
        public TimeSpan TotalDuration { get; set; }

        protected ATimedEntity()
        {
            TotalDuration = TimeSpan.Zero;
        }

        protected ATimedEntity(TimeSpan duration)
        {
            TotalDuration = duration;
        }

        /// <summary>
        /// An alias of DateCreated, so setting DateCreated moves the start, the end and every value
        /// derived from them.
        /// </summary>
        [JsonIgnore]
        [IgnoreMember()]
        public DateTime DateStarted { get => DateCreated; }
        [JsonIgnore]
        [IgnoreMember()]
        public DateTime DateEnding { get => DateStarted + TotalDuration; }
        [JsonIgnore]
        [IgnoreMember()]
        public TimeSpan TimeLeft { get => DateEnding - StarTime.Now; }

        [JsonIgnore]
        [IgnoreMember()]
        public TimeSpan TimePassedTotal { get => StarTime.Now - DateStarted; }
        /// <summary>
        /// Clamped to the range 0 to 1. For example, 30 minutes into a 2-hour duration gives 0.25,
        /// and any time past the end gives 1.
        /// </summary>
        [JsonIgnore]
        [IgnoreMember()]
        public float Progress { get => Math.Max(0, Math.Min(1, (float)TimePassedTotal.Ticks / (float)TotalDuration.Ticks)); }
        /// <summary>
        /// True from the exact end instant onward.
        /// </summary>
        [JsonIgnore]
        [IgnoreMember()]
        public bool IsDone { get => TimeLeft <= TimeSpan.Zero; }
        /// <summary>
        /// False here; subclasses may override it.
        /// </summary>
        [IgnoreMember()]
        public virtual bool HasFixedEndDate { get => false; }
    }
}
