/*
 * Carries a list of coalition member suggestions, stored in MongoDB under the element name
 * "Suggestions".
 */
using Dortanix.Entities.Coalitions;

namespace Dortanix.Shared.Commons.ClientObjects.Coalitions
{
    using MongoDB.Bson.Serialization.Attributes;
    using System.Collections.Generic;

    public class CoalitionInvitePacket : AObject
    {
        [BsonElement("Suggestions")]
        public List<CoalitionMemberSuggestion> suggestions { get; set; }
    }
}
