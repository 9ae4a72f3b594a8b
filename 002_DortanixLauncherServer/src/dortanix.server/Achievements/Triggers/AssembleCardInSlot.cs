/*
 * Counts assembled cards whose AssignmentTypes include the configured CardSlotIndex, one per card.
 * The slot is stored under key 4. The description uses a lowercase phrase from the slot table, or
 * the enum name when the slot has no entry.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class AssembleCardInSlot : ASingleTrigger<CardAssembled>
    {
        public AssembleCardInSlot()
        {
        }

        public AssembleCardInSlot(AssembleCardInSlot other) : base(other)
        {
            Type = other.Type;
        }

        public override AGenericTrigger GetCopy() => new AssembleCardInSlot(this);

        [Key(4)]
        public CardSlotIndex Type { get; set; }

        protected sealed override bool Trigger(CardAssembled action)
        {
            // A null AssignmentTypes is treated as no match through the ?? false fallback. A card
            // that fits several slots still matches only once, because only Type is checked.
            if (action.Card.AssignmentTypes?.Contains(Type) ?? false)
            {
                // The result of AddProgress is not used; a match always reports true.
                AddProgress(1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Covers ten slots; ToString handles any slot outside this table.
        /// </summary>
        private static readonly Dictionary<CardSlotIndex, string> _typeString = new Dictionary<CardSlotIndex, string>
        {
            { CardSlotIndex.Structure, "structure" },
            { CardSlotIndex.System, "system" },
            { CardSlotIndex.Engineering, "engineering" },
            { CardSlotIndex.Hardpoint, "hardpoint" },
            { CardSlotIndex.Hull, "hull" },
            { CardSlotIndex.Utility, "utility" },
            { CardSlotIndex.StationCharacter, "station character" },
            { CardSlotIndex.StationRune, "station rune" },
            { CardSlotIndex.FleetCharacter, "fleet character" },
            { CardSlotIndex.FleetRune, "fleet rune" },
        };

        public override string ToString()
        {
            // A slot missing from the table falls back to Type.ToString(). For example, Needed 3
            // with Hull gives "Craft 3 hull cards."
            if (!_typeString.TryGetValue(Type, out var type))
                type = Type.ToString();
            return Needed > 1
                ? $"Craft {Needed} {type} cards."
                : $"Craft a {type} card.";
        }
    }
}
