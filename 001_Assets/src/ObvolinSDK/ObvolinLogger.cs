/*
 * Writes one Unity log line per event, listing the event's properties and then the logger's as
 * key: value pairs.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Obvolin
{
    /// <summary>
    /// Logs the events sent outside production.
    /// </summary>
    public static class ObvolinLogger
    {
        public static void LogEventSent(string eventName, IDictionary<string, object> eventProperties, IDictionary<string, object> loggerProperties)
        {
            // Concat keeps duplicate keys, so a key present in both dictionaries is printed twice.
            var properties = string.Join(", ", eventProperties.Concat(loggerProperties).Select(p => $"{p.Key}: {p.Value}"));
            Debug.Log($"[Obvolin] Event sent: {eventName} {{{properties}}}");
        }
    }
}
