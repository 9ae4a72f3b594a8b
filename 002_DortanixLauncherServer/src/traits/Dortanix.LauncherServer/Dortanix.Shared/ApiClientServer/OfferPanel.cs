/*
 * Offer panel ids stepping by ten, from PlatOfferPanel at 10 to BoosterOfferPanel at 150 with no
 * gaps; Unknown is zero, the default value.
 */
namespace Dortanix.Shared.ApiClientServer
{
    public enum OfferPanel
    {
        Unknown = 0,

        PlatOfferPanel = 10,

        SpecialOfferPanel = 20,

        SupplyContractPanel = 30,

        FactionPanel = 40,

        CardOfferPanel = 50,  

        WelcomeOfferPanel = 60,

        FoundersPackPanel = 70,

        PremiumCardOfferPanel = 80,

        WeeklyBundlePanel = 90,

        StarterPackPanel = 100,

        AvatarBackgroundOfferPanel = 110,

        AvatarPortraitOfferPanel = 120,

        ExplosionOfferPanel = 130,

        ClaimsOfferPanel = 140,

        BoosterOfferPanel = 150
    }
}
