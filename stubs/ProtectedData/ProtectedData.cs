// Stand-in for Windows' data protection (DPAPI, System.Security.Cryptography.ProtectedData), which this machine
// lacks: data is sealed with AES-GCM under a random key kept in the user's own profile folder, readable by
// that user only, so only the same user on the same machine can open it again.
using System;
using System.IO;
using System.Security.Cryptography;

namespace System.Security.Cryptography
{
    public enum DataProtectionScope
    {
        CurrentUser,
        LocalMachine,
    }

    public static class ProtectedData
    {
        private const int NonceSize = 12;
        private const int TagSize = 16;

        public static string KeyPath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "DataProtection", "user.key");

        public static byte[] Protect(byte[] userData, byte[] optionalEntropy, DataProtectionScope scope)
        {
            var nonce = RandomNumberGenerator.GetBytes(NonceSize);
            var sealedData = new byte[NonceSize + TagSize + userData.Length];
            using (var aes = new AesGcm(Key(), TagSize))
                aes.Encrypt(nonce, userData, sealedData.AsSpan(NonceSize + TagSize), sealedData.AsSpan(NonceSize, TagSize), optionalEntropy);
            nonce.CopyTo(sealedData, 0);
            return sealedData;
        }

        public static byte[] Unprotect(byte[] encryptedData, byte[] optionalEntropy, DataProtectionScope scope)
        {
            if (encryptedData.Length < NonceSize + TagSize)
                throw new CryptographicException("The data is not protected data.");
            var userData = new byte[encryptedData.Length - NonceSize - TagSize];
            using (var aes = new AesGcm(Key(), TagSize))
                aes.Decrypt(encryptedData.AsSpan(0, NonceSize), encryptedData.AsSpan(NonceSize + TagSize), encryptedData.AsSpan(NonceSize, TagSize), userData, optionalEntropy);
            return userData;
        }

        private static byte[] Key()
        {
            if (File.Exists(KeyPath))
                return File.ReadAllBytes(KeyPath);
            Directory.CreateDirectory(Path.GetDirectoryName(KeyPath));
            var key = RandomNumberGenerator.GetBytes(32);
            File.WriteAllBytes(KeyPath, key);
            if (!OperatingSystem.IsWindows())
                File.SetUnixFileMode(KeyPath, UnixFileMode.UserRead | UnixFileMode.UserWrite);
            return key;
        }
    }
}
