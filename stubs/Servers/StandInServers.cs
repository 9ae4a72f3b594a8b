// Stand-in for the servers the launcher talks to, which can't be had here: the web API (launcher version, game list,
// user name and id, news, asset bundles, and the analytics validation endpoint the launcher names), the sign-in API
// (token with its password and refresh grants, logout) and each game server's /api/Launcher routes. One loopback
// HTTP program; accounts, games and players come from servers.json and are kept in memory, so a player that is added
// is found afterwards. It answers with the project's own request and response models.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Dortanix.Shared.ApiClient.Models.Binding;
using Dortanix.Shared.ApiClient.Models.Response;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.ApiClientServer.Models.Response;
using Dortanix.Shared.Apis;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.Responses;
using Dortanix.Commons;
using Dortanix.WebCore.Common;
using Dortanix.WebCore.Common.ResponseModels;
using Newtonsoft.Json;

namespace Dortanix.StandIns
{
    public class StandInServers : IDisposable
    {
        public class Account
        {
            public string Email;
            public string Password;
            public string UserName;
            public string Roles;
            public Guid Id;
        }

        public class Empire
        {
            public Guid PlayerGlobalId;
            public string DisplayName;
            public int? Sector;
            public int StationCount;
        }

        public class Game : GameResponseModel
        {
            public string Url;
            public string MapName;
            public List<SectorInfo> Sectors = new List<SectorInfo>();
            public List<Empire> Empires = new List<Empire>();
        }

        public class State
        {
            public string LauncherVersion;
            public string LauncherSecret;
            public List<Account> Accounts = new List<Account>();
            public List<Game> Games = new List<Game>();
            public List<NewsItemResponseModel> News = new List<NewsItemResponseModel>();
            public List<string> AssetBundles = new List<string>();
        }

        public State Data { get; }

        /// <summary>
        /// The requests answered, as "METHOD url".
        /// </summary>
        public List<string> Requests { get; } = new List<string>();

        private readonly Dictionary<string, Account> _tokens = new Dictionary<string, Account>();
        private readonly List<HttpListener> _listeners = new List<HttpListener>();
        private readonly object _lock = new object();

        public StandInServers(string dataFile = null)
        {
            Data = JsonConvert.DeserializeObject<State>(File.ReadAllText(dataFile ?? Path.Combine(AppContext.BaseDirectory, "servers.json")));
        }

        public static void Main(string[] args)
        {
            var webApiUrls = args.Length > 0 ? args[0].Split(',') : new[] { "http://localhost:5100" };
            var authApiUrls = args.Length > 1 ? args[1].Split(',') : new[] { "http://localhost:5200" };
            using (var servers = new StandInServers())
            {
                servers.Start(webApiUrls, authApiUrls);
                Console.WriteLine("Stand-in servers listening; press Enter to stop.");
                Console.ReadLine();
            }
        }

        /// <summary>
        /// Starts listening: the web API and the sign-in API at the given base URLs, each game at its own URL.
        /// </summary>
        public void Start(IEnumerable<string> webApiUrls, IEnumerable<string> authApiUrls)
        {
            foreach (var url in webApiUrls)
                Listen(url, WebApi);
            foreach (var url in authApiUrls)
                Listen(url, AuthApi);
            foreach (var game in Data.Games)
                Listen(game.Url, (request, path) => GameServer(game, request, path));
        }

