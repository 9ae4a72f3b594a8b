/*
 * Tracks a power-up on a station, holding its type and start date and working out its end and
 * remaining time from the rules.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Rules;
using Dortanix.Entities;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Entities.Events;


namespace Dortanix.Commons.ClientObjects.Requests
{
    public class SuperStructurePowerUp : AObject
    {
        public int                  StationId { get; set; }

        public PowerUpType          PowerUpType { get; set; }

        public DateTime             DateCreated { get; set; }

        /// <summary>
        /// Fetched from station rules on every read.
        /// </summary>
        public PowerUpDefinition       Definition {  get { return StationRules.GetPowerUpDefinition( this.PowerUpType ); } }

        public DateTime              DateEnds { get { return DateCreated.Add( this.Definition.Duration ); } }

        /// <summary>
        /// Example: created at 10:00 with a 2-hour duration, at 11:30 this gives 30 minutes. After
        /// the end it turns negative.
        /// </summary>
        public TimeSpan            TimeLeft { get { return this.DateEnds - StarTime.Now; } }

        public SuperStructurePowerUp()
        {
           
        }

    }
        
    
}
