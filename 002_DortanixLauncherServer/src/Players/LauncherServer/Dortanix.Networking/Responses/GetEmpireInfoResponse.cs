using MessagePack;
using Dortanix.Shared.Commons.Entities.Empires;

namespace Dortanix.Shared.Commons.Networking.Responses
{
    /// <summary>
    /// Empire information response model.
    /// </summary>
    [MessagePackObject(false)]
    public class GetEmpireInfoResponse
    {
        /// <summary>
        /// Gets or sets the profile.
        /// </summary>
        /// <value>
        /// The profile.
        /// </value>
        [Key(0)]
        public EmpireInformationProfile Profile { get; set; }
    }
}
