/*
 * Per-zone settings: restriction, territorial-victory counting, Dyson sphere, name display,
 * effects, an optional unlock game day and zone type. Update copies another definition's values
 * into this one, and GetCopy builds a new instance from this one.
 */
using Dortanix.Shared.Commons.Attributes.Effects;
using System.Collections.Generic;

namespace Dortanix.Commons.Rules
{
    public class ZoneDefinition
    {
        public int ZoneId { get; set; }
        public bool Restricted { get; set; }
        public bool IsCountedForTerritorialVictory { get; set; }
        public bool HasDysonSphere { get; set; }
        public bool ShowName { get; set; }
        public List<Effect> Effects { get; set; }
        public int? UnlocksOnGameDay { get; set; }
        public ZoneType Type { get; set; }
        public ZoneDefinition()
        {
            // Starts with an empty list so Effects is non-null unless later replaced.
            Effects = new List<Effect>();
        }

        public void Update(ZoneDefinition other)
        {
            ZoneId = other.ZoneId;
            // Takes the other definition's list by reference, so both share it afterwards.
            Effects = other.Effects;
            ShowName = other.ShowName;
            Restricted = other.Restricted;
            HasDysonSphere = other.HasDysonSphere;
            UnlocksOnGameDay = other.UnlocksOnGameDay;
            Type = other.Type;
            IsCountedForTerritorialVictory = other.IsCountedForTerritorialVictory;
        }

        public ZoneDefinition GetCopy()
        {
            // Shallow copy: the new definition shares this Effects list, so adding or removing
            // effects on either changes both.
            return new ZoneDefinition
            {
                ZoneId = ZoneId,
                Effects = Effects,
                ShowName = ShowName,
                Restricted = Restricted,
                HasDysonSphere = HasDysonSphere,
                UnlocksOnGameDay = UnlocksOnGameDay,
                Type = Type,
                IsCountedForTerritorialVictory = IsCountedForTerritorialVictory
            };
        }
    }
}
