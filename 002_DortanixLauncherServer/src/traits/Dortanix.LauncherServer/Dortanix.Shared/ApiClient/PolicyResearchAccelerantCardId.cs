/*
 * Card ids for five policy research accelerant cards, 8600 to 8604; Unknown is zero.
 */
namespace Dortanix.Shared.ApiClient
{
    public enum PolicyResearchAccelerantCardId
    {
        Unknown = 0,
        PolicyResearchAccelerantCard1= 8600,
        PolicyResearchAccelerantCard2= 8601,
        PolicyResearchAccelerantCard3= 8602,
        PolicyResearchAccelerantCard4 = 8603,
        PolicyResearchAccelerantCard5 = 8604,
    }
}
