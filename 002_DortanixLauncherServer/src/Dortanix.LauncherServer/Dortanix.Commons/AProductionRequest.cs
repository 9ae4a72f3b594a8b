/*
 * Models a production job queued at a station, with concrete subclasses supplying cost, duration,
 * refund and the typed event that tracks it. Timing and state values are not stored here but are
 * read from that event, falling back to queued defaults while it is absent. A request is either
 * built fresh with a new id or rebuilt from a data model that carries its id, station and payment
 * flag.
 */
using System;
using Newtonsoft.Json;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Events;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Entities.Events;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Commons.ClientObjects.Requests
{
    public abstract class AProductionRequest<TEvent> : IProductionRequest where TEvent : ProductionEvent
    {
        public Guid Id { get; set; }

        public abstract TimeSpan Duration { get; }

        public abstract DynamicResource Cost { get; }

        public int StationId { get; set; }

        public float Progress
        {
            get
            {
                // The cast yields null when Event is null or is not a timed entity, and progress
                // then reads as 0.
                var timedEvent = Event as ATimedEntity<int>;
                return timedEvent != null ? timedEvent.Progress : 0;
            }
        }

        public DateTime? StartTime
        {
            get
            {
                var timedEvent = Event as ATimedEntity<int>;
                // With no timed event the request has no start time, so null is returned instead
                // of a default date.
                return timedEvent != null ? timedEvent.DateStarted : (DateTime?)null;
            }
        }

        public TimeSpan TimeLeft
        {
            get
            {
                var timedEvent = Event as ATimedEntity<int>;
                // Before a timed event exists, the full Duration counts as time remaining.
                return timedEvent != null ? timedEvent.TimeLeft : Duration;
            }
        }

        public ConstructionState ConstructionState
        {
            get
            {
                var prodEvent = Event as ProductionEvent;
                // Event is already a ProductionEvent, so this falls back to Queued only when Event
                // is null.
                return prodEvent != null ? prodEvent.ConstructionState : ConstructionState.Queued;
            }
        }

		public bool IsWaitingForResources => ConstructionState == ConstructionState.WaitingForResources;

        public abstract bool IsCurrent { get; }

        public abstract DynamicResource Refund { get; }

		/// <summary>
		/// Resolved through the station manager by id on every read, so it follows whatever station
		/// currently holds StationId.
		/// </summary>
		public AStation Station => StationManager.WithId( StationId );

	    public abstract TEvent Event { get; }

        public bool HasBeenPaidFor { get; set; }

        protected AProductionRequest()
        {
            // Each new request gets a fresh unique id; the data-model constructor copies the
            // stored id instead.
            Id = Guid.NewGuid();			
        }

        /// <summary>
        /// Only the id, station id and paid flag are restored; the event and derived values come
        /// from the subclass.
        /// </summary>
        protected AProductionRequest(AProductionDataModel dataModel) 
        {         
            Id = dataModel.Id;
            StationId = dataModel.StationId;
            HasBeenPaidFor = dataModel.HasBeenPaidFor;
        }
    }
}
