/*
 * Reads a whole file as text and deserializes it with Newtonsoft.Json into the requested type.
 */
using System.IO;
using Newtonsoft.Json;


namespace Dortanix.Shared.Commons.Helpers
{
    public static class JsonHelper
    {
        public static T Get<T>(string fileLocation)
        {
            var json = ReadJson(fileLocation);

            var parsedData = JsonConvert.DeserializeObject<T>(json);

            return parsedData;
        }

        private static string ReadJson(string fileLocation)
        {
            // The using block closes the file before the text is returned; a missing file throws
            // from the reader.
            using (var r = new StreamReader(fileLocation))
            {
                var json = r.ReadToEnd();
                return json;
            }
        }
    }
}
