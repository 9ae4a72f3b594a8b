/*
 * Describes an offer priced through ICurrencyCodeAndIntegerBasedCost, with display text, an image,
 * a panel, and nullable availability and feature dates. OfferAmountLimit is the only settable
 * member.
 */
using System;
using System.ComponentModel;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public interface IOffer : ICurrencyCodeAndIntegerBasedCost
    {
        int Id { get; }
        string Name { get; }
        string Description { get; }
        string ImageId { get; }
        bool IsEnabled { get; }
        OfferPanel OfferPanel { get; }
        OfferAmountLimit OfferAmountLimit { get; set; }
        DateTime DateCreated { get; }
        DateTime? DateAvailableFrom { get; }
        DateTime? DateAvailableUntil { get; }
        DateTime? DateFeaturedUntil { get; }
    }
}
