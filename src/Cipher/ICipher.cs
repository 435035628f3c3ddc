/*
 * Contract for file ciphers that encrypt or decrypt a source file into a destination file and
 * report progress through an event.
 */
namespace Cipher
{
    interface ICipher
    {
        event ProgressEventHandler ProgressChanged;
        void Encrypt(string SourceFileName, string DestinationFileName, string Key, int user, int Consumer);
        void Decrypt(string SourceFileName, string DestinationFileName, string Key, int user);
    }
}
