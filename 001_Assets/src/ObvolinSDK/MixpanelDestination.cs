/*
 * Forwards analytics calls to the mixpanel library. These calls cover events, user identity,
 * per-user properties and tracking opt-out and opt-in. Event properties are copied into one
 * mixpanel.Value, while user properties are set one key at a time. Both paths filter by runtime
 * type: null values, and values of any type not listed (such as decimal or a nested dictionary),
 * are dropped without an error. The class holds no state of its own, so all identity and opt-out
 * state lives in the mixpanel library.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Obvolin
{
    public static class MixpanelDestination
    {
        /// <summary>
        /// Builds a flat mixpanel.Value from the dictionary. For example, {a: 1, b: null, c: 2m}
        /// yields only a = 1, because null is skipped and decimal matches no case. The switch tests
        /// the boxed runtime type, so an int goes to the int case and is not widened to long first.
        /// An empty dictionary gives an empty Value.
        /// </summary>
        private static mixpanel.Value ToValue(IDictionary<string, object> data)
        {
            var output = new mixpanel.Value();
            foreach (var i in data)
            {
                switch (i.Value)
                {
                    case null:
                        continue;
                    case string value:
                        output[i.Key] = value;
                        continue;
                    case bool value:
                        output[i.Key] = value;
                        continue;
                    case byte value:
                        output[i.Key] = value;
                        continue;
                    case short value:
                        output[i.Key] = value;
                        continue;
                    case int value:
                        output[i.Key] = value;
                        continue;
                    case long value:
                        output[i.Key] = value;
                        continue;
                    case float value:
                        output[i.Key] = value;
                        continue;
                    case double value:
                        output[i.Key] = value;
                        continue;
                }
            }

            return output;
        }

        /// <summary>
        /// Event properties go through the type filter in ToValue, so unsupported values are
        /// missing from the tracked event rather than rejected.
        /// </summary>
        public static void LogEvent(string eventName, IDictionary<string, object> eventProperties)
        {
            var props = ToValue(eventProperties);
            mixpanel.Mixpanel.Track(eventName, props);
        }

        public static void Identify(string userId)
        {
            mixpanel.Mixpanel.Identify(userId);
        }

        public static void Unidentify()
        {
            mixpanel.Mixpanel.Reset();
        }

        /// <summary>
        /// Issues one people.Set call for each accepted pair rather than one batched call. It uses
        /// the same type filter as ToValue, so the two switches must be kept in step when a type is
        /// added.
        /// </summary>
        public static void SetUserProperties(IDictionary<string, object> userProperties)
        {
            foreach (var i in userProperties)
            {
                switch (i.Value)
                {
                    case null:
                        continue;
                    case string value:
                        mixpanel.Mixpanel.people.Set(i.Key, value);
                        continue;
                    case bool value:
                        mixpanel.Mixpanel.people.Set(i.Key, value);
                        continue;
                    case byte value:
                        mixpanel.Mixpanel.people.Set(i.Key, value);
                        continue;
                    case short value:
                        mixpanel.Mixpanel.people.Set(i.Key, value);
                        continue;
                    case int value:
                        mixpanel.Mixpanel.people.Set(i.Key, value);
                        continue;
                    case long value:
                        mixpanel.Mixpanel.people.Set(i.Key, value);
                        continue;
                    case float value:
                        mixpanel.Mixpanel.people.Set(i.Key, value);
                        continue;
                    case double value:
                        mixpanel.Mixpanel.people.Set(i.Key, value);
                        continue;
                }
            }
        }

        public static void OptOutTracking()
        {
            mixpanel.Mixpanel.OptOutTracking();
        }

        public static void OptInTracking()
        {
            mixpanel.Mixpanel.OptInTracking();
        }
    }
}
