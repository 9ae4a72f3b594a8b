/*
 * Identifies a server by its Guid and the URL used to reach it.
 */
using System;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class ServerResponseModel
    {
        public Guid Id { get; set; }
        public string Url { get; set; }
    }

}
