// Stand-in for the Mixpanel Unity SDK: a plain recorder. Tracked events, with their properties, are kept in
// Mixpanel.Tracked; nothing leaves this machine. Tracking stops while the user has opted out.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace mixpanel
{
    public class Mixpanel : MonoBehaviour
    {
        private static readonly Dictionary<string, DateTime> TimedEvents = new Dictionary<string, DateTime>();
        private static bool _optedOut;

        /// <summary>
        /// The events tracked so far, oldest first.
        /// </summary>
        public static readonly List<(string EventName, Value Properties)> Tracked = new List<(string, Value)>();

        public static string DistinctId { get; private set; }

        public static bool IsProduction { get; private set; }

        public static People people { get; } = new People();

        public void SetupMixPanel(string distinctId, bool isProduction)
        {
            IsProduction = isProduction;
            Identify(distinctId);
        }

        public static void Track(string eventName, Value properties)
        {
            if (_optedOut)
                return;
            if (TimedEvents.TryGetValue(eventName, out var started))
            {
                properties["Duration"] = (DateTime.UtcNow - started).TotalSeconds;
                TimedEvents.Remove(eventName);
            }
            Tracked.Add((eventName, properties));
        }

        public static void StartTimedEvent(string eventName) => TimedEvents[eventName] = DateTime.UtcNow;

        public static void Identify(string distinctId) => DistinctId = distinctId;

        public static void Reset()
        {
            DistinctId = null;
            TimedEvents.Clear();
        }

        public static void OptOutTracking() => _optedOut = true;

        public static void OptInTracking() => _optedOut = false;

        /// <summary>
        /// Ends the session: the user is forgotten.
        /// </summary>
        public static void Dispose() => Reset();

        public class People
        {
            public readonly Dictionary<string, Value> Properties = new Dictionary<string, Value>();

            /// <summary>
            /// Only stores the value, replacing any earlier one under the same property; the
            /// Mixpanel SDK sends it to Mixpanel as a profile update.
            /// </summary>
            public void Set(string property, Value value) => Properties[property] = value;
        }
    }

    /// <summary>
    /// A property value, or an object of named values.
    /// </summary>
    public class Value
    {
        private readonly Dictionary<string, Value> _properties = new Dictionary<string, Value>();
        private readonly object _value;

        public Value()
        {
        }

        private Value(object value)
        {
            _value = value;
        }

        public Value this[string key]
        {
            get => _properties.TryGetValue(key, out var value) ? value : null;
            set => _properties[key] = value;
        }

        public static implicit operator Value(string value) => new Value(value);
        public static implicit operator Value(bool value) => new Value(value);
        public static implicit operator Value(byte value) => new Value(value);
        public static implicit operator Value(short value) => new Value(value);
        public static implicit operator Value(int value) => new Value(value);
        public static implicit operator Value(long value) => new Value(value);
        public static implicit operator Value(float value) => new Value(value);
        public static implicit operator Value(double value) => new Value(value);

        public override string ToString() => _value?.ToString() ?? "{" + string.Join(", ", _properties.Select(p => $"\"{p.Key}\": {p.Value}")) + "}";
    }
}