        private void Listen(string baseUrl, Func<HttpListenerRequest, string, (int status, string body, string eTag)> handler)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(baseUrl.TrimEnd('/') + "/");
            listener.Start();
            _listeners.Add(listener);
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await listener.GetContextAsync();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    Answer(context, handler);
                }
            });
        }

        private void Answer(HttpListenerContext context, Func<HttpListenerRequest, string, (int status, string body, string eTag)> handler)
        {
            (int status, string body, string eTag) answer;
            try
            {
                lock (_lock)
                {
                    Requests.Add(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath);
                    answer = handler(context.Request, context.Request.Url.AbsolutePath);
                }
            }
            catch (Exception e)
            {
                answer = (500, JsonConvert.SerializeObject(new { Message = e.Message }), null);
            }
            if (answer.eTag != null)
                context.Response.Headers["ETag"] = answer.eTag;
            context.Response.StatusCode = answer.status;
            var bytes = Encoding.UTF8.GetBytes(answer.body ?? "");
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static (int, string, string) Json(object value) => (200, JsonConvert.SerializeObject(value), null);

        private static (int, string, string) Status(int status, string body = "") => (status, body, null);

        private static string Body(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        private Account SignedIn(HttpListenerRequest request)
        {
            var header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Bearer "))
                return null;
            return _tokens.TryGetValue(header.Substring("Bearer ".Length), out var account) ? account : null;
        }

        private (int, string, string) AuthApi(HttpListenerRequest request, string path)
        {
            if (path == "/api/Account/Logout")
            {
                var header = request.Headers["Authorization"] ?? "";
                _tokens.Remove(header.Replace("Bearer ", ""));
                return Status(200);
            }
            if (path != AuthorizationApiPaths.Token || request.HttpMethod != "POST")
                return Status(404);

            var form = Body(request).Split('&', StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split('='))
                .ToDictionary(pair => Uri.UnescapeDataString(pair[0]), pair => Uri.UnescapeDataString(pair.Length > 1 ? pair[1].Replace('+', ' ') : ""));
            string Field(string name) => form.TryGetValue(name, out var value) ? value : null;

            if (Field("client_id") != "launcher" || Field("client_secret") != Data.LauncherSecret)
                return Error("invalid_client", "The client application is not known or not allowed.");

            Account account;
            switch (Field("grant_type"))
            {
                case "password":
                    if (string.IsNullOrEmpty(Field("username")) || string.IsNullOrEmpty(Field("password")))
                        return Error("invalid_request", "The mandatory 'username' and/or 'password' parameters are missing.");
                    account = Data.Accounts.FirstOrDefault(a => string.Equals(a.Email, Field("username"), StringComparison.OrdinalIgnoreCase) && a.Password == Field("password"));
                    if (account == null)
                        return Error("invalid_grant", "The user name or password is incorrect.");
                    break;
                case "refresh_token":
                    if (Field("refresh_token") == null || !_tokens.TryGetValue(Field("refresh_token"), out account))
                        return Error("invalid_grant", "The refresh token is invalid.");
                    _tokens.Remove(Field("refresh_token"));
                    break;
                default:
                    return Error("unsupported_grant_type", "The grant type is not supported.");
            }

            var token = Guid.NewGuid().ToString("N");
            var refresh = Guid.NewGuid().ToString("N");
            _tokens[token] = account;
            _tokens[refresh] = account;
            return Json(new TokenResponseModel
            {
                AccessToken = token,
                TokenType = "bearer",
                ExpiresInSec = 3600,
                Email = account.Email,
                IssuedAt = DateTime.UtcNow.ToString("R"),
                RolesValue = account.Roles,
                RefreshToken = refresh,
                IsConfirmed = true,
            });
        }

        private static (int, string, string) Error(string error, string description)
        {
            return (400, JsonConvert.SerializeObject(new Dictionary<string, string> { ["error"] = error, ["error_description"] = description }), null);
        }

        private (int, string, string) WebApi(HttpListenerRequest request, string path)
        {
            if (path == "/api/Launcher/GetLauncherVersion")
                return Status(200, Data.LauncherVersion);
            if (path == "/i")
                return Json(new { sa = 1d });
            if (path.StartsWith("/AssetBundles/"))
                return Data.AssetBundles.Contains(path.Substring("/AssetBundles/".Length)) ? Status(200, "bundle") : Status(404);
            if (path == "/api/News/GetNewsItems")
            {
                var query = JsonConvert.DeserializeObject<GetNewsItemsBindingModel>(Body(request));
                return Json(new NewsItemsResponseModel { NewsItems = Data.News.Skip(query.StartingFrom).Take(query.Amount).ToList() });
            }

            var account = SignedIn(request);
            if (account == null)
                return Status(401, JsonConvert.SerializeObject(new { Message = "Authorization has been denied for this request." }));
            switch (path)
            {
                case "/api/Player/GetUserName":
                    return account.UserName == null ? Status(204) : Json(account.UserName);
                case "/api/Player/GetUserId":
                    return Json(account.Id);
                case GlobalApiPaths.GetGames:
                    return Json(new GameServerListResponseModel { DateReceived = DateTime.UtcNow, Games = Data.Games.Select(g => ForPlayer(g, account)).ToList() });
                default:
                    return Status(404);
            }
        }

        private static GameResponseModel ForPlayer(Game game, Account account)
        {
            var empire = game.Empires.FirstOrDefault(e => e.PlayerGlobalId == account.Id);
            var model = JsonConvert.DeserializeObject<GameResponseModel>(JsonConvert.SerializeObject(game));
            model.PlayersJoined = game.Empires.Count;
            model.Server = new ServerResponseModel { Id = Guid.Empty, Url = game.Url };
            model.HasRequestingPlayer = empire != null;
            model.EmpireStatus = empire == null ? (EmpireStatus?)null : EmpireStatus.Active;
            model.RequestingPlayerSector = empire?.Sector;
            model.StationCount = empire?.StationCount;
            return model;
        }

        private (int, string, string) GameServer(Game game, HttpListenerRequest request, string path)
        {
            var account = SignedIn(request);
            if (account == null)
                return Status(401, "Authorization has been denied for this request.");
            var empire = game.Empires.FirstOrDefault(e => e.PlayerGlobalId == account.Id);
            var isTester = account.Roles.Split(';').Contains("Test");

            switch (path)
            {
                case "/api/Launcher/GetPlayerInfo":
                    return Json(new GetPlayerInfoResponseModel
                    {
                        IsActiveInGame = empire != null,
                        EmpireName = empire?.DisplayName,
                        StationCount = empire?.StationCount,
                        CapitalSectorId = empire?.Sector,
                        CapitalSectorName = game.Sectors.FirstOrDefault(s => s.Id == empire?.Sector)?.Name,
                    });
                case "/api/Launcher/GetPlayerCreationInfo":
                    return Json(new GameActionResult<GetPlayerCreationInfoResponse>
                    {
                        IsSuccess = true,
                        Content = new GetPlayerCreationInfoResponse
                        {
                            SectorInfos = game.Sectors.ToArray(),
                            PlayerDisplayName = account.UserName,
                            PlayersJoined = game.Empires.Count,
                            PlayersMax = game.PlayersMaximum,
                            Version = game.Version,
                            Status = game.ServerStatus,
                            IsServerFull = game.Empires.Count >= game.PlayersMaximum,
                        }
                    });
                case "/api/Launcher/AddPlayer":
                    return Json(AddPlayer(game, account, JsonConvert.DeserializeObject<AddPlayerBindingModel>(Body(request))));
                case "/api/Launcher/MapName":
                    var eTag = "\"" + game.MapName + "\"";
                    return request.Headers["If-None-Match"] == eTag ? (304, "", eTag) : (200, game.MapName, eTag);
                case "/api/Launcher/Publish":
                    return isTester ? Status(200, "Published " + game.Name) : Status(403, "Only testers may publish a server.");
                case "/api/Launcher/DisableStartingLocations":
                    if (!isTester)
                        return Status(403, "Only testers may disable starting locations.");
                    foreach (var sector in game.Sectors)
                        sector.OpenSlotsLeft = 0;
                    return Status(200, "Starting locations disabled");
                default:
                    return Status(404);
            }
        }

        private static GameActionResult<AddPlayerResultCode> AddPlayer(Game game, Account account, AddPlayerBindingModel model)
        {
            GameActionResult<AddPlayerResultCode> Result(AddPlayerResultCode code) => new GameActionResult<AddPlayerResultCode> { IsSuccess = code == AddPlayerResultCode.Success, Content = code };

            var name = string.IsNullOrEmpty(model.PlayerDisplayName) ? account.UserName : model.PlayerDisplayName;
            if (model.PlayerGlobalId != account.Id || game.Empires.Any(e => e.PlayerGlobalId == account.Id))
                return Result(AddPlayerResultCode.PlayerAlreadyExistsOnServer);
            if (game.Empires.Any(e => string.Equals(e.DisplayName, name, StringComparison.OrdinalIgnoreCase)))
                return Result(AddPlayerResultCode.DisplayNameIsAlreadyTaken);

            var sector = model.ZoneNumber == null
                ? game.Sectors.Where(s => s.OpenSlotsLeft > 0).OrderByDescending(s => s.OpenSlotsLeft).FirstOrDefault()
                : game.Sectors.FirstOrDefault(s => s.Id == model.ZoneNumber && s.OpenSlotsLeft > 0);
            if (sector == null)
                return Result(AddPlayerResultCode.StartingLocationNotFound);

            sector.OpenSlotsLeft--;
            sector.PlayerCount++;
            account.UserName ??= name;
            game.Empires.Add(new Empire { PlayerGlobalId = account.Id, DisplayName = name, Sector = sector.Id, StationCount = 1 });
            return Result(AddPlayerResultCode.Success);
        }

        public void Dispose()
        {
            foreach (var listener in _listeners)
                listener.Close();
        }
    }
}
