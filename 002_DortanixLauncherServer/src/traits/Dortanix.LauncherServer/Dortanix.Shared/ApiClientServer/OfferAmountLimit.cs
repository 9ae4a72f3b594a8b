/*
 * Offer purchase limits; NoLimit is zero, and OnlyOnce has the distinct value 9001.
 */
namespace Dortanix.Shared.ApiClientServer
{
    public enum OfferAmountLimit
    {
        NoLimit = 0,
        Daily = 1,
        Weekly = 7,
        Monthly = 30,
        OnlyOnce = 9001
    }
}
