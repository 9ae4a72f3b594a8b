/*
 * Response shapes for card blueprints. A definition carries its breakdown value and boost, a
 * per-level discount, a reset date, a player count and a list of upgrade cost entries, each entry
 * giving a card, a level and that level's cost. A separate wrapper holds a collection of blueprint
 * level models whose type comes from the shared response namespace.
 */
using System;
using System.Collections.Generic;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class CardBlueprintDefinitionModel
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public DateTime DateResettable { get; set; }

        public int BreakdownValue { get; set; }

        public double BreakdownBoostMultiplier { get; set; }

        public double DiscountPercentagePerLevel { get; set; }

        public int AmountOfPlayersWithCardBlueprintLevel { get; set; }

        public List<CardBlueprintUpgradeCostEntryResponseModel> CardUpgradeCostEntries { get; set; }
    }

    public class CardBlueprintUpgradeCostEntryResponseModel
    {
        public int CardId { get; set; }

        public int Cost { get; set; }

        public int Level { get; set; }
    }

    public class GetCardBlueprintLevelsResponseModel
    {
        public ICollection<CardBlueprintLevelResponseModel> CardBlueprintLevels { get; set; }
    }
}
