/*
 * Password-grant token request holding credentials, grant type, optional client id and secret,
 * client type and an optional companion app id.
 */
using System.ComponentModel.DataAnnotations;
using Dortanix.Shared.All;

namespace Dortanix.WebCore.Common.BindingModels
{
    public class TokenBindingModel
    {
		[Required]
		public string Username { get; set; }

		[Required]
		public string Password { get; set; }

		[Required]
		public string Grant_Type { get; set; }

		public string Client_Id { get; set; }

		public string Client_Secret { get; set; }

		[Required]
		public ClientType ClientType { get; set; }

        public string CompanionAppOneSignalId { get; set; }

        /// <summary>
        /// A parameterless constructor lets model binding or a serializer create the instance and
        /// fill the properties.
        /// </summary>
        public TokenBindingModel()
        {

        }

        /// <summary>
        /// Sets Grant_Type to "password"; Client_Id and Client_Secret are left null.
        /// </summary>
        public TokenBindingModel(string username, string password, ClientType clientType, string companionAppId = null)
        {
            Username = username;
            Password = password;
            Grant_Type = "password";
            ClientType = clientType;
            CompanionAppOneSignalId = companionAppId;
        }

        /// <summary>
        /// Chains to the credential constructor first, so the grant type is already "password" when
        /// client id and secret are added.
        /// </summary>
        public TokenBindingModel(string username, string password, string clientId, string clientSecret, ClientType clientType, string companionAppId = null) : this(username, password, clientType, companionAppId)
        {
            Client_Id = clientId;
            Client_Secret = clientSecret;
        }
    }
}
