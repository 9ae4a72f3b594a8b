/*
 * Holds one empire's daily challenge state, stored in MongoDB under short element names and
 * serialized by MessagePack using integer keys. Active and additional challenges live in two
 * dictionaries keyed by slot, and the HasFinished and HasClaimed queries read only the active one.
 * UpdateProfile pulls state from a newer copy, and GetChallengesOfType picks one of the two
 * dictionaries by challenge type.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Entities;
using Dortanix.DailyChallenges;

namespace Dortanix.Shared.Commons.Players.Profile {
    /// <summary>
    /// Stored elements with no matching member are skipped when reading instead of raising an
    /// error.
    /// </summary>
    [BsonIgnoreExtraElements]
    [MessagePackObject(false)]
    public class DailyChallengeProfile : AEntity<int> {
        [BsonElement("eId")]
        [Key(2)]
        public int EmpireId { get; set; }

        [BsonElement("_lastUpdate")]
        [Key(3)]
        public DateTime LastUpdated { get; set; }

        /// <summary>
        /// Stored as an array of [key, value] pairs rather than a subdocument, so keys need not be
        /// strings, and left out of the document entirely while null.
        /// </summary>
        [BsonElement("Challenges")]
        [BsonIgnoreIfNull]
        [BsonDictionaryOptions(MongoDB.Bson.Serialization.Options.DictionaryRepresentation.ArrayOfArrays)]
        [Key(4)]
        public Dictionary<DailyChallengeSlotId, EmpireDailyChallenge> Challenges { get; set; }

        [BsonElement("AdditionalChallenges")]
        [BsonIgnoreIfNull]
        [BsonDictionaryOptions(MongoDB.Bson.Serialization.Options.DictionaryRepresentation.ArrayOfArrays)]
        [Key(5)]
        public Dictionary<DailyChallengeSlotId, EmpireDailyChallenge> AdditionalChallenges { get; set; }

        [BsonElement("recycled")]
        [Key(6)]
        public int RecycledToday { get; set; }

        [Key(7)]
        public DateTime DateActive { get; set; }

        /// <summary>
        /// A slot with no entry in Challenges counts as not finished; AdditionalChallenges is not
        /// consulted.
        /// </summary>
        public bool HasFinished(DailyChallengeSlotId slotId) {
            return Challenges.TryGetValue(slotId, out EmpireDailyChallenge data) && data.Complete;
        }

        public bool HasClaimed(DailyChallengeSlotId slotId) {
            return Challenges.TryGetValue(slotId, out EmpireDailyChallenge data) && data.Claimed;
        }

        public void UpdateProfile(DailyChallengeProfile update) {
            // Newer wins: with 10:00 here and 09:00 in the update nothing changes, while equal
            // times still apply. EmpireId and DateActive are never taken from the update, and the
            // dictionaries are shared by reference, not copied.
            if (LastUpdated > update.LastUpdated) return;

            LastUpdated = update.LastUpdated;
            RecycledToday = update.RecycledToday;
            Challenges = update.Challenges;
            AdditionalChallenges = update.AdditionalChallenges;
        }

        public Dictionary<DailyChallengeSlotId, EmpireDailyChallenge> GetChallengesOfType(DailyChallengeType type) {
            switch (type) {
                case DailyChallengeType.Active:
                return Challenges;
                case DailyChallengeType.Additional:
                return AdditionalChallenges;
            }
            // Any other type gets a fresh empty dictionary, so entries added to it are not kept in
            // the profile.
            return new Dictionary<DailyChallengeSlotId, EmpireDailyChallenge>();
        }
    }
}
