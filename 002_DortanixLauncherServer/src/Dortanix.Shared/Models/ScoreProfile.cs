/*
 * Holds a scoring setup: victory categories, score weights, and score values for ship types and
 * for missions. ToModel converts it into the serializable GameScoreProfileModel. The two score
 * dictionaries become one flat array of named weight entries, with ship entries first and mission
 * entries after them. ShipScoreValues and MissionScoreValues must both be set before ToModel is
 * called.
 */
using Dortanix.Shared.Universal.Models.Response;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Models
{
    public class ScoreProfile : IScoreProfile
    {
        public VictoryCategory[] VictoryCategories;
        public ScoreWeightEntry[] ScoreCategories;

        public bool ForceOverwrite { get; set; }
        public IReadOnlyDictionary<UnitType, int> ShipScoreValues { get; set; }
        public IReadOnlyDictionary<int, int> MissionScoreValues { get; set; }

        /// <summary>
        /// The arrays are passed to the model as the same references. Each dictionary entry becomes
        /// an entry whose Category is the property name. For example, a ship entry with key Fighter
        /// and value 5 yields Category "ShipScoreValues", Name "Fighter", Value 5.
        /// </summary>
        public GameScoreProfileModel ToModel() {
            return new GameScoreProfileModel() {
                ForceOverwrite = ForceOverwrite,
                ScoreCategories = ScoreCategories,
                VictoryCategories = VictoryCategories,
                ItemWeights = ShipScoreValues.Select(x => new ItemWeightEntry {
                    Category = nameof(ShipScoreValues),
                    Name = x.Key.ToString(),
                    Value = x.Value
                }).Concat(MissionScoreValues.Select(x => new ItemWeightEntry {
                    Category = nameof(MissionScoreValues),
                    Name = x.Key.ToString(),
                    Value = x.Value
                })).ToArray(),
            };
        }
    }
}
