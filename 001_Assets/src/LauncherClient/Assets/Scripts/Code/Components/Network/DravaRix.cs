using Newtonsoft.Json;

namespace Dortanix.Client.Code.Components.Network
{
    /// <summary>
    /// Reads and writes the launcher's own settings and records as JSON (public fields of structs included).
    /// </summary>
    public static class DravaRix
    {
        public static T FromJson<T>(string json) => JsonConvert.DeserializeObject<T>(json);

        public static string ToJson(object value) => JsonConvert.SerializeObject(value);
    }
}
