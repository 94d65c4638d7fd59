/*
 * Declares the decrypt-only string contract that RSAHelper implements.
 */
namespace SelreDor.Cryptography
{
    public interface IRSAHelper
    {
        string Decrypt(string value);
    }
}
