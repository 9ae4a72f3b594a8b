/*
 * Reports assertion results as JSON in an HTTP POST, with client-side sampling that the server
 * controls. Invoke sends results for one event (its id and hash), and InvokeMeta sends results
 * tagged with a type. Both serialize on a worker thread using short field keys, then hand the body
 * to PostJson. A reply may carry a field sa in [0, 1] that replaces the shared samplingRate for
 * all later calls. Once sa is 0, no further requests are sent, so the rate can no longer change in
 * this process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.Networking;
using Random = System.Random;

namespace Obvolin
{
    public static class ObvolinInvoke
    {
        public static async void Invoke(string eventId, string hash, List<ObvolinAssertMessage> messages)
        {
            // Sampling gate: with samplingRate 0.25, only NextDouble values below 0.25 pass, so
            // about one call in four is sent. At 1 every call passes, because NextDouble is always
            // below 1.
            if (samplingRate <= 0 || random.NextDouble() >= samplingRate)
                return;

            // Field q flags an empty message list, and x maps each message to its assertion type
            // and property id.
            var json = await Task.Run(() => JsonConvert.SerializeObject(new
            {
                k = "YOUR_API_KEY",
                d = "YOUR_SCHEMA_ID",
                b = "dev",
                e = eventId,
                h = hash,
                n = "YOUR_ENVIRONMENT_ID",
                i = DateTime.UtcNow.ToString("o"),
                s = "YOUR_SOURCE_ID",
                q = messages.Count == 0,
                x = messages.Select(i => new { a = i.AssertionType, p = i.PropertyId })
            }));

            await PostJson(json);
        }

        /// <summary>
        /// Starts at 1, so every call is sent until a server reply sets a new rate.
        /// </summary>
        private static double samplingRate = 1;
        private static readonly Random random = new Random();

        public static async void InvokeMeta(string type, List<ObvolinAssertMessage> messages)
        {
            if (samplingRate <= 0 || random.NextDouble() >= samplingRate)
                return;

            var json = await Task.Run(() => JsonConvert.SerializeObject(new
            {
                k = "YOUR_API_KEY",
                d = "YOUR_SCHEMA_ID",
                b = "dev",
                y = type,
                n = "YOUR_ENVIRONMENT_ID",
                i = DateTime.UtcNow.ToString("o"),
                s = "YOUR_SOURCE_ID",
                q = messages.Count == 0,
                x = messages.Select(i => new { a = i.AssertionType, p = i.PropertyId })
            }));

            await PostJson(json);
        }

        private static async Task PostJson(string json)
        {
            using (var request = new UnityWebRequest("https://api.obvolin.app/i", "POST"))
            {
                var data = Encoding.UTF8.GetBytes(json);
                request.uploadHandler = new UploadHandlerRaw(data);
                request.downloadHandler = new DownloadHandlerBuffer();
                request.SetRequestHeader("Content-Type", "application/json");

                var sending = request.SendWebRequest();

                // Polls once per yield instead of blocking the caller. The request must stay
                // inside the using block until isDone, because disposing it earlier would abort
                // the send.
                while (!sending.isDone)
                    await Task.Yield();

                try
                {
                    // A body that is not valid JSON throws JsonException and is ignored, and an
                    // empty body gives null. A reply without sa deserializes to the template
                    // default 0, which passes the range check and sets samplingRate to 0.
                    // Out-of-range values such as 1.5 are ignored.
                    var response = JsonConvert.DeserializeAnonymousType(request.downloadHandler.text, new {sa = 0d});
                    if (response != null && response.sa >= 0 && response.sa <= 1)
                        samplingRate = response.sa;
                }
                catch (JsonException)
                {
                }
            }
        }
    }
}
