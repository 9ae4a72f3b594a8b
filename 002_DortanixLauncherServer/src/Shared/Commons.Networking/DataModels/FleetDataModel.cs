/*
 * Carries one fleet's state as a MessagePack object. The integer keys fix each property's position
 * in the serialized array, so changing a key changes the wire layout.
 */
using MessagePack;
using Dortanix.Attributes.Cards;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using System;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    [MessagePackObject]
    public class FleetDataModel
    {
        [Key(0)]
        public int Id { get; set; }
        [Key(1)]
        public int StationId { get; set; }
        [Key(2)]
        public int EmpireId { get; set; }
        [Key(3)]
        public int Count { get; set; }
        [Key(4)]
        public string Name { get; set; }
        [Key(5)]
        public UnitType Type { get; set; }
        [Key(6)]
        public int Level { get; set; }
        [Key(7)]
        public HexIndex Position { get; set; }
        [Key(8)]
        public double Experience { get; set; }
        [Key(9)]
        public bool IsFavorite { get; set; }
        /// <summary>
        /// Both CardSlotIndex and AttachedCard need formatters the resolver can find. A null
        /// dictionary is written as nil.
        /// </summary>
        [Key(10)]
        public Dictionary<CardSlotIndex, AttachedCard> AttachedCardsBySlot { get; set; }
    }
}
