/*
 * A point of interest that marks a destroyed structure at a hex and records the attacker and owner
 * names under short BSON element names.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Entities.PointsOfInterest;

namespace Dortanix.Shared.Commons.Entities.PointsOfInterest
{
    [MessagePackObject()]
    public class DestroyedStation : APointOfInterest
    {
        [BsonElement(elementName: "atkName")]
        [Key(3)]
        public string AttackerName { get; set; }

        [BsonElement(elementName: "owner")]
        [Key(4)]
        public string OwnerName { get; set; }

        public DestroyedStation() { }
        public DestroyedStation(HexIndex position, string attackerName, string ownerName)
        {
            Position = position;
            AttackerName = attackerName;
            OwnerName = ownerName;
        }

        /// <summary>
        /// A fixed type for this class, excluded from MessagePack.
        /// </summary>
        [IgnoreMember()]
        public override PointOfInterestType Type
        {
            get { return PointOfInterestType.DestroyedStructure; }
        }

        /// <summary>
        /// Orders destroyed stations by DateCreated, earliest first. Comparing with null or with
        /// any other type throws ArgumentNullException instead of giving an order.
        /// </summary>
        public override int CompareTo(Object obj)
        {
            var eventObj = obj as DestroyedStation;
            if (eventObj == null) throw new ArgumentNullException();
            return DateCreated.CompareTo(eventObj.DateCreated);
        }
    }
}
