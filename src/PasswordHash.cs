/*
 * Hash derives 32 bytes under a new random 16-byte salt; Verify derives them again from the stored
 * salt with the same count and compares the Base64 texts.
 */
using System;
using System.Security.Cryptography;

namespace TrainingProjecct
{
    // Passwords are stored as "salt:hash" (PBKDF2 with SHA-256, both Base64), never as typed.
    public static class PasswordHash
    {
        /// <summary>
        /// Verify reads no count from the stored text, so changing this value makes every older
        /// hash fail.
        /// </summary>
        const int Iterations = 100000;

        public static string Hash(string password)
        {
            using (var kdf = new Rfc2898DeriveBytes(password, 16, Iterations, HashAlgorithmName.SHA256))
            {
                return Convert.ToBase64String(kdf.Salt) + ":" + Convert.ToBase64String(kdf.GetBytes(32));
            }
        }

        public static bool Verify(string password, string stored)
        {
            string[] parts = stored.Split(':');
            // A value without exactly one colon is refused before any decoding.
            if (parts.Length != 2)
            {
                return false;
            }
            using (var kdf = new Rfc2898DeriveBytes(password, Convert.FromBase64String(parts[0]), Iterations, HashAlgorithmName.SHA256))
            {
                return Convert.ToBase64String(kdf.GetBytes(32)) == parts[1];
            }
        }
    }
}
