/*
 * Reward contracts. RewardResponseModel groups everything a reward grants: assets, claimable
 * items, permanent items, forum titles, avatar parts and factions. It also holds the lists named
 * "Available" alongside them. Most of its collections start empty, but Factions,
 * FactionsAvailable, AvatarComponentsAvailable and AvatarAssembliesAvailable start null unless
 * assigned. Asset and item entries implement IComparable, so sorting them orders by SortOrder and
 * then by Id.
 */
using System;
using System.Collections.Generic;
using Dortanix.Shared.ApiClientServer.Models.Binding;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class RewardResponseModel : IReward
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public RewardType RewardType { get; set; }

        public ICollection<RewardAssetResponseModel> Assets { get; set; } = new List<RewardAssetResponseModel>();
        public ICollection<RewardItemResponseModel> Items { get; set; } = new List<RewardItemResponseModel>();
        public ICollection<RewardPermanentItemResponseModel> PermanentItems { get; set; } = new List<RewardPermanentItemResponseModel>();
        public ICollection<RewardForumTitleResponseModel> ForumTitles { get; set; } = new List<RewardForumTitleResponseModel>();
        public ICollection<RewardAvatarComponentModel> AvatarComponents { get; set; } = new List<RewardAvatarComponentModel>();
        public ICollection<AssociatedRewardClaimableItemModel> AssociatedClaimableItems { get; set; } = new List<AssociatedRewardClaimableItemModel>();
        public ICollection<RewardAvatarAssemblyModel> AvatarAssemblies { get; set; } = new List<RewardAvatarAssemblyModel>();
        /// <summary>
        /// No default here, unlike most collections above, so callers must check for null before
        /// enumerating.
        /// </summary>
        public ICollection<RewardFactionModel> Factions { get; set; }

        public IReadOnlyCollection<FactionModel> FactionsAvailable { get; set; }
        public ICollection<ForumTitleDefinitionResponseModel> ForumTitlesAvailable { get; set; } = new List<ForumTitleDefinitionResponseModel>();
        public ICollection<PermanentItemDefinitionModel> PermanentItemsAvailable { get; set; } = new List<PermanentItemDefinitionModel>();
        public ICollection<AvatarComponentDefinitionModel> AvatarComponentsAvailable { get; set; }
        public ICollection<AvatarAssemblyDefinitionModel> AvatarAssembliesAvailable { get; set; }
    }

    public class RewardAssetResponseModel: IComparable<RewardAssetResponseModel>
    {
        public int Id { get; set; }
        public AssetType AssetType { get; set; }
        public int Amount { get; set; }
        public int SortOrder { get; set; }

        /// <summary>
        /// A null other ranks this instance after it. Equal Ids compare as 0 whatever their
        /// SortOrder. Otherwise the lower SortOrder comes first, and Id breaks ties. For example,
        /// Id 3 with SortOrder 1 precedes Id 1 with SortOrder 2.
        /// </summary>
        public int CompareTo(RewardAssetResponseModel other) => other == null ? 1 : Id == other.Id ? 0 : SortOrder != other.SortOrder ? SortOrder.CompareTo(other.SortOrder) : Id.CompareTo(other.Id);
    }

    public class RewardItemResponseModel: IComparable<RewardItemResponseModel>
    {
        public int Id { get; set; }
        public ClaimableItemType ClaimableItemType { get; set; }
        public int Amount { get; set; }
        public bool IsForGame { get; set; }
        public int SortOrder { get; set; }

        /// <summary>
        /// Uses the same ordering rules as RewardAssetResponseModel.CompareTo: null last, equal Ids
        /// equal, then SortOrder, then Id.
        /// </summary>
        public int CompareTo(RewardItemResponseModel other) => other == null ? 1 : Id == other.Id ? 0 : SortOrder != other.SortOrder ? SortOrder.CompareTo(other.SortOrder) : Id.CompareTo(other.Id);
    }

    public class RewardPermanentItemResponseModel
    {
        public int Id { get; set; }
        public PermanentItemDefinitionModel PermanentItem { get; set; }
    }

    public class RewardAvatarComponentModel
    {
        public int Id { get; set; }
        public AvatarComponentDefinitionModel Definition { get; set; }
    }
    
    public class RewardAvatarAssemblyModel
    {
        public int Id { get; set; }
        public AvatarAssemblyDefinitionModel Definition { get; set; }
    }

    public class RewardForumTitleResponseModel
    {
        public int Id { get; set; }
        public ForumTitleDefinitionResponseModel Definition { get; set; }
    }

    public class RewardFactionModel
    {
        public int Id { get; set; }
        public FactionModel Faction { get; set; }
    }
}
