/*
 * Runs AES-256 in CBC mode over a slice of a byte array, with the key and the IV both derived from
 * a password string, so encrypting and decrypting share nothing but that string. Each call hashes
 * the ASCII password with SHA-256 and passes the hash to PBKDF2 (Rfc2898DeriveBytes) with the
 * class salt and 1000 iterations.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace IXROREL.Net.TcpClient.Encrypt
{
    public class AesHelper
    {
        // Salt bytes (placeholder value)
        private static byte[] saltBytes = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        public static byte[] AESEncryptBytes(byte[] bytesToBeEncrypted,int offset,int count, string pwdkey)
        {

            byte[] pwd = Encoding.ASCII.GetBytes(pwdkey);

            byte[] keys = SHA256.Create().ComputeHash(pwd);


            byte[] encryptedBytes = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (RijndaelManaged AES = new RijndaelManaged())
                {
                    AES.KeySize = 256;
                    AES.BlockSize = 128;

                    var key = new Rfc2898DeriveBytes(keys, saltBytes, 1000);
                    // The key takes the first 32 derived bytes and the IV the next 16; the decrypt
                    // side must draw them in the same order or it gets a different key and IV.
                    AES.Key = key.GetBytes(AES.KeySize / 8);
                    AES.IV = key.GetBytes(AES.BlockSize / 8);

                    AES.Mode = CipherMode.CBC;

                    using (var cs = new CryptoStream(ms, AES.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeEncrypted, offset, count);
                        // Closing the CryptoStream writes the final padded block into the
                        // MemoryStream, so ToArray must come after it.
                        cs.Close();
                    }
                    encryptedBytes = ms.ToArray();
                }
            }

            return encryptedBytes;
        }

        public static byte[] AESDecryptBytes(byte[] bytesToBeDecrypted,int offset,int count, string pwdkey)
        {
            byte[] decryptedBytes = null;
            byte[] pwd = Encoding.ASCII.GetBytes(pwdkey);

            byte[] keys = SHA256.Create().ComputeHash(pwd);

            using (MemoryStream ms = new MemoryStream())
            {
                using (RijndaelManaged AES = new RijndaelManaged())
                {
                    AES.KeySize = 256;
                    AES.BlockSize = 128;

                    var key = new Rfc2898DeriveBytes(keys, saltBytes, 1000);
                    AES.Key = key.GetBytes(AES.KeySize / 8);
                    AES.IV = key.GetBytes(AES.BlockSize / 8);

                    AES.Mode = CipherMode.CBC;

                    using (var cs = new CryptoStream(ms, AES.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // Ciphertext is pushed through a decrypting stream; a wrong password or
                        // truncated input usually surfaces as a padding error when the stream is
                        // closed.
                        cs.Write(bytesToBeDecrypted, offset, count);
                        cs.Close();
                    }
                    decryptedBytes = ms.ToArray();
                }
            }

            return decryptedBytes;
        }
    }
}
