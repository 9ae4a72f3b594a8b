/*
 * Keeps a per-empire tally of charge uses keyed by EmpireChargeType, with the times of the last
 * daily, weekly and monthly resets. It is stored in MongoDB and serialized with MessagePack.
 */
using System;
using System.Collections.Concurrent;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Rules;

namespace Dortanix.Shared.Commons.Entities.EmpireCharges
{
    [MessagePackObject()]
    public class EmpireChargeProfile : AEntity<int>
    {
        [Key(2)]
        public int EmpireId { get; set; }

        /// <summary>
        /// Written to BSON as an array of [key, value] arrays, and left out of the document when
        /// null.
        /// </summary>
        [BsonIgnoreIfNull()]
        [BsonDictionaryOptions(DictionaryRepresentation.ArrayOfArrays)]
        [Key(3)]
        public ConcurrentDictionary<EmpireChargeType, int> ChargeUsesByType { get; set; } = new ConcurrentDictionary<EmpireChargeType, int>();

        [Key(4)]
        public DateTime LastDailyReset { get; set; }
        [Key(5)]
        public DateTime LastWeeklyReset { get; set; }
        [Key(6)]
        public DateTime LastMonthlyReset { get; set; }

        /// <summary>
        /// A charge type with no entry counts as 0 uses instead of throwing.
        /// </summary>
        public int GetChargesUsedByType(EmpireChargeType chargeType) => ChargeUsesByType.TryGetValue(chargeType, out var result) ? result : 0;
    }
}
