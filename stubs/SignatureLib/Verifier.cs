// Stand-in for the logger's signature verifier, whose signing scheme can't be had. It checks
// an HMAC-SHA256 of the file's non-G lines under the stand-in keys below.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Zenvator.BalloonLogger.SignatureLib
{
    public class Verifier
    {
        public enum SignatureState
        {
            VALID,
            INVALID,
            REVOKED
        }

        // Key 1 is revoked, key 2 is current
        private static readonly string[] keys = { null, "BLM stand-in key 1", "BLM stand-in key 2" };

        /// <summary>
        /// The G line is G, the key's digit and the lowercase hex HMAC of every other line of
        /// the file, each followed by "\n".
        /// </summary>
        public static SignatureState Verify(string filename)
        {
            StringBuilder signed = new StringBuilder();
            string signature = null;
            int signatureLines = 0;
            foreach (string line in File.ReadAllLines(filename, Encoding.ASCII))
            {
                if (line.StartsWith("G"))
                {
                    signature = line;
                    signatureLines++;
                }
                else
                {
                    signed.Append(line).Append('\n');
                }
            }
            if (signatureLines != 1 || signature.Length != 66 || signature[1] < '1' || signature[1] > '2')
            {
                return SignatureState.INVALID;
            }

            int key = signature[1] - '0';
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.ASCII.GetBytes(keys[key])))
            {
                byte[] hash = hmac.ComputeHash(Encoding.ASCII.GetBytes(signed.ToString()));
                string expected = BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
                if (expected != signature.Substring(2))
                {
                    return SignatureState.INVALID;
                }
            }
            return key == 1 ? SignatureState.REVOKED : SignatureState.VALID;
        }
    }
}
