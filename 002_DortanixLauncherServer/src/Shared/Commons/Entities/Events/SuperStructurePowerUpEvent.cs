/*
 * A timed power-up of a given PowerUpType on a station.
 */
using System;
using Dortanix.Commons.ClientObjects.Requests;
using Dortanix.Commons.Rules;

namespace Dortanix.Shared.Commons.Entities.Events
{
    public class SuperStructurePowerUpEvent : ATimedEntity<int>
    {
        public int StationId { get; set; }
        public PowerUpType PowerUpType { get; set; }

        /// <summary>
        /// The duration comes from the caller, not the request; only the station id and the
        /// power-up type are read from the request.
        /// </summary>
        public SuperStructurePowerUpEvent(SuperStructurePowerUp request, TimeSpan duration) : base(duration)
        {
            this.StationId = request.StationId;
            this.PowerUpType = request.PowerUpType;
        }
    }
}
