/*
 * Classifies and formats offer prices. A null Currency means free, a Currency that parses as an
 * AssetType means the cost is in a game asset, and anything else is treated as money.
 * GetCostWithCurrency picks the output format from that classification, giving money a symbol
 * lookup and a cents-to-decimal conversion.
 */
using System;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.Extensions
{
    public static class XOffer
    {
        public static bool IsFeaturedOffer(this IOffer offer)
        {
            // The comparison is against UtcNow, so DateFeaturedUntil is read as a UTC time.
            return offer.DateFeaturedUntil > DateTime.UtcNow;
        }

        public static bool IsFree(this ICurrencyCodeAndIntegerBasedCost offer)
        {
            return offer.Currency == null;
        }

        public static bool IsAssetBased(this ICurrencyCodeAndIntegerBasedCost offer)
        {
            return offer.GetAssetType() != null;
        }

        public static bool IsMoneyBased(this ICurrencyCodeAndIntegerBasedCost offer)
        {
            return !offer.IsFree() && !offer.IsAssetBased();
        }

        public static AssetType? GetAssetType(this ICurrencyCodeAndIntegerBasedCost offer)
        {
            // Enum.TryParse matches names case-sensitively and also accepts numeric text, which
            // would classify such a currency as asset-based.
            return Enum.TryParse(offer.Currency, out AssetType fiatCurrency) ? fiatCurrency : (AssetType?)null;
        }

        public static string GetCostWithCurrency(this ICurrencyCodeAndIntegerBasedCost item)
        {
            if (item.Currency == null)
            {
                return "Free";
            }

            if (item.IsAssetBased())
            {
                return $"{item.Cost} {item.Currency}";
            }

            return $"{GetCurrencySymbol(item.Currency)} {item.GetCostWithDecimals()}";
        }

        public static string GetCurrencySymbol(string currency)
        {
            switch (currency)
            {
                case "EUR":
                    return "€";
                case "USD":
                    return "$";
                default:
                    return currency;
            }
        }

        public static string GetCostWithDecimals(this ICurrencyCodeAndIntegerBasedCost item)
        {
            return item.GetCostWithDecimals(item.Cost);
        }

        public static string GetCostWithDecimals(this ICurrencyCodeAndIntegerBasedCost item, int value)
        {
            switch (item.Currency)
            {
                case "USD":
                case "EUR":
                    // These two codes are treated as whole cents: a Cost of 1999 becomes 19.99
                    // with two decimals, and the decimal separator follows the current culture.
                    // Any other currency prints the raw integer.
                    return (value * 1.0 / 100.0).ToString("F2");
                default:
                    return $"{value}";
            }
        }
    }

}
