/*
 * Response model listing the avatar components and assemblies a player owns, the component
 * definitions available, and a phased-out list of owned images.
 */
using System;
using System.Collections.Generic;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Avatars;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class AvatarsModel
    {
        public ICollection<AvatarComponentItemModel> ComponentsOwned { get; set; }
        public ICollection<AvatarAssemblyItemModel> AssembliesOwned { get; set; }
        public ICollection<AvatarComponentDefinitionModel> ComponentsAvailable { get; set; }

        /// <summary>
        /// Unlike the three collections above, which start as null, this one starts as an empty
        /// list.
        /// </summary>
        [Obsolete("Phasing out")]
        public ICollection<AvatarImageItemModel> ImagesOwned { get; set; } = new List<AvatarImageItemModel>();
    }
}
