/*
 * Token endpoint response read from JSON through attribute-mapped names, exposing roles and expiry
 * as derived values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Dortanix.Shared.Universal;

namespace Dortanix.WebCore.Common.ResponseModels
{
    public class TokenResponseModel
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresInSec { get; set; }

        /// <summary>
        /// The JSON "userName" field is stored in Email.
        /// </summary>
        [JsonProperty("userName")]
        public string Email { get; set; }
        
        [JsonProperty(".issued")]
        public string IssuedAt { get; set; }

        [JsonProperty("roles")]
        public string RolesValue { get; set; }
        
        /// <summary>
        /// Splits RolesValue on ';' and parses each part by RoleType name, so "A;B" yields two
        /// roles. This runs again on every enumeration, and a null RolesValue or an unknown name
        /// throws.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<RoleType> Roles => RolesValue.Split(';').Select(x => (RoleType) Enum.Parse(typeof(RoleType), x));

        /// <summary>
        /// Converts the seconds count, so 3600 gives one hour.
        /// </summary>
        [JsonIgnore]
        public TimeSpan ExpiresIn => TimeSpan.FromSeconds(ExpiresInSec);

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("is_confirmed")]
        public bool IsConfirmed { get; set; }
    }
}
