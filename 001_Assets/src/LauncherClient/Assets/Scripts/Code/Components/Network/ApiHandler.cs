using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Dortanix.LauncherServer;
using Dortanix.Shared.WebCore.Data;
using Dortanix.Shared.WebCore.Http;
using UnityEngine;
using UnityEngine.Analytics;


namespace Dortanix.Client.Code.Components.Network
{
    /// <summary>
    /// The response from an api request.
    /// </summary>
    public class ApiResponse
    {
        /// <summary>
        /// Describre any errors as a key-value pair.
        /// </summary>
        public Dictionary<string, string[]> ErrorDictionary { get; set; } = new Dictionary<string, string[]>();
        
        /// <summary>
        /// Convenient proxy to retreive a ordered list of the error values.<br></br>
        /// Order is determined by length of string key(ascending).
        /// </summary>
        public string[] Errors => (from i in ErrorDictionary orderby i.Key.Length select i.Value).SelectMany(x => x).ToArray();

        /// <summary>
        /// Determines whether this response is a success.
        /// </summary>
        public bool IsSuccess => !ErrorDictionary.Any();
    }

    /// <summary>
    /// The response from an api request.
    /// </summary>
    public class ApiResponse<T> : ApiResponse
    {
        /// <summary>
        /// The content of this request.
        /// </summary>
        public T Content { get; set; }
    }
}
