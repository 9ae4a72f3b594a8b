using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Client.Code.Components.Network;
using UnityEngine.Networking;

/// <summary>
/// The REST routes of one game server (its /api/Launcher), called with the player's sign-in token.
/// </summary>
public class ServerRestEndpoint : ARestClient
{
    private readonly Dictionary<string, (string eTag, object value)> _cache = new Dictionary<string, (string eTag, object value)>();

    public ServerRestEndpoint(string baseUrl) : base(baseUrl)
    {
    }

    protected override IEnumerable<KeyValuePair<string, string>> GetHeaders()
    {
        var token = ApiHandler.Instance?.Credentials?.AccessToken;
        if (token != null)
            yield return new KeyValuePair<string, string>("Authorization", "Bearer " + token);
    }

    public async Task<(string content, bool isSuccess)> GetAsync(string path)
    {
        using (var request = await SendGetAsync(path, GetHeaders()))
            return (request.downloadHandler.text, string.IsNullOrEmpty(request.error));
    }

    public async Task<(T, bool)> GetAsync<T>(string path)
    {
        using (var request = await SendGetAsync(path, GetHeaders()))
            return (await CreateResponseModel<T>(request), string.IsNullOrEmpty(request.error));
    }

    /// <summary>
    /// Gets a route, asking the server for a newer copy than the one kept (by its ETag); the kept copy answers when the
    /// server has none newer. False when neither the server nor the kept copy has an answer.
    /// </summary>
    public async Task<(T, bool isCached)> GetCachedAsync<T>(string path)
    {
        var headers = new List<KeyValuePair<string, string>>(GetHeaders());
        if (_cache.TryGetValue(path, out var cached))
            headers.Add(new KeyValuePair<string, string>("If-None-Match", cached.eTag));

        using (var request = await SendGetAsync(path, headers))
        {
            if (request.responseCode == 304 && cached.value is T kept)
                return (kept, true);
            if (!string.IsNullOrEmpty(request.error))
                return (default, false);

            var value = await CreateResponseModel<T>(request);
            var eTag = request.GetResponseHeader("ETag");
            if (!string.IsNullOrEmpty(eTag))
                _cache[path] = (eTag, value);
            return (value, true);
        }
    }

    public async Task<(T, bool)> PostJsonCoreAsync<T>(string path, object model)
    {
        using (var request = await CreatePostJsonCoreRequest(path, model))
            return (await CreateResponseModel<T>(request), string.IsNullOrEmpty(request.error));
    }

    private async Task<UnityWebRequest> SendGetAsync(string path, IEnumerable<KeyValuePair<string, string>> headers)
    {
        var request = new UnityWebRequest(CreateUrl(path), "GET") { downloadHandler = new DownloadHandlerBuffer() };
        return await SendRequest(request, headers);
    }
}
