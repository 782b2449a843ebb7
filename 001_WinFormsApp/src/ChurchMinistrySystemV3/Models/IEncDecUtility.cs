/*
 * Declares paired string-to-string encrypt and decrypt operations.
 */
namespace ChurchMinistrySystemV3.Models
{
    public interface IEncDecUtility
    {
        string Encrypt(string str);
        string Decrypt(string str);
    }
}
