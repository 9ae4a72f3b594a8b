/*
 * Full player profile returned by the API: identity and contact fields, confirmation and
 * retirement flags, roles, PLAT and blueprint currency balances, inventory, lockout end time, and
 * lists of PLAT and fragment records, forum titles and avatar items. DisplayName attributes supply
 * readable labels for the properties that carry them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dortanix.Shared.ApiClientServer.Models.Response;
using Dortanix.Shared.Universal;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class PlayerResponseModel
    {
        [DisplayName("Identification number")]
        public Guid Id { get; set; }

        [DisplayName("Name")]
        public string Name { get; set; }

        [DisplayName("Username")]
        public string Username { get; set; }

        [DisplayName("Email")]
        public string Email { get; set; }

        [DisplayName("Email confirmed")]
        public bool IsConfirmed { get; set; }

        public ICollection<string> RoleNames { get; set; }

        public bool IsRetiredAccount { get; set; }

        [DisplayName("Roles")]
        public IEnumerable<RoleType> Roles => RoleNames?.Select(x => Enum.Parse(typeof(RoleType), x)).OfType<RoleType>();

        [DisplayName("PLAT owned")]
        public int PlatOwned { get; set; }

        [DisplayName("EULA accepted")]
        public int? AcceptedEulaId { get; set; }

        [DisplayName("Inventory")]
        public InventoryResponseModel Inventory { get; set; }

        [DisplayName("Locked out")] public DateTime? TimeLockoutEnds { get; set; }

        public int CardBlueprintCurrency { get; set; }

        public List<PlatRecordModel> PlatRecords { get; set; }

        public List<FragmentRecordModel> FragmentRecords { get; set; }

        public List<ForumTitleResponseModel> ForumTitles { get; set; }

        public List<AvatarImageItemModel> AvatarImages { get; set; }

        public List<AvatarComponentItemModel> AvatarComponents { get; set; }

        public List<AvatarAssemblyItemModel> AvatarAssemblies { get; set; }
    }
}
