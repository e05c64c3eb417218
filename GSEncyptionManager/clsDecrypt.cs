using System;
using System.IO;
using System.Security.Cryptography;

namespace GSEncyptionManager
{
    /// <summary>
    /// The algorithms the platform data provider's EncryptManager can encrypt with.
    /// </summary>
    public enum enumEncryptionAlgorithm
    {
        des,
        rc2,
        rijndael,
        tripleDes
    }

    /// <summary>
    /// Reads text written as EncryptManager's Base64 cipher text + "ivector" + Base64 IV + "endDES"
    /// (DES, CBC) and gives the plain text back. The key is the keyword EncryptManager's callers use,
    /// filled up to the 8 bytes DES takes.
    /// </summary>
    public class clsDecrypt
    {
        private const string stringKeyword = "EVTAREN";

        public string Decrypt(string stringInput)
        {
            int intVector = stringInput.IndexOf("ivector", StringComparison.Ordinal);
            int intEnd = stringInput.LastIndexOf("endDES", StringComparison.Ordinal);
            byte[] byteCipher = Convert.FromBase64String(stringInput.Substring(0, intVector));
            byte[] byteIV = Convert.FromBase64String(stringInput.Substring(intVector + 7, intEnd - intVector - 7));
            byte[] byteKey = new byte[8];
            System.Text.Encoding.ASCII.GetBytes(stringKeyword, 0, stringKeyword.Length, byteKey, 0);
            using (DES objectDES = new DESCryptoServiceProvider())
            {
                objectDES.Mode = CipherMode.CBC;
                using (ICryptoTransform objTransform = objectDES.CreateDecryptor(byteKey, byteIV))
                using (StreamReader objReader = new StreamReader(new CryptoStream(new MemoryStream(byteCipher), objTransform, CryptoStreamMode.Read)))
                {
                    return objReader.ReadToEnd();
                }
            }
        }
    }
}
