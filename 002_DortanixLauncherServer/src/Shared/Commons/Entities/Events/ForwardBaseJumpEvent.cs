/*
 * A timed jump of a station to a destination hex, built from a ForwardBaseJumpRequest and
 * convertible back into one.
 */
using MessagePack;
using Dortanix.Shared.Commons.ClientObjects.Requests;

namespace Dortanix.Shared.Commons.Entities.Events
{
    public class ForwardBaseJumpEvent : ATimedEntity<int>
    {
        public int StationId { get; set; }
        public HexIndex Destination { get; set; }

        /// <summary>
        /// DateCreated takes the request time, so the start and end follow the request rather than
        /// the moment this object is built.
        /// </summary>
        public ForwardBaseJumpEvent(ForwardBaseJumpRequest request) : base(request.Duration)
        {
            DateCreated = request.DateRequested;
            StationId = request.StationId;
            Destination = request.Destination;
        }

        /// <summary>
        /// Rebuilds a request, using DateCreated as the request time and TotalDuration as the
        /// duration.
        /// </summary>
        public ForwardBaseJumpRequest GetJumpRequest()
        {
            return new ForwardBaseJumpRequest(StationId, Destination, DateCreated, TotalDuration);
        }
    }
}
