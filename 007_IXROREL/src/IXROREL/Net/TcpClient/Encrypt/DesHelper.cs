using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace IXROREL.Net.TcpClient.Encrypt
{
    /// <summary> 
    /// DES加密与解密
    /// </summary> 
    public class DesHelper
    {

        /// <summary> 
        /// 创建解密实例 
        /// </summary> 
        /// <param name="deskey"></param> 
        /// <returns></returns> 
        public static ICryptoTransform CreateDecryptor( string deskey)
        {
            // Create an instance of the Triple DES encryptor.
            TripleDES des = TripleDES.Create();
            // Assign the key to the encryptor.
            var strKey = deskey;
            // TripleDES accepts only 16- or 24-byte keys, so deskey must be 16 or 24 ASCII
            // characters or setting Key throws.
            byte[] bKey = System.Text.Encoding.ASCII.GetBytes(strKey);
            des.Key = bKey;
            // Set the mode of the encryptor to electronic codebook.
            des.Mode = CipherMode.ECB;
            // Set the padding mode of the encryptor to PKCS7.
            des.Padding = PaddingMode.PKCS7;
            // Create the decryptor.
            ICryptoTransform desencrypt = des.CreateDecryptor();
            return desencrypt;
        }
        /// <summary>
        /// Only the segment's window is decrypted. data.Count must be a multiple of 8 and end in
        /// valid PKCS7 padding.
        /// </summary>
        public static byte[] DeEncrypt(ArraySegment<byte> data, string deskey)
        {

            // Create an instance of the Triple DES encryptor.
            TripleDES des = TripleDES.Create();
            // Assign the key to the encryptor.
            var strKey = deskey;
            byte[] bKey = System.Text.Encoding.ASCII.GetBytes(strKey);
            des.Key = bKey;
            // Set the mode of the encryptor to electronic codebook.
            des.Mode = CipherMode.ECB;
            // Set the padding mode of the encryptor to PKCS7.
            des.Padding = PaddingMode.PKCS7;

            // Create the decryptor.
            ICryptoTransform desencrypt = des.CreateDecryptor();

            // Create a byte array the length of the    
            // encrypted data to contain the decrypted data.
            byte[] bytearrayoutput = desencrypt.TransformFinalBlock(data.Array, data.Offset, data.Count);
            return bytearrayoutput;
        }

        public static byte[] Encrypt(byte[] data, string deskey)
        {
            // Create an instance of the Triple DES encryptor.
            TripleDES des = TripleDES.Create();
            // Assign the key to the encryptor.
            var strKey = deskey;
            byte[] bKey = System.Text.Encoding.ASCII.GetBytes(strKey);
            des.Key = bKey;
            // Set the mode of the encryptor to electronic codebook.
            des.Mode = CipherMode.ECB;
            // Set the padding mode of the encryptor to PKCS7.
            des.Padding = PaddingMode.PKCS7;

            // Create the encryptor.
            ICryptoTransform desencrypt = des.CreateEncryptor();

            // PKCS7 always adds padding, so the output is the input rounded up to the next
            // multiple of 8, plus a full block when already aligned: 16 bytes give 24, and 0 bytes
            // give 8.
            byte[] outdata = desencrypt.TransformFinalBlock(data, 0, data.Length);
            return outdata;

        }
    }
}
