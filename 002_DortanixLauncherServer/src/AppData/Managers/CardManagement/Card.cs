/*
 * Card is a mutable data record for one card: identity, classification, costs, timing and an
 * effect list, plus restrictions and an install recipe. The parameterless constructor gives every
 * collection an empty value, so callers can append without null checks. The typed constructor
 * chains to it, then sets the attachment group, the duration, a single assignment slot and the
 * initial effects. Effects are only ever grown by building a new, longer array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Attributes.Materials;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Shared.Commons.Attributes.Cards;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Commons;

namespace Dortanix.Attributes.Cards
{
    public class Card
    {
        public int           ID                    { get; set; }
        public int           ImageID               { get; set; }
        public string        Name                  { get; set; }
        public CardType      Type                  { get; set; }
        public bool          Unique                { get; set; }
        public bool          IsInaccessible        { get; set; }
        public CardCategory  Category              { get; set; }
        public CardSlotIndex[] AssignmentTypes     { get; set; }
        public CardAttachmentGroup AttachmentGroup { get; set; }
        public CardRarity    Rarity                { get; set; }
        public CardDuration  Duration              { get; set; }
        public List<string>  Traits                { get; set; }
        public IProfitGiver  Breakdown             { get; set; }
        public int           MineralCost           { get; set; }
        public Effect[]      Effects               { get; set; }
        public int           Value                 { get; set; }
        public int           DurationTime          { get; set; }
        public int           ResearchHours         { get; set; }
        public string        EffectText            { get; set; }

        public List<IRestriction> Restrictions     { get; set; }
        public Recipe                InstallCost   { get; set; }

        public Card()
        {
            Unique = false;
            Traits = new List<string>();
            Effects = Array.Empty<Effect>();
            Restrictions = new List<IRestriction>();
            InstallCost  = new Recipe();
        }

        public Card(CardAttachmentGroup group, CardDuration durationType, CardSlotIndex assignmentType, params Effect[] effects) : this()
        {
            AttachmentGroup = group;
            Duration = durationType;

            // A null params array leaves Effects as the empty array set by the parameterless
            // constructor.
            if (effects != null)
                Effects = Effects.Concat(effects).ToArray();
            
            // Only one slot index is assigned here; a card with several slots must set
            // AssignmentTypes afterwards.
            AssignmentTypes = new[] { assignmentType };

            // Timed cards get a default DurationTime of 10_000; every other duration keeps 0.
            if (durationType == CardDuration.Timed)
                DurationTime = 10_000;
        }
        
        public void AddEffects(params Effect[] effects)
        {
            // Arrays are fixed-size, so each call builds a new array holding the old effects
            // followed by the new ones in argument order.
            Effects = Effects.Concat(effects).ToArray();
        }
        
        /// <summary>
        /// For example, Name "Shield" and ID 7 give Card "Shield" [7].
        /// </summary>
        public override string ToString() => $"Card \"{Name}\" [{ID}]";

        public IEnumerable<IEffect> GetEffects() => Effects;
    }
}
