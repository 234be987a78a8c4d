/*
 * Declares a string hashing service whose salt is optional and defaults to null.
 */
namespace FENDEVEX.Formula.Security.Encryption
{
    public interface IHashService
    {
         string ComputeHash(string plainText, byte[] salt = null);
    }
}
