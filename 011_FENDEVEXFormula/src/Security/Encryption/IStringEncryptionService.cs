namespace FENDEVEX.Formula.Security.Encryption
{
    /// <summary>
    /// 对称加密服务
    /// </summary>
    public interface IStringEncryptionService
    {
        /// <summary>
        /// 加密服务名称
        /// </summary>
        string Name { get; }

        /// <summary>
        /// 加密
        /// </summary>
        string Encrypt(string plainText, string passPhrase = null, byte[] salt = null);

        /// <summary>
        /// 解密
        /// </summary>
        string Decrypt(string cipherText, string passPhrase = null, byte[] salt = null);
    }
}
