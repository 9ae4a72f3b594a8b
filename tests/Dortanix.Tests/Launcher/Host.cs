using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Dortanix.Client.Code.Components.Network;
using Dortanix.Examples.Launcher;
using Dortanix.StandIns;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.Networking;

namespace Dortanix.Tests.Launcher
{
    /// <summary>
    /// Plays Unity's part for a launcher test: the stand-in servers on free ports, the launcher's settings pointed at
    /// them, its folder in a temporary place, and the launcher's scene; the player's actions go through LauncherScene.
    /// </summary>
    internal sealed class Host : IDisposable
    {
        /// <summary>
        /// The process id keeps test runs in separate processes from deleting each other's folder.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "dortanix-launcher-tests-" + Environment.ProcessId);

        public StandInServers Servers { get; } = new StandInServers();

        public Host()
        {
            // Cleared for each Host so prefs, credentials and started-with.txt from an earlier
            // test can't affect the next one.
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
            Directory.CreateDirectory(Root);
            // Sets a private static field by reflection; if the field is renamed, GetField returns
            // null and this throws.
            typeof(LauncherProperties).GetField("_rootPath", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, Root);
            PlayerPrefs.FilePath = Path.Combine(Root, "PlayerPrefs.json");
            Application.isEditor = true;
            // Matching the servers' launcher version keeps boot from restarting the launcher; a
            // test raises the servers' version to force that restart.
            Application.version = Servers.Data.LauncherVersion;

            var web = "http://localhost:" + FreePort();
            var auth = "http://localhost:" + FreePort();
            foreach (var game in Servers.Data.Games)
                game.Url = "http://localhost:" + FreePort();
            Servers.Start(new[] { web }, new[] { auth });

            var resources = Path.Combine(Root, "Resources");
            Directory.CreateDirectory(resources);
            // The rewritten config goes into this copy, so the files next to the test binaries
            // stay untouched.
            foreach (var file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources")))
                File.Copy(file, Path.Combine(resources, Path.GetFileName(file)));
            var config = JObject.Parse(File.ReadAllText(Path.Combine(resources, "LauncherConfig.json")));
            foreach (var property in config.Properties().ToList())
            {
                // "ApiUrl" is checked first, so a name that also starts with "AuthApi" still gets
                // the web server; only the other "AuthApi" names get auth.
                if (property.Name.EndsWith("ApiUrl"))
                    property.Value = web;
                else if (property.Name.StartsWith("AuthApi"))
                    property.Value = auth;
            }
            config["AssetBundleUrl"] = web + "/AssetBundles/";
            File.WriteAllText(Path.Combine(resources, "LauncherConfig.json"), config.ToString());
            Resources.Folder = resources;
            // Runs only after the rewritten config is in the folder it reads from.
            LauncherConfig.Init();
            // Requests for that outside host go to the local web server instead.
            UnityWebRequest.OutsideHosts["api.obvolin.app"] = web;
            // These lists are static and tests assert on Tracked, so entries from an earlier Host
            // must not carry over.
            LauncherWindow.ServerEndpoints.Clear();
            mixpanel.Mixpanel.Tracked.Clear();
        }

        /// <summary>
        /// Loads the launcher's scene, as Unity does when the launcher starts, and waits until it is idle.
        /// </summary>
        public void Boot()
        {
            PlayerLoop.Run(() => LauncherScene.Load());
            Idle();
        }

        /// <summary>
        /// Boots and signs in with the account of the stand-in servers.
        /// </summary>
        public void SignIn(string email = "bob@example.test", string password = "starfield", bool rememberMe = false)
        {
            Boot();
            Type("Email", email);
            Type("Password", password);
            if (rememberMe)
                Click("RememberMe");
            Click("LoginButton");
        }

        public void Type(string path, string text) => Expect(null, () => LauncherScene.Type(path, text));

        public void Click(string path) => Expect(null, () => LauncherScene.Click(path));

        private static void Expect(string expected, Func<string> action)
        {
            string problem = null;
            PlayerLoop.Run(() => problem = action());
            // An action returns null when it succeeds and an error text otherwise, so a null
            // expectation means the action had to succeed.
            Xunit.Assert.Equal(expected, problem);
            Idle();
        }

        public static void Idle() => PlayerLoop.RunUntilIdle(TimeSpan.FromSeconds(3.5), TimeSpan.FromMinutes(1));

        public static string Shown(string path) => LauncherScene.VisibleTexts().TryGetValue(path, out var text) ? text : null;

        public static int FreePort()
        {
            // Port 0 makes the OS choose a free loopback port. The listener stops before the port
            // is returned.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        public void Dispose()
        {
            // Root objects are destroyed so the next Host loads into an empty scene.
            foreach (var transform in UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null))
                UnityEngine.Object.Destroy(transform.gameObject);
            System.Threading.Tasks.Task logout = null;
            // Logout runs, with up to 10 seconds to finish, before the servers stop, since it
            // still sends a request to them.
            PlayerLoop.Run(() => logout = ApiHandler.Instance.Logout());
            PlayerLoop.RunUntil(() => logout.IsCompleted, TimeSpan.FromSeconds(10));
            Servers.Dispose();
        }
    }
}
