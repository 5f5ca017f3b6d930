/*
 * Declares a cipher whose Encrypt takes a string and whose Decrypt gives one back through an out
 * parameter.
 */
namespace SolriFen.Options_Framework_NotUsed
{
    interface ISymmetricEncryptionCipher
    {
        void Encrypt(string strContent);
        void Decrypt(out string strContent);
    }
}
