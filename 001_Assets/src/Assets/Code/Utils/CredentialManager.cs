/*
 * Keeps one saved login (email, password and API choice) in a single file under the launcher root,
 * encrypted with Windows DPAPI for the current user. SaveCredentialsAsync serializes the struct
 * with DravaRix.ToJson, encrypts the UTF-8 bytes and writes the file on a thread-pool task.
 * GetCredentials reverses those steps, and ClearCredentials deletes the file. The three methods
 * share only the path below.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Dortanix.Client.Code.Components.Network;
using UnityEngine;

namespace Assets.Code.Utils
{
    public static class CredentialManager
    {
        /// <summary>
        /// Computed once at type initialization, so later changes to LauncherProperties.RootPath
        /// are not seen.
        /// </summary>
        private static readonly string CredentialPath = Path.GetFullPath(Path.Combine(LauncherProperties.RootPath, "DortanixCredentials.data"));

        public static Task SaveCredentialsAsync(string email, string password, ApiType api)
        {
            // Without a try block, I/O or encryption errors show up as a faulted task that the
            // caller must observe.
            return Task.Run(() =>
            {
                var data = Dortanix.Client.Code.Components.Network.DravaRix.ToJson(new SavedCredentials
                {
                    Password = password,
                    Email = email,
                    Api = api
                });

                var dataBytes = Encoding.UTF8.GetBytes(data);
                // With CurrentUser scope, only the same Windows account can decrypt the file. No
                // entropy is passed, so Unprotect must also pass null.
                var encryptedData = ProtectedData.Protect(dataBytes, null, DataProtectionScope.CurrentUser);

                File.WriteAllBytes(CredentialPath, encryptedData);
            });
        }

        public static Task<SavedCredentials?> GetCredentials()
        {
            return Task.Run(() =>
            {
                // Any failure, such as a file from another account or unreadable JSON, is logged
                // and becomes a null result.
                try
                {
                    if (File.Exists(CredentialPath))
                    {
                        var encryptedData = File.ReadAllBytes(CredentialPath);

                        var decryptedData = ProtectedData.Unprotect(encryptedData, null, DataProtectionScope.CurrentUser);
                        return Dortanix.Client.Code.Components.Network.DravaRix.FromJson<SavedCredentials>(Encoding.UTF8.GetString(decryptedData));
                    }

                }
                catch (Exception e)
                {
                    Debug.LogError(e.Message);
                }

                return (SavedCredentials?)null;
            });
        }

        /// <summary>
        /// Runs synchronously, and a failed delete only logs a warning, leaving the file in place.
        /// </summary>
        public static void ClearCredentials()
        {
            try
            {
                if (File.Exists(CredentialPath))
                {
                    File.Delete(CredentialPath);
                }
            }
            catch (Exception e)
            {
                Debug.LogWarning(e);
            }
        }
    }

    public struct SavedCredentials
    {
        public string Email;
        public string Password;
        public ApiType Api;
    }
}
