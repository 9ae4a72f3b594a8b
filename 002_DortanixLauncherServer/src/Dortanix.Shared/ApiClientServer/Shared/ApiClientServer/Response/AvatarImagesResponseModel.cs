/*
 * Response wrapper that returns avatar image definitions as a plain array.
 */
using Dortanix.Shared.Commons.Avatars;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class AvatarImagesResponseModel
    {
        public AvatarImageDefinitionModel[] AvatarImages { get; set; }
    }
}
