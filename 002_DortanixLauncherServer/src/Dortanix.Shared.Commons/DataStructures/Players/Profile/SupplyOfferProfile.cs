/*
 * Stores one empire's supply offer entries in MongoDB; each entry holds an offer id, a claim count
 * and two timestamps. Both constructors leave OfferEntries as an empty list, so callers can append
 * without a null check.
 */
using System;
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Entities;
using Dortanix.Entities.Empires;

namespace Dortanix.Shared.Commons.Players.Profile {
    public class SupplyOfferProfile : AEntity<int>{
        [BsonElement("eId")]
        public int EmpireId { get; set; }
        [BsonElement("offers")]
        public List<SupplyOfferEntry> OfferEntries { get; set; }

        public SupplyOfferProfile() {
            OfferEntries = new List<SupplyOfferEntry>();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the entry list exists before the id is set.
        /// </summary>
        public SupplyOfferProfile(int empireId) :this() {
            EmpireId = empireId;
        }
    }

    public class SupplyOfferEntry {
        public int OfferId;
        public int ClaimedCount;

        public DateTime LastClaimed;
        public DateTime DateCreated;
    }
}
