/*
 * Encrypts a string with the symmetric cipher chosen by enumEncryptionAlgorithm and returns the
 * ciphertext as Base64. The constructor fixes the keyword and algorithm. Each Encrypt call asks
 * GetCryptTransform for a new CBC encryptor, which builds a fresh provider, sets its key from the
 * keyword and records the provider's IV in byteVector. Encrypt then copies that IV into byteIV, so
 * after every call byteIV holds the IV needed to decrypt that call's output. An empty keyword
 * leaves the key the provider generated itself.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using GSEncyptionManager;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class EncryptManager : System.Object
    {
        /// <summary>
        /// True only when the constructor got a non-empty keyword; GetCryptTransform sets a key
        /// from the keyword only in that case.
        /// </summary>
        private bool boolWithKey = false;
        private string stringKeyword = "";
        private enumEncryptionAlgorithm enumAlgoritmID;
        /// <summary>
        /// IV of the last Encrypt call, copied from byteVector after the streams are closed. It
        /// changes on every call because each call builds a new provider with its own generated IV.
        /// </summary>
        public byte[] byteIV;
        /// <summary>
        /// Set by GetCryptTransform to the IV of the provider it has just built.
        /// </summary>
        public byte[] byteVector;

        public EncryptManager(enumEncryptionAlgorithm enumAlgID, string stringKey)
        {
            // Length is read directly, so stringKey must not be null.
            if (stringKey.Length == 0)
            {
                this.boolWithKey = false;
            }           
            else
            {
                boolWithKey = true;
            }
            stringKeyword = stringKey;
            enumAlgoritmID = enumAlgID;
        }
  
        /// <summary>
        /// A change here takes effect on the next Encrypt. The keyword stays the same, so the key
        /// is derived again at the new algorithm's size.
        /// </summary>
        public enumEncryptionAlgorithm EncryptionAlgorithm
        {
            get
            {
                return enumAlgoritmID;
            }
            set
            {
                enumAlgoritmID = value;
            }
        }

        public string Encrypt(string stringInput)
        {
            MemoryStream objectMemoryStream = new MemoryStream();
            CryptoStream objectCryptographicStream = new CryptoStream(objectMemoryStream, this.GetCryptTransform(), CryptoStreamMode.Write);
            StreamWriter objectStreamWriter = new StreamWriter(objectCryptographicStream);
            objectStreamWriter.Write(stringInput);
            // Closing the writer pushes its buffered text into the CryptoStream, and closing the
            // CryptoStream writes the final padded block. The memory stream holds the whole
            // ciphertext only after both, so ToArray has to come after them.
            objectStreamWriter.Close();
            objectCryptographicStream.Close();
            byteIV = byteVector;
            byte[] resultArray = objectMemoryStream.ToArray();
            objectMemoryStream.Close();
            return Convert.ToBase64String(resultArray);
        }

        private ICryptoTransform GetCryptTransform()
        {
            byte[] arrayOfKeyBytes;
            // ASCII bytes of the keyword; only the DES branch uses them.
            arrayOfKeyBytes = System.Text.Encoding.ASCII.GetBytes(stringKeyword);            

            switch (enumAlgoritmID)
            {
                case enumEncryptionAlgorithm.des:
                    DES objectDES = new DESCryptoServiceProvider();
                    objectDES.Mode = System.Security.Cryptography.CipherMode.CBC;
                    Array.Resize(ref arrayOfKeyBytes, 8); // DES takes 8 bytes; clsDecrypt fills the key the same way
                    // For example, a 10-character keyword keeps its first 8 bytes, and a
                    // 3-character one gets 5 zero bytes appended.
                    if (boolWithKey)
                        objectDES.Key = arrayOfKeyBytes;
                    byteVector = objectDES.IV;
                    return objectDES.CreateEncryptor();
                case enumEncryptionAlgorithm.rc2:
                    RC2 objectRC2 = new RC2CryptoServiceProvider();
                    objectRC2.Mode = System.Security.Cryptography.CipherMode.CBC;
                    // With RC2's default KeySize of 128 bits, this asks GetBytes for 16 bytes.
                    if (boolWithKey)
                    objectRC2.Key = new Rfc2898DeriveBytes(stringKeyword, new byte[8]).GetBytes(objectRC2.KeySize / 8); // a keyword of any length gives a key of the algorithm's size
                    byteVector = objectRC2.IV;
                    return objectRC2.CreateEncryptor();
                case enumEncryptionAlgorithm.rijndael:
                    Rijndael objectRijndael = new RijndaelManaged();
                    objectRijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
                    // With Rijndael's default KeySize of 256 bits, this derives 32 bytes.
                    if (boolWithKey)
                    objectRijndael.Key = new Rfc2898DeriveBytes(stringKeyword, new byte[8]).GetBytes(objectRijndael.KeySize / 8);
                    byteVector = objectRijndael.IV;
                    return objectRijndael.CreateEncryptor();
                case enumEncryptionAlgorithm.tripleDes:
                    TripleDES objectTripleDES = new TripleDESCryptoServiceProvider();
                    objectTripleDES.Mode = System.Security.Cryptography.CipherMode.CBC;
                    // With TripleDES's default KeySize of 192 bits, this derives 24 bytes.
                    if (boolWithKey)
                        objectTripleDES.Key = new Rfc2898DeriveBytes(stringKeyword, new byte[8]).GetBytes(objectTripleDES.KeySize / 8);
                    byteVector = objectTripleDES.IV;
                    return objectTripleDES.CreateEncryptor();
                default:
                    // Any enum value other than these four cases ends here.
                    throw new CryptographicException("Algorithm " + enumAlgoritmID + " Not Supported!");
            }
        }
    }
}
