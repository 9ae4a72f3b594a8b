/*
 * Timed entity base that keeps a duration in milliseconds plus start, elapsed and end tick counts,
 * persisted under short BSON names and MessagePack keys 2 to 5. Every time value is derived from
 * those numbers on each read through StarTime, and all the derived values are excluded from both
 * serializers.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Entities;

namespace Dortanix.Commons.Events
{
	public abstract class ATimedEvent<TID> : AEntity<TID>, ITimedEvent
		where TID : struct, IEquatable<TID>
	{
		[BsonElement("_dur")]
		[Key(2)]
		public double TimeInMs { get; set; }

		[BsonElement("_st")]
		[Key(3)]
		public long TicksStarted { get; set; }

		[BsonElement("_pr")]
		[Key(4)]
		public long TicksElapsed { get; set; }

		[BsonElement("_end")]
		[Key(5)]
		public long TicksEnd { get; set; }

		protected ATimedEvent(double timeInMs)
		{
			this.TimeInMs = timeInMs;
		}

		[BsonIgnore]
		[IgnoreMember]
		public DateTime Start => StarTime.At(this.TicksStarted - this.TicksElapsed);

		[BsonIgnore]
		[IgnoreMember]
		public DateTime End => StarTime.At(this.TicksEnd);

		[BsonIgnore]
		[IgnoreMember]
		public TimeSpan Duration => new TimeSpan(0, 0, 0, 0, (int)this.TimeInMs);

		[BsonIgnore]
		[IgnoreMember]
		public TimeSpan TimePassed
		{
			get
			{
				if(this.TicksStarted <= 0L)
					return new TimeSpan(0);
				return StarTime.Now - StarTime.At(this.TicksStarted);
			}
		}

		[BsonIgnore]
		[IgnoreMember]
		public TimeSpan TimeLeft
		{
			get
			{
				if (this.TicksEnd <= 0L) // Not initialized
					return this.Duration;
				return StarTime.At(this.TicksEnd) - StarTime.Now;
			}
		}

		[BsonIgnore]
		[IgnoreMember]
		public double Progress => 1.0 - this.TimeLeft.TotalSeconds / this.Duration.TotalSeconds;

		[BsonIgnore]
		[IgnoreMember]
		public bool IsDone => this.End < StarTime.Now;
	}
}
