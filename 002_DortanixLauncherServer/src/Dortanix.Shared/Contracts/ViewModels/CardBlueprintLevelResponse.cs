/*
 * Read-only view of one card blueprint's level, with the optional upgrade cost, a discount value
 * and whether the level can be reset.
 */
namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class CardBlueprintLevelResponseModel
    {
        public int CardId { get; set; }
        public string Name { get; set; }
        public int Level { get; set; }
        public int? CostToUpgrade { get; set; }
        public double Discount { get; set; }
        public bool IsResettable { get; set; }
    }

}
