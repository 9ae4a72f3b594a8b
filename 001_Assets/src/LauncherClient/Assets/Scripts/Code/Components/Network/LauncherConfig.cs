using System;
using UnityEngine;

namespace Dortanix.Client.Code.Components.Network
{
    /// <summary>
    /// Static view of the LauncherConfig JSON resource. Until Init runs, config is the default
    /// struct and every property here returns null.
    /// </summary>
    public static class LauncherConfig
    {
        /// <summary>
        /// Replaced as a whole by Init, so a later Init overwrites every value.
        /// </summary>
        public static Config config;
        
        /// <summary>
        /// Returns API Url used in production.
        /// </summary>
        public static string ProdApiUrl => config.ProdApiUrl;

        /// <summary>
        /// Returns the url used in test build.
        /// </summary>
        public static string TestApiUrl => config.TestApiUrl;
        
        /// <summary>
        /// Returns the url used in dev build.
        /// </summary>
        public static string DevApiUrl => config.DevApiUrl;

        /// <summary>
        /// Returns the url used to access api on your local machine.
        /// </summary>
        public static string LocalApiUrl => config.LocalApiUrl;
        
        /// <summary>
        /// Private key that will allow the launcher to "login" to the API.
        /// </summary>
        public static string LauncherSecret => config.LauncherSecret;

        /// <summary>
        /// Url form which AssetBundles are loaded from.
        /// </summary>
        public static string AssetBundleUrl => config.AssetBundleUrl;



        /// <summary>
        /// Url of the local Authorisation API.
        /// </summary>
        public static string AuthApiLocal => config.AuthApiLocal;
        /// <summary>
        /// Url of the development Authorisation API.
        /// </summary>
        public static string AuthApiDev => config.AuthApiDev;
        /// <summary>
        /// Url of the test Authorisation API.
        /// </summary>
        public static string AuthApiTest =>config.AuthApiTest;

        /// <summary>
        /// Url of the production Authorisation API.
        /// </summary>
        public static string AuthApiLive => config.AuthApiLive;


        /// <summary>
        /// Production and any type not listed, including undefined values, get the production URL.
        /// </summary>
        public static string GetResourceApiUrl(ApiType apiType)
        {
            switch (apiType)
            {
                case ApiType.Test:
                    return TestApiUrl;
                case ApiType.Development:
                    return DevApiUrl;
                case ApiType.Local:
                    return LocalApiUrl;
                case ApiType.Production:
                default:
                    return ProdApiUrl;
            }
        }

        /// <summary>
        /// Unlike GetResourceApiUrl, an unknown type throws here instead of falling back to the
        /// live sign-in API.
        /// </summary>
        public static string GetAuthApiUrl(ApiType apiType)
        {
            switch (apiType)
            {
                case ApiType.Local:
                    return AuthApiLocal;
                case ApiType.Development:
                    return AuthApiDev;
                case ApiType.Test:
                    return AuthApiTest;
                case ApiType.Production:
                    return AuthApiLive;
                default:
                    throw new ArgumentOutOfRangeException(nameof(apiType), $"Unexpected {nameof(ApiType)} value: {apiType}");
            }
        }

        /// <summary>
        /// Loads the TextAsset named LauncherConfig from a Resources folder. If that asset is
        /// absent, Load returns null and reading its text throws.
        /// </summary>
        public static void Init()
        {
            config = DravaRix.FromJson<Config>(Resources.Load<TextAsset>("LauncherConfig").text);
            
        }
        
        public struct Config
        {
            //COPY THE URL DO NOT USE A SLASH
            public string ProdApiUrl;
            public string TestApiUrl;
            public string DevApiUrl;
            public string LocalApiUrl;
            //-----------------------
            public string LauncherSecret; 
            //-----------------------
            //COPY THE URL DO USE A SLASH
            public string AssetBundleUrl;
            //-----------------------

            //COPY THE URL DO NOT USE A SLASH
            public string AuthApiLocal;
            public string AuthApiDev;
            public string AuthApiTest;
            public string AuthApiLive;
            //-----------------------
        }
    }
}
