using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IXROREL.Net.TcpClient.Encrypt
{
    /// <summary>
    /// Reads base64 DER public keys by walking the ASN.1 tags by hand, and accepts only the exact
    /// layout checked below.
    /// </summary>
    public class RsaHelper
    {
        /// <summary>
        /// Encrypts content with the public key using PKCS#1 v1.5 padding (fOAEP false). The result
        /// is random on every call and as long as the modulus. content may be at most the modulus
        /// length minus 11 bytes.
        /// </summary>
        public static byte[] RasSign(string content, String pubKey)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();


            // The freshly generated key only supplies a parameter structure. Its Modulus and
            // Exponent are replaced from pubKey before import.
            RSAParameters rsap = rsa.ExportParameters(false);

            CreateRSAParameters(pubKey, ref rsap);

            rsa.ImportParameters(rsap);


            byte[] bs = Encoding.ASCII.GetBytes(content);

            byte[] hr = rsa.Encrypt(bs, false);
            return hr;
        }
        /// <summary>
        /// Throws ApplicationException at the first unexpected tag and writes only Modulus and
        /// Exponent into rsaParam.
        /// </summary>
        private static void CreateRSAParameters(string publicKeyString, ref RSAParameters rsaParam)
        {
            byte[] SeqOID = { 0x30, 0x0D, 0x06, 0x09, 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 0x01, 0x01, 0x01, 0x05, 0x00 };

            // --------- Set up stream to read the asn.1 encoded SubjectPublicKeyInfo blob ------                
            byte[] x509key;

            byte[] seq = new byte[15];

            // Input that is not valid base64 throws FormatException here.
            x509key = System.Convert.FromBase64String(publicKeyString);
            int x509size = x509key.Length;

            using (MemoryStream mem = new MemoryStream(x509key))
            {
                using (BinaryReader binr = new BinaryReader(mem))    //wrap Memory Stream with BinaryReader for easy reading
                {


                    byte bt = 0;
                    ushort twobytes = 0;

                    // The outer SEQUENCE length must be long form with one (0x81) or two (0x82)
                    // length bytes. A short-form length is rejected.
                    twobytes = binr.ReadUInt16();
                    if (twobytes == 0x8130) //data read as little endian order (actual data order for Sequence is 30 81)
                        binr.ReadByte();    //advance 1 byte
                    else if (twobytes == 0x8230)
                        binr.ReadInt16();   //advance 2 bytes
                    else
                        throw new ApplicationException("公钥解析出错");
                    // The next 15 bytes must equal SeqOID byte for byte, so any other algorithm
                    // identifier is rejected.
                    seq = binr.ReadBytes(15);       //read the Sequence OID
                    if (!CompareBytearrays(seq, SeqOID))    //make sure Sequence for OID is correct
                        throw new ApplicationException("公钥解析出错");

                    // The BIT STRING length must also be long form with one or two length bytes.
                    twobytes = binr.ReadUInt16();
                    if (twobytes == 0x8103) //data read as little endian order (actual data order for Bit String is 03 81)
                        binr.ReadByte();    //advance 1 byte
                    else if (twobytes == 0x8203)
                        binr.ReadInt16();   //advance 2 bytes
                    else
                        throw new ApplicationException("公钥解析出错");

                    // The first BIT STRING content byte is the count of unused bits, and it must
                    // be zero.
                    bt = binr.ReadByte();
                    if (bt != 0x00)     //expect null byte next
                        throw new ApplicationException("公钥解析出错");

                    twobytes = binr.ReadUInt16();
                    if (twobytes == 0x8130) //data read as little endian order (actual data order for Sequence is 30 81)
                        binr.ReadByte();    //advance 1 byte
                    else if (twobytes == 0x8230)
                        binr.ReadInt16();   //advance 2 bytes
                    else
                        throw new ApplicationException("公钥解析出错");

                    // The modulus INTEGER length must be long form, and its length bytes are
                    // big-endian.
                    twobytes = binr.ReadUInt16();
                    byte lowbyte = 0x00;
                    byte highbyte = 0x00;

                    if (twobytes == 0x8102) //data read as little endian order (actual data order for Integer is 02 81)
                        lowbyte = binr.ReadByte();  // read next bytes which is bytes in modulus
                    else if (twobytes == 0x8202)
                    {
                        highbyte = binr.ReadByte(); //advance 2 bytes
                        lowbyte = binr.ReadByte();
                    }
                    else
                        throw new ApplicationException("公钥解析出错");
                    // Example: 02 82 01 01 gives highbyte 0x01 and lowbyte 0x01, so modint
                    // {01,01,00,00} reads as 257 on a little-endian machine.
                    byte[] modint = { lowbyte, highbyte, 0x00, 0x00 };   //reverse byte order since asn.1 key uses big endian order
                    int modsize = BitConverter.ToInt32(modint, 0);

                    // DER puts a 0x00 sign byte before a modulus whose top bit is set.
                    // RSAParameters wants unsigned bytes, so 257 becomes 256 here.
                    int firstbyte = binr.PeekChar();
                    if (firstbyte == 0x00)
                    {   //if first byte (highest order) of modulus is zero, don't include it
                        binr.ReadByte();    //skip this null byte
                        modsize -= 1;   //reduce modulus buffer size by 1
                    }

                    // ReadBytes returns fewer bytes instead of throwing if the data ends early.
                    byte[] modulus = binr.ReadBytes(modsize);   //read the modulus bytes

                    // The exponent is read with a single short-form length byte: 02 03 followed by
                    // three exponent bytes gives expbytes 3.
                    if (binr.ReadByte() != 0x02)            //expect an Integer for the exponent data
                        throw new ApplicationException("公钥解析出错");
                    int expbytes = (int)binr.ReadByte();        // should only need one byte for actual exponent data (for all useful values)
                    byte[] exponent = binr.ReadBytes(expbytes);


                    rsaParam.Modulus = modulus;
                    rsaParam.Exponent = exponent;


                }
            }
        }
        /// <summary>
        /// Same walk as CreateRSAParameters, but it returns null on an unexpected tag and builds a
        /// new RSA instance. Truncated input still throws from the reader.
        /// </summary>
        private static RSA CreateRsaFromPublicKey(string publicKeyString)
        {
            // encoded OID sequence for  PKCS #1 rsaEncryption szOID_RSA_RSA = "1.2.840.113549.1.1.1"
            byte[] SeqOID = { 0x30, 0x0D, 0x06, 0x09, 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 0x01, 0x01, 0x01, 0x05, 0x00 };

            // --------- Set up stream to read the asn.1 encoded SubjectPublicKeyInfo blob ------                
            byte[] x509key;

            byte[] seq = new byte[15];

            x509key = System.Convert.FromBase64String(publicKeyString);
            int x509size = x509key.Length;

            using (MemoryStream mem = new MemoryStream(x509key))
            {
                using (BinaryReader binr = new BinaryReader(mem))    //wrap Memory Stream with BinaryReader for easy reading
                {


                    byte bt = 0;
                    ushort twobytes = 0;

                    twobytes = binr.ReadUInt16();
                    if (twobytes == 0x8130) //data read as little endian order (actual data order for Sequence is 30 81)
                        binr.ReadByte();    //advance 1 byte
                    else if (twobytes == 0x8230)
                        binr.ReadInt16();   //advance 2 bytes
                    else
                        return null;
                    seq = binr.ReadBytes(15);       //read the Sequence OID
                    if (!CompareBytearrays(seq, SeqOID))    //make sure Sequence for OID is correct
                        return null;


                    twobytes = binr.ReadUInt16();
                    if (twobytes == 0x8103) //data read as little endian order (actual data order for Bit String is 03 81)
                        binr.ReadByte();    //advance 1 byte
                    else if (twobytes == 0x8203)
                        binr.ReadInt16();   //advance 2 bytes
                    else
                        return null;

                    bt = binr.ReadByte();
                    if (bt != 0x00)     //expect null byte next
                        return null;

                    twobytes = binr.ReadUInt16();
                    if (twobytes == 0x8130) //data read as little endian order (actual data order for Sequence is 30 81)
                        binr.ReadByte();    //advance 1 byte
                    else if (twobytes == 0x8230)
                        binr.ReadInt16();   //advance 2 bytes
                    else
                        return null;

                    twobytes = binr.ReadUInt16();
                    byte lowbyte = 0x00;
                    byte highbyte = 0x00;

                    if (twobytes == 0x8102) //data read as little endian order (actual data order for Integer is 02 81)
                        lowbyte = binr.ReadByte();  // read next bytes which is bytes in modulus
                    else if (twobytes == 0x8202)
                    {
                        highbyte = binr.ReadByte(); //advance 2 bytes
                        lowbyte = binr.ReadByte();
                    }
                    else
                        return null;
                    byte[] modint = { lowbyte, highbyte, 0x00, 0x00 };   //reverse byte order since asn.1 key uses big endian order
                    int modsize = BitConverter.ToInt32(modint, 0);

                    int firstbyte = binr.PeekChar();
                    if (firstbyte == 0x00)
                    {   //if first byte (highest order) of modulus is zero, don't include it
                        binr.ReadByte();    //skip this null byte
                        modsize -= 1;   //reduce modulus buffer size by 1
                    }

                    byte[] modulus = binr.ReadBytes(modsize);   //read the modulus bytes

                    if (binr.ReadByte() != 0x02)            //expect an Integer for the exponent data
                        return null;
                    int expbytes = (int)binr.ReadByte();        // should only need one byte for actual exponent data (for all useful values)
                    byte[] exponent = binr.ReadBytes(expbytes);


                    // ------- create RSA instance and initialize with public key -----

                    var rsa = RSA.Create();
                    RSAParameters RSAKeyInfo = new RSAParameters()
                    {
                        Modulus = modulus,
                        Exponent = exponent
                    };
                    rsa.ImportParameters(RSAKeyInfo);
                    return rsa;

                }
            }
        }

        /// <summary>
        /// Returns false on a length mismatch, which also catches an OID read cut short by the end
        /// of the data.
        /// </summary>
        private static bool CompareBytearrays(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
                return false;
            int i = 0;
            foreach (byte c in a)
            {
                if (c != b[i])
                    return false;
                i++;
            }
            return true;
        }
    }
}
