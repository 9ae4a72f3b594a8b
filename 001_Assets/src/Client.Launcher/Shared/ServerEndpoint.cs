/*
 * Base for REST clients that use UnityWebRequest against one base URL. Subclasses supply extra
 * headers through GetHeaders. A request is sent either as a form post, whose fields come from a
 * JSON round trip of the model, or as a raw JSON post carrying the bearer token from ApiHandler.
 * SendRequest waits for completion and returns the request even when it failed. Callers then pass
 * it to CreateResponseModel for a typed result or to CreateFailureModel for error messages keyed
 * by field. Serialization runs on the thread pool through Task.Run, while requests are created and
 * sent on the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.Networking;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Dortanix.Client.Code.Components.Network;

public abstract class ARestClient
{
    public ARestClient(string baseUrl)
    {
        this.BaseUrl = baseUrl;
    }

    private string BaseUrl { get; set; }

    /// <summary>
    /// Keys and values are appended as their ToString text with no escaping, in dictionary order;
    /// for example base "B", path "/p" and {a:1, b:2} give "B/p?a=1&amp;b=2".
    /// </summary>
    protected string CreateUrl(string path, Dictionary<string, object> urlParameters = null)
    {
        var urlBuilder = new StringBuilder().Append(this.BaseUrl).Append(path);
        if (urlParameters?.Count > 0)
        {
            urlBuilder.Append("?");

            var count = 0;
            foreach (var parameters in urlParameters)
            {
                urlBuilder.Append(parameters.Key).Append("=").Append(parameters.Value);
                // The counter places "&" between pairs only, so no "&" follows the last pair.
                if (++count < urlParameters.Count)
                {
                    urlBuilder.Append("&");
                }
            }
        }

        return urlBuilder.ToString();
    }

    protected abstract IEnumerable<KeyValuePair<string, string>> GetHeaders();

    protected async Task<UnityWebRequest> CreatePostRequest(string path, object model)
    {
        string url = this.CreateUrl(path);
        Debug.Log("Creating Request to " + url);

        // Headers are fetched before the form is built, but they are applied only in SendRequest,
        // just before sending.
        var headers = this.GetHeaders();
        // POST
        UnityWebRequest request;
        if (model == null)
        {
            request = UnityWebRequest.Post(url, new WWWForm());
        }
        else
        {
            // The model-to-dictionary conversion runs on the thread pool; CreateForm and Post run
            // back on the caller.
            var ret = CreateForm(await Task.Run(() =>  CreateParameterDictionary(model)));
            request = UnityWebRequest.Post(url, ret);
        }

        return await SendRequest(request, headers);
    }

    public async Task<UnityWebRequest> CreatePostJsonCoreRequest(string path, object model)
    {
        // A null model is sent as an empty JSON object rather than an empty body.
        var str = model == null ? "{}" : JsonConvert.SerializeObject(model);
        var data = System.Text.Encoding.UTF8.GetBytes(str);

        var request = new UnityWebRequest(CreateUrl(path), "POST");
        request.uploadHandler = new UploadHandlerRaw(data);
        request.downloadHandler = new DownloadHandlerBuffer();
        request.SetRequestHeader("Content-Type", "application/json");
        // The token header is added only when ApiHandler has an instance with credentials;
        // GetHeaders is not consulted for this request.
        if (ApiHandler.Instance?.Credentials?.AccessToken != null)
        {
            request.SetRequestHeader("Authorization", "Bearer " + ApiHandler.Instance.Credentials.AccessToken);
        }

        return await SendRequest(request, new Dictionary<string, string>());
    }

    /// <summary>
    /// The serialize-then-deserialize step turns the model's serialized properties into a flat
    /// top-level map, and nested objects come back as Json.NET tokens rather than their original
    /// types.
    /// </summary>
    protected static Dictionary<string, object> CreateParameterDictionary(object model = null)
    {
        if (model == null)
        {
            return new Dictionary<string, object>();
        }

        string serializeObject = JsonConvert.SerializeObject(model);

        return JsonConvert.DeserializeObject<Dictionary<string, object>>(serializeObject);
    }

    protected static async Task<UnityWebRequest> SendRequest(UnityWebRequest request, IEnumerable<KeyValuePair<string, string>> headerDictionary)
    {
        foreach (var header in headerDictionary)
            request.SetRequestHeader(header.Key, header.Value);

        // Polls with Task.Yield until the operation finishes, so the caller's thread is never
        // blocked.
        var inProgress = request.SendWebRequest();
        while (!inProgress.isDone) await Task.Yield();
        return request;
    }

    protected static WWWForm CreateForm(Dictionary<string, object> parameterDictionary)
    {
        var wwwForm = new WWWForm();
        try
        {
            // Null values are skipped, strings go in as they are, and other values go in as JSON
            // text, so 5 becomes "5" and true becomes "true".
            foreach (var kvp in parameterDictionary)
            {
                var key = kvp.Key;
                var value = kvp.Value;
                if (kvp.Value != null)
                {
                    if (value is string s)
                        wwwForm.AddField(key, s);
                    else
                        wwwForm.AddField(key, JsonConvert.SerializeObject(value));
                }
            }
        }
        catch (System.Exception e)
        {
            // A failure is only logged, and the form is returned with whatever fields were added
            // before it.
            Debug.LogException(e);
        }

        return wwwForm;
    }

    protected static Task<T> CreateResponseModel<T>(UnityWebRequest request)
    {
        // On any request error, default(T) is returned without reading the body.
        if (!string.IsNullOrEmpty(request.error))
        {
            return Task.FromResult<T>(default(T));
        }

        var responseString = request.downloadHandler.text;
        // When T is string, the raw body is returned unchanged, skipping the type-name rewrite and
        // the binder.
        if (request.downloadHandler.text is T responseModel)
        {
            return Task.FromResult(responseModel);
        }

        // Rewrites assembly-qualified names in the payload's type entries so they resolve to the
        // client library assembly that IsAllowedType accepts.
        responseString = responseString.Replace(", Dortanix.Global.Api", ", Dortanix.Client.Libraries");
            
        // TypeNameHandling.All lets type entries in the payload choose the concrete types, and
        // ResponseTypeBinder limits which ones can be chosen.
        return Task.Run(() => JsonConvert.DeserializeObject<T>(responseString, new JsonSerializerSettings()
        {
            TypeNameHandling = TypeNameHandling.All,
            SerializationBinder = new ResponseTypeBinder(),
        }));
    }

    /// <summary>
    /// Any resolved type outside the allowed set throws JsonSerializationException, which ends the
    /// whole deserialization.
    /// </summary>
    private sealed class ResponseTypeBinder : DefaultSerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            var type = base.BindToType(assemblyName, typeName);
            if (!IsAllowedType(type))
                throw new JsonSerializationException("Type not permitted: " + typeName);
            return type;
        }

        /// <summary>
        /// Arrays are checked by element type, and closed generics by their definition plus every
        /// argument. For example, List&lt;int&gt; passes because List&lt;&gt; is in
        /// System.Collections.Generic and int is primitive.
        /// </summary>
        private static bool IsAllowedType(Type type)
        {
            if (type.IsArray)
                return IsAllowedType(type.GetElementType());
            if (type.IsGenericType && !type.IsGenericTypeDefinition)
                return IsAllowedType(type.GetGenericTypeDefinition()) && type.GetGenericArguments().All(IsAllowedType);
            if (type.Assembly.GetName().Name == "Dortanix.Client.Libraries")
                return true;
            if (type.IsGenericTypeDefinition)
                return type == typeof(Nullable<>) || type.Namespace == "System.Collections.Generic";
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                   || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan)
                   || type == typeof(Guid) || type == typeof(object);
        }
    }

    protected static async Task<Dictionary<string, string[]>> CreateFailureModel(UnityWebRequest request)
    {
        // A request with no error yields an empty map.
        if (string.IsNullOrEmpty(request.error))
            return new Dictionary<string, string[]>();

        var basicErrorMessage = request.error;
        var bodyContent = request.downloadHandler.text;
        
        Debug.LogError("UnityWebRequest error: " + basicErrorMessage 
                                                  + Environment.NewLine + "Url: " + request.url
                                                  + Environment.NewLine + "DownloadHandler.text: " + bodyContent);
        {
            if (string.IsNullOrEmpty(bodyContent))
            {
                // With no body, the transport error text goes under the empty key.
                return new Dictionary<string, string[]>() { {string.Empty, new[]{basicErrorMessage}} };
            }

            // A body without "ModelState" is read as a flat string-to-string JSON object, and each
            // value is wrapped in a one-element array.
            if (!bodyContent.Contains("ModelState"))
            {
                Dictionary<string, string> res;
                try
                {
                    res = await Task.Run(() => JsonConvert.DeserializeObject<Dictionary<string, string>>(bodyContent));

                    // The transport error replaces any empty-key entry that came from the body.
                    res[string.Empty] = basicErrorMessage;
                    return res.ToDictionary(x => x.Key, x => new[] {x.Value});
                }
                catch (Exception)
                {
                    // A body that is not a flat string map is returned whole under the empty key.
                    return new Dictionary<string, string[]>() { {string.Empty, new[]{bodyContent}} };
                }
            }
            
            var messageAndModelStateErrorModel =new { Message = "", ModelState = default(Dictionary<string, string[]>) };
            var failureModel = await Task.Run(() => JsonConvert.DeserializeAnonymousType(bodyContent, messageAndModelStateErrorModel));

            // The message is put first under the empty key; for example, Message "Invalid" with
            // ModelState {"": ["x"]} gives {"": ["Invalid", "x"]}.
            if (failureModel.ModelState.TryGetValue(string.Empty, out var solo))
            {
                failureModel.ModelState[string.Empty] = new[] {failureModel.Message}.Concat(solo).ToArray();
            }
            else
            {
                failureModel.ModelState[string.Empty] = new[] {failureModel.Message};
            }

            return failureModel.ModelState;
        }
    }
}
