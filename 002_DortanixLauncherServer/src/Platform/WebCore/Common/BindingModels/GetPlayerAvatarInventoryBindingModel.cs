/*
 * Request body carrying the required identifier of the player whose avatar inventory is wanted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dortanix.WebCore.Common.BindingModels
{
    public class GetPlayerAvatarInventoryBindingModel
    {
        [Required]
        public Guid PlayerId { get; set; }
    }
}
