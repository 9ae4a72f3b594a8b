/*
 * Card slot for station modules that accepts a module card only when its ID is in RequiredCardIds.
 * It also carries dependency data: building ids, dependent outpost entries, and flags for removal,
 * prefilling, empire uniqueness and hiding dependencies. Two small types describe an outpost entry
 * by type and sub-index, and an outpost target by number with a building level range.
 */
using Dortanix.Attributes.Cards;
using Dortanix.Entities.Outposts;
using System;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Attributes.Cards.Slots
{
    public class StationModuleSlot : ICardSlot
    {
        public HashSet<int> RequiredCardIds { get; set; }
        
        public HashSet<int> DependentBuildingIds { get; set; }

        public DependentOutpostEntry[] DependentOutpostEntries { get; set; }
        
        public bool CanNotRemove { get; set; }
        
        public bool HideDependencies { get; set; }
        
        public bool IsPrefilled { get; set; }
        
        public CardSlotIndex Index { get; set; }
        
        public bool IsEmpireUnique { get; set; }
        public bool Allows(Card card)
        {
            if (card.Type != CardType.Module)
                return false;
            // RequiredCardIds has no initializer, so it must be set before Allows is called; an
            // empty set rejects every card. Unlike AttachableSlot, no assignment type or index
            // check is made.
            if (!RequiredCardIds.Contains(card.ID))
                return false;
            return true;
        }
    }

    public class DependentOutpostEntry
    {
        public OutpostType OutpostType { get; set; }

        public int SubIndex { get; set; }
    }

    public class DependentOutpostTarget
    {
        public int OutpostNumber { get; set; }

        public int FromBuildingLevel { get; set; }

        public int ToBuildingLevel { get; set; }
    }
}
