/*
 * Holds a single shared instance whose public Handler serves JSON file contents and listings
 * through static wrappers, and exposes a static event that TriggerJsonFileUpdated raises with the
 * changed file type.
 */
using Dortanix.Commons.Entities;
using Dortanix.Commons.Managers.Handlers;
using System;
using System.Collections.Generic;

namespace Dortanix.Commons.Managers
{
    public class JsonFileManager
    {
        public static event Action<JsonFileType> OnJsonFileUpdated;
        public static void TriggerJsonFileUpdated(JsonFileType type)
        {
            // Does nothing when nobody has subscribed.
            OnJsonFileUpdated?.Invoke(type);
        }

        /// <summary>
        /// Holds the one instance returned by Instance, created by this nested class's static
        /// initializer.
        /// </summary>
        private class Nested
        {
            internal static readonly JsonFileManager instance = new JsonFileManager();
        }
        public IJsonFileHandler Handler;
        public static void AssignHandler(IJsonFileHandler handler)
        {
            Instance.Handler = handler;
        }

        public static void ReleaseHandler(IJsonFileHandler handler)
        {
            if (Instance.Handler == handler)
                AssignHandler(null);
        }
        public static JsonFileManager Instance
        {
            get
            {
                return Nested.instance;
            }
        }

        public static string GetContentOf(JsonFileType type) 
        {
            // Throws NullReferenceException when no handler is assigned; GetFiles behaves the
            // same.
            return Instance.Handler.GetContentOf(type);
        }
        public static IEnumerable<JsonFileInfo> GetFiles() 
        {
            return Instance.Handler.GetFiles();
        }
    }
}
