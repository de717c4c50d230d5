namespace Aw.Fw.ThreeDEngine.Utils
{
    using System;

    /// <summary>
    /// Decryption for the encrypted model format read by AWSLoader. The first commit does not
    /// contain the cipher, so both overloads refuse; AWSLoader then reports the message as its
    /// result and the file is not loaded.
    /// </summary>
    public static class CryptorHelper
    {
        public const string NotAvailableMessage = "This encrypted model format cannot be read: its decryption is not available.";

        public static string Decrypt(string text)
        {
            throw new NotSupportedException(NotAvailableMessage);
        }

        public static byte[] Decrypt(byte[] data)
        {
            throw new NotSupportedException(NotAvailableMessage);
        }
    }
}
