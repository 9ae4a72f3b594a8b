// Stand-in for UnityEngine.Networking over HttpClient: UnityWebRequest with upload and download handlers.
// As in Unity, an HTTP error status sets error to "HTTP/1.1 <code> <reason>" and keeps the body; a request
// that reaches no server sets "Cannot connect to destination host". This machine has no network, so only
// requests to this machine (loopback) go out; any other host answers as an unreachable one, unless the host's
// settings point it at a stand-in on this machine (OutsideHosts).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        private static readonly HttpClient Client = new HttpClient();
        private static int _inFlight;

        /// <summary>
        /// Hosts outside this machine that the code names, each pointed at the base URL of a stand-in on this machine.
        /// </summary>
        public static readonly Dictionary<string, string> OutsideHosts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        internal static bool AnyInFlight => Volatile.Read(ref _inFlight) > 0;

        private readonly List<KeyValuePair<string, string>> _headers = new List<KeyValuePair<string, string>>();

        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        public string url { get; set; }

        public string method { get; set; }

        public UploadHandler uploadHandler { get; set; }

        public DownloadHandler downloadHandler { get; set; }

        public string error { get; private set; }

        public long responseCode { get; private set; }

        private readonly Dictionary<string, string> _responseHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string GetResponseHeader(string name) => _responseHeaders.TryGetValue(name, out var value) ? value : null;

        public static UnityWebRequest Post(string url, WWWForm form)
        {
            var body = string.Join("&", form.Fields.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value ?? "")));
            var request = new UnityWebRequest(url, "POST")
            {
                uploadHandler = new UploadHandlerRaw(Encoding.UTF8.GetBytes(body)),
                downloadHandler = new DownloadHandlerBuffer()
            };
            request.SetRequestHeader("Content-Type", "application/x-www-form-urlencoded");
            return request;
        }

        /// <summary>
        /// Each call adds another pair, so a header set twice is sent twice, and no name is
        /// checked. Unity's SetRequestHeader instead replaces a header that is already set and
        /// throws on an empty name.
        /// </summary>
        public void SetRequestHeader(string name, string value) => _headers.Add(new KeyValuePair<string, string>(name, value));

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var operation = new UnityWebRequestAsyncOperation();
            Interlocked.Increment(ref _inFlight);
            Task.Run(async () =>
            {
                try
                {
                    await SendAsync();
                }
                catch (Exception)
                {
                    error = "Cannot connect to destination host";
                }
                finally
                {
                    operation.isDone = true;
                    Interlocked.Decrement(ref _inFlight);
                }
            });
            return operation;
        }

        private async Task SendAsync()
        {
            var uri = new Uri(url);
            if (OutsideHosts.TryGetValue(uri.Host, out var standIn))
                uri = new Uri(standIn.TrimEnd('/') + uri.PathAndQuery);
            if (!uri.IsLoopback)
            {
                error = "Cannot connect to destination host";
                return;
            }

            using (var message = new HttpRequestMessage(new HttpMethod(method), uri))
            {
                string contentType = null;
                foreach (var header in _headers)
                {
                    if (header.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                        contentType = header.Value;
                    else
                        message.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
                if (uploadHandler != null)
                {
                    message.Content = new ByteArrayContent(uploadHandler.data);
                    if (contentType != null)
                        message.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
                }

                using (var response = await Client.SendAsync(message))
                {
                    responseCode = (long)response.StatusCode;
                    foreach (var header in response.Headers.Concat(response.Content.Headers))
                        _responseHeaders[header.Key] = string.Join(", ", header.Value);
                    var body = await response.Content.ReadAsByteArrayAsync();
                    downloadHandler?.Receive(body);
                    if ((int)response.StatusCode >= 400)
                        error = $"HTTP/1.1 {(int)response.StatusCode} {response.ReasonPhrase}";
                }
            }
        }

        /// <summary>
        /// Does nothing in this stub. Unity's Dispose releases the request and, by default, its
        /// upload and download handlers.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
    }

    public abstract class UploadHandler
    {
        internal byte[] data { get; set; }
    }

    public class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data)
        {
            this.data = data;
        }
    }

    public abstract class DownloadHandler
    {
        private byte[] _data = Array.Empty<byte>();

        public string text => Encoding.UTF8.GetString(_data);

        internal void Receive(byte[] data) => _data = data;
    }

    public class DownloadHandlerBuffer : DownloadHandler
    {
    }
}
