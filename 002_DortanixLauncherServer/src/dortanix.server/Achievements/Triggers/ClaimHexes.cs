/*
 * Describes a goal of claiming a number of hexes as "Claim N hexes.". The typed Trigger throws
 * NotImplementedException, so any HexClaimed action that reaches an uncompleted instance through
 * the base Trigger raises it.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using MessagePack;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ClaimHexes : ASingleTrigger<HexClaimed>
    {
        public ClaimHexes()
        {

        }
        public ClaimHexes(ClaimHexes other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new ClaimHexes(this);

        protected sealed override bool Trigger(HexClaimed action)
        {
            throw new NotImplementedException("Handled in Server's XTrigger extension method");
        }

        public override string ToString()
            => $"Claim {Needed} hexes.";
    }
}
