using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Dortanix.Shared.ApiClient.Models.Response;
using Dortanix.Shared.Apis;
using Dortanix.Shared.Universal;
using Dortanix.Shared.WebCore.Data;
using Dortanix.WebCore.Common.ResponseModels;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Networking;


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

    /// <summary>
    /// The launcher's link to the web API: the sign-in token and the roles it grants, the game list, the user's name and id.
    /// </summary>
    public class ApiHandler
    {
        /// <summary>
        /// Sent as client_id on every token request, alongside the launcher secret from the config.
        /// </summary>
        private const string LauncherClientId = "launcher";
        private const string UserNamePath = "/api/Player/GetUserName";
        private const string UserIdPath = "/api/Player/GetUserId";
        private const string LogoutPath = "/api/Account/Logout";

        /// <summary>
        /// One shared handler, so every caller sees the same token and roles.
        /// </summary>
        public static ApiHandler Instance { get; } = new ApiHandler();

        /// <summary>
        /// Read on each request, so a change applies from the next call. A token already held stays
        /// as issued by the sign-in API of the earlier type.
        /// </summary>
        public ApiType ApiType { get; private set; } = ApiType.Production;

        public string ResourceApiUrl => LauncherConfig.GetResourceApiUrl(ApiType);

        public ApiCredentials Credentials { get; private set; }

        /// <summary>
        /// The roles of the signed-in user; none while nobody is signed in.
        /// </summary>
        public List<RoleType> RolesSupported { get; } = new List<RoleType>();

        /// <summary>
        /// Leaves the held credentials and roles untouched.
        /// </summary>
        public void SetAPI(ApiType apiType) => ApiType = apiType;

        /// <summary>
        /// On success the new token and roles replace any held before. On failure the earlier ones
        /// stay.
        /// </summary>
        public async Task<ApiResponse<TokenResponseModel>> LogIn(string email, string password)
        {
            return await RequestToken(new Dictionary<string, string>
            {
                ["grant_type"] = "password",
                ["username"] = email,
                ["password"] = password,
            });
        }

        /// <summary>
        /// Ends the sign-in at the sign-in API, then forgets the token and its roles.
        /// </summary>
        public async Task Logout()
        {
            // Sent only while a token is held, so the request carries the bearer header. The reply
            // is not checked, and the local sign-in state is dropped whatever the server answers.
            if (Credentials != null)
                await new WebApi(LauncherConfig.GetAuthApiUrl(ApiType), this).PostFormAsync<string>(LogoutPath, null);
            Credentials = null;
            RolesSupported.Clear();
        }

        /// <summary>
        /// Like every GET here, this renews an expired token first.
        /// </summary>
        public async Task<ApiResponse<string>> GetUsernameAsync() => await ResourceApi().GetAsync<string>(UserNamePath);

        public async Task<ApiResponse<Guid?>> GetUserIdAsync() => await ResourceApi().GetAsync<Guid?>(UserIdPath);

        public async Task<ApiResponse<GameServerListResponseModel>> GetGameListAsync() => await ResourceApi().GetAsync<GameServerListResponseModel>(GlobalApiPaths.GetGames);

        /// <summary>
        /// A new client per call, so each request picks up the current ApiType and token.
        /// </summary>
        private WebApi ResourceApi()
        {
            return new WebApi(ResourceApiUrl, this);
        }

        /// <summary>
        /// Writes the client fields into the caller's dictionary. The token request uses a null
        /// handler, so it sends no Authorization header and never calls RefreshIfExpired. That
        /// keeps a refresh from recursing into itself.
        /// </summary>
        private async Task<ApiResponse<TokenResponseModel>> RequestToken(Dictionary<string, string> grant)
        {
            grant["client_id"] = LauncherClientId;
            grant["client_secret"] = LauncherConfig.LauncherSecret;
            var response = await new WebApi(LauncherConfig.GetAuthApiUrl(ApiType), null).PostFormAsync<TokenResponseModel>(AuthorizationApiPaths.Token, grant);
            // A success that lacks an access token leaves the held credentials and roles as they
            // were.
            if (response.IsSuccess && response.Content?.AccessToken != null)
            {
                var token = response.Content;
                Credentials = new ApiCredentials(token.AccessToken, token.ExpiresIn, token.RefreshToken);
                // Cleared first so no role from an earlier token lingers.
                RolesSupported.Clear();
                RolesSupported.AddRange(token.Roles);
            }
            return response;
        }

        /// <summary>
        /// Renews the sign-in token when it has run out and can be renewed.
        /// </summary>
        private async Task RefreshIfExpired()
        {
            // If renewal fails, the expired credentials stay. The request then goes out with the
            // old token, and the next GET tries again.
            if (Credentials != null && Credentials.HasExpired && Credentials.CanRefresh)
            {
                await RequestToken(new Dictionary<string, string>
                {
                    ["grant_type"] = "refresh_token",
                    ["refresh_token"] = Credentials.RefreshToken,
                });
            }
        }

        private sealed class WebApi : ARestClient
        {
            private readonly ApiHandler _handler;

            public WebApi(string baseUrl, ApiHandler handler) : base(baseUrl)
            {
                _handler = handler;
            }

            protected override IEnumerable<KeyValuePair<string, string>> GetHeaders()
            {
                if (_handler?.Credentials?.AccessToken != null)
                    yield return new KeyValuePair<string, string>("Authorization", "Bearer " + _handler.Credentials.AccessToken);
            }

            /// <summary>
            /// No refresh check here, unlike GetAsync.
            /// </summary>
            public async Task<ApiResponse<T>> PostFormAsync<T>(string path, object model)
            {
                return await ToResponse<T>(await CreatePostRequest(path, model));
            }

            public async Task<ApiResponse<T>> GetAsync<T>(string path)
            {
                if (_handler != null)
                    await _handler.RefreshIfExpired();
                var request = new UnityWebRequest(CreateUrl(path), "GET") { downloadHandler = new DownloadHandlerBuffer() };
                return await ToResponse<T>(await SendRequest(request, GetHeaders()));
            }

            /// <summary>
            /// Errors are read before content, and the request is disposed once both are built. An
            /// empty error dictionary makes IsSuccess true.
            /// </summary>
            private static async Task<ApiResponse<T>> ToResponse<T>(UnityWebRequest request)
            {
                using (request)
                {
                    return new ApiResponse<T>
                    {
                        ErrorDictionary = await CreateFailureModel(request),
                        Content = await CreateResponseModel<T>(request),
                    };
                }
            }
        }
    }
}
