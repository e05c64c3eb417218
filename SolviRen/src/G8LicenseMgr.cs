/*
 * Builds a formatted system-information report and checks a license key by decrypting it and
 * comparing the result with the physical address of the first network interface the OS reports.
 * Both public methods read that address the same way, so the report's Install Base ID and the key
 * check use the same interface. A key is Base64 text of Rijndael ciphertext whose key and IV come
 * from a password; Encrypt and Decrypt derive them the same way, so only text made with the same
 * password decrypts correctly.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;

namespace SolviRen
{
	public class G8LicenseMgr
	{
		static string KeyPassWord = "KEY_PASSWORD_PLACEHOLDER";
		
		public static string GetServerInfo()
		{
			string strMsg, strLicenseKey;

			string strHostName = Dns.GetHostName();
			NetworkInterface [] nic = NetworkInterface.GetAllNetworkInterfaces(); 
			// PhysicalAddress.ToString yields the address as hex digits with no separators.
			strLicenseKey = Convert.ToString(nic[0].GetPhysicalAddress());

			strMsg = String.Format("{0,48}", "System Information") + Environment.NewLine;
			strMsg = strMsg + String.Format("{0,51}", "---------------------") + Environment.NewLine + Environment.NewLine;

			strMsg = strMsg + String.Format("{0,-18}", "Computer Name") + " : " + strHostName + Environment.NewLine;
			strMsg = strMsg + String.Format("{0,-20}", "Domain Name") + " : " + Environment.UserDomainName + Environment.NewLine;
			strMsg = strMsg + String.Format("{0, -24}", "User Name") + " : " + Environment.UserName + Environment.NewLine;
			strMsg = strMsg + string.Format("{0, -26}", "OS Version") + ": " + Environment.OSVersion + "\r\n";
			strMsg = strMsg + string.Format("{0, -28}", "OS Build") + ": " + Environment.Version + "\r\n";
			// The Install Base ID is "GS-", then the address, then the two-digit current month.
			strMsg = strMsg + string.Format("{0, -26}", "Install Base ID") + ": GS-" + strLicenseKey + "-" + Convert.ToString(DateTime.Now.ToString("MM")) + "\r\n";
			strMsg = strMsg + string.Format("{0, -24}", "Time Stamp") + ": " + Convert.ToString(DateTime.Now);

			return strMsg;
		}

		public static bool IsValidLicenseKey(string vGivenKey)
		{
			string strLicenseKey;

			string strHostName = Dns.GetHostName();

			NetworkInterface [] nic = NetworkInterface.GetAllNetworkInterfaces(); 

			strLicenseKey = Convert.ToString(nic[0].GetPhysicalAddress());

			// Decrypt returns "ERROR" on any failure, which contains non-hex letters and so never
			// matches an address; a malformed key therefore gives false.
			if (strLicenseKey.Equals (Decrypt(vGivenKey, KeyPassWord)))
				return true;
			else
				return false;			
		}
		
		#region Cryptography
		static string Encrypt(string clearText, string Password)
		{
			try
			{
				RijndaelManaged RijndaelCipher = new RijndaelManaged();
				RijndaelCipher.Padding = PaddingMode.PKCS7;
				byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
				// The salt is the ASCII text of the password's length, so a 20-character password
				// gives the salt "20".
				byte[] EncryptionKey = System.Text.Encoding.ASCII.GetBytes(Password.Length.ToString());
				PasswordDeriveBytes PDB = new PasswordDeriveBytes(Password, EncryptionKey);
				// The first 32 derived bytes become the 256-bit key and the next 16 the IV;
				// Decrypt must request them in this same order to get the same values.
				ICryptoTransform encryptor = RijndaelCipher.CreateEncryptor(PDB.GetBytes(32), PDB.GetBytes(16));
				MemoryStream memoryStream = new MemoryStream();
				CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
				cryptoStream.Write(clearBytes, 0, clearBytes.Length);
				// Writes the final PKCS7-padded block into the buffer before ToArray reads it.
				cryptoStream.FlushFinalBlock();
				byte[] encryptedData = memoryStream.ToArray();
				memoryStream.Close();
				cryptoStream.Close();
				string EncryptedText = Convert.ToBase64String(encryptedData);
				return EncryptedText;
			}
			catch
			{
				// Any exception is turned into the literal "ERROR" rather than thrown.
				return "ERROR";
			}
		}
		
		/// <summary>
		/// Encrypts with the class password.
		/// </summary>
		static string Encrypt(string clearText)
		{
			return Encrypt(clearText, KeyPassWord);
		}
		
		static string Decrypt(string TextToBeDecrypted, string Password)
		{
			try
			{
				RijndaelManaged RijndaelCipher = new RijndaelManaged();
				RijndaelCipher.Padding = PaddingMode.PKCS7;
				byte[] encryptedData = Convert.FromBase64String(TextToBeDecrypted);
				byte[] EncryptionKey = System.Text.Encoding.ASCII.GetBytes(Password.Length.ToString());
				PasswordDeriveBytes PDB = new PasswordDeriveBytes(Password, EncryptionKey);
				ICryptoTransform decryptor = RijndaelCipher.CreateDecryptor(PDB.GetBytes(32), PDB.GetBytes(16));
				MemoryStream memoryStream = new MemoryStream(encryptedData);
				CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
				// Padding only adds bytes, so the ciphertext length bounds the plaintext;
				// DecryptedCount trims to what was read.
				byte[] plainText = new byte[encryptedData.Length];
				int DecryptedCount = cryptoStream.Read(plainText, 0, plainText.Length);
				memoryStream.Close();
				cryptoStream.Close();
				// Decodes as UTF-16, matching the encoding Encrypt used.
				string DecryptedData = Encoding.Unicode.GetString(plainText, 0, DecryptedCount);
				return DecryptedData;
			}
			catch
			{
				return "ERROR";
			}
		}
		
		/// <summary>
		/// Decrypts with the class password.
		/// </summary>
		static string Decrypt(string TextToBeDecrypted)
		{
			return Decrypt(TextToBeDecrypted, KeyPassWord);
		}

		#endregion
	}
}
