using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dortanix.Client.Code.Components.Network;
using Dortanix.StandIns;
using UnityEngine;
using UnityEngine.Networking;

namespace Dortanix.Examples.Launcher
{
    /// <summary>
    /// Does the Unity host's part for the launcher: starts the stand-in servers, loads the launcher's scene, runs the
    /// player loop, and takes the player's actions as lines on standard input, each once the launcher is idle:
    ///   type &lt;field&gt; &lt;text&gt;   click &lt;button, toggle or link&gt;   key &lt;key&gt;   wait &lt;seconds&gt;
    /// A name is an object's name or its label's text, with the names above it before it ("Alpha/Button").
    /// After each line it prints the texts on screen that changed; the launcher's log goes to the console.
    /// </summary>
    public static class Program
    {
        private static readonly TimeSpan Quiet = TimeSpan.FromSeconds(3.5);

        public static void Main(string[] args)
        {
            // Runs the scripts as the editor's Play mode does: Quit is ignored there. The launcher's folder-permission
            // check reads Windows ACLs, which this machine lacks, and asks to quit.
            Application.isEditor = true;

            LauncherConfig.Init();
            var config = LauncherConfig.config;
            using (var servers = new StandInServers())
            {
                servers.Start(new[] { config.ProdApiUrl, config.TestApiUrl, config.DevApiUrl, config.LocalApiUrl },
                    new[] { config.AuthApiLive, config.AuthApiTest, config.AuthApiDev, config.AuthApiLocal });
                UnityWebRequest.OutsideHosts["api.obvolin.app"] = config.ProdApiUrl;

                var shown = new Dictionary<string, string>();
                PlayerLoop.Run(() => LauncherScene.Load());
                Settle(shown);

                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0 || line.StartsWith("#"))
                        continue;
                    Console.WriteLine("> " + line);
                    var problem = Act(line);
                    if (problem != null)
                        Console.WriteLine("  (" + problem + ")");
                    Settle(shown);
                }
            }
        }

        private static string Act(string line)
        {
            var space = line.IndexOf(' ');
            var verb = space < 0 ? line : line.Substring(0, space);
            var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            string problem = null;
            switch (verb)
            {
                case "type":
                    var split = rest.IndexOf(' ');
                    PlayerLoop.Run(() => problem = LauncherScene.Type(split < 0 ? rest : rest.Substring(0, split), split < 0 ? "" : rest.Substring(split + 1)));
                    return problem;
                case "click":
                    PlayerLoop.Run(() => problem = LauncherScene.Click(rest));
                    return problem;
                case "key":
                    return LauncherScene.Press(rest);
                case "wait":
                    PlayerLoop.RunUntil(() => false, TimeSpan.FromSeconds(double.Parse(rest)));
                    return null;
                default:
                    return "lines are: type <field> <text>, click <name>, key <key>, wait <seconds>";
            }
        }

        /// <summary>
        /// Runs the player loop until the launcher is idle, then prints the texts on screen that changed.
        /// </summary>
        private static void Settle(Dictionary<string, string> shown)
        {
            PlayerLoop.RunUntilIdle(Quiet, TimeSpan.FromMinutes(2));
            var now = LauncherScene.VisibleTexts();
            foreach (var text in now.Where(t => !shown.TryGetValue(t.Key, out var old) || old != t.Value).OrderBy(t => t.Key))
                Console.WriteLine("  | " + text.Key + ": " + text.Value.Replace("\n", "\\n"));
            foreach (var gone in shown.Keys.Except(now.Keys).OrderBy(k => k))
                Console.WriteLine("  | " + gone + " (gone)");
            shown.Clear();
            foreach (var text in now)
                shown[text.Key] = text.Value;
        }
    }
}
