/*
 * Input to CommodityProperties.Initialize, which keys its level rules by Category and its
 * definitions by Id.
 */
namespace Dortanix.Shared.Commons.Commodities.Json
{
    public class CommodityDefinitionModel
    {
        public bool MercenaryLevelMustBeExactLevel { get; set; }

        public CommodityLevelRule[] CommodityLevelRules { get; set; }

        public CommodityDefinition[] CommodityDefinitions { get; set; }
    }
}
