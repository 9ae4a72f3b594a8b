/*
 * Card action that UseCommodityCardsOfCategory reads to check the card's category.
 */
namespace Dortanix.Achievements.Actions
{
	public class CommodityCardUsed : ACardAction
	{
	}
}
