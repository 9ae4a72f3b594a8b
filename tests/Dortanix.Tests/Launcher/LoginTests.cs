using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Dortanix.Client.Code.Components.Network;
using UnityEngine;
using Xunit;

namespace Dortanix.Tests.Launcher
{
    [Collection("Launcher")]
    public class LoginTests
    {
        [Fact]
        public void RefusedSignInShowsTheServersReason()
        {
            // The listener stands in for the auth server. It answers only the first request,
            // records that request's form body and refuses it with a 400 error body.
            var port = Host.FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://localhost:{port}/");
            listener.Start();
            string form = null;
            _ = Task.Run(async () =>
            {
                var context = await listener.GetContextAsync();
                form = new StreamReader(context.Request.InputStream).ReadToEnd();
                context.Response.StatusCode = 400;
                var body = Encoding.UTF8.GetBytes("{\"error\":\"invalid_grant\",\"error_description\":\"The user name or password is incorrect.\"}");
                context.Response.OutputStream.Write(body);
                context.Response.Close();
            });
            try
            {
                LauncherConfig.Init();
                // Overridden after Init. Production sign-in must reach the listener for the form
                // asserts to hold.
                LauncherConfig.config.AuthApiLive = $"http://localhost:{port}";
                LoadingOverlay.Main = Ui.Create<LoadingOverlay>();
                var login = Ui.Create<LoginScreen>();
                login.Email.text = "bob@example.test";
                login.Password.text = "wrong password";

                var done = false;
                PlayerLoop.Run(async () =>
                {
                    await login.LoginPressedAsync(ApiType.Production);
                    done = true;
                });
                PlayerLoop.RunUntil(() => done, TimeSpan.FromSeconds(20));

                Assert.True(done);
                Assert.Contains("grant_type=password", form);
                // The form body is URL-encoded, so the "@" in the email arrives as %40.
                Assert.Contains("username=bob%40example.test", form);
                // The server's error_description is shown as sent. The button is usable again and
                // no credentials are kept.
                Assert.Equal("The user name or password is incorrect.", login.OtherError.text);
                Assert.True(login.LoginButton.interactable);
                Assert.Null(ApiHandler.Instance.Credentials);
            }
            finally
            {
                // Stopping in finally frees the port even when an assert fails.
                listener.Stop();
            }
        }
    }
}
