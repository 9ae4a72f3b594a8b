/*
 * Describes a power-up: its effects, a recipe cost converted to resources by GetCost, and a
 * duration that reads DurationTime as minutes, so 90 gives 1.5 hours.
 */
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Attributes.Materials;
using Dortanix.Shared.Commons.Attributes.Effects;
using System;

namespace Dortanix.Commons.Rules
{
    public class PowerUpDefinition
    {

        public PowerUpType Type { get; set; }

        public Effect[] Effects { get; set; }

        public Recipe Cost { get; set; }

        public int DurationTime { get; set; }

        public DynamicResource GetCost()
        {
            return Cost.GetResourceCost();
        }

        public TimeSpan Duration => TimeSpan.FromMinutes(DurationTime);
    }
}
