/*
 * Plain data shapes for a game's score profile and the response that wraps it.
 * GameScoreProfileResult pairs a ProfileServiceResponseCode with the profile. The profile nests
 * arrays of victory categories, weighted score entries and item weights. No type here has any
 * behaviour, so what the weights mean is set by the code that reads them.
 */
using MongoDB.Bson;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Dortanix.Shared.Universal.Models.Response
{
    public class GameScoreProfileResult
    {
        public ProfileServiceResponseCode ResultCode { get; set; }
        public GameScoreProfileModel GameScoreProfile { get; set; }
    }

    public class GameScoreProfileModel
    {
        public int GameId { get; set; }
        public bool ForceOverwrite { get; set; }
        public VictoryCategory[] VictoryCategories { get; set; }
        /// <summary>
        /// The property name differs from its element type: score categories are ScoreWeightEntry
        /// items, and each of those nests its own weighted ranking categories.
        /// </summary>
        public ScoreWeightEntry[] ScoreCategories { get; set; }
        public ItemWeightEntry[] ItemWeights { get; set; }
    }

    public class ItemWeightEntry
    {
        public string Category { get; set; }
        public string Name { get; set; }
        public double Value { get; set; }
    }

    public class ScoreWeightEntry
    {
        public string ScoreName { get; set; }
        public double Weight { get; set; }
        public ScoreCategoryType ScoreCategoryType { get; set; }
        public WeightedRankingCategory[] RankingCategories { get; set; }
    }

    public class WeightedRankingCategory
    {
        public string RankingCategory { get; set; }
        public double Weight { get; set; }
    }

    public class VictoryCategory
    {
        public string RankingCategory { get; set; }
        public ScoreCategoryType ScoreCategoryType { get; set; }
    }
}
