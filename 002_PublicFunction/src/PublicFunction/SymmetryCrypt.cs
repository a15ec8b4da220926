/*
 * Turns strings into Base64 ciphertext and back with a .NET symmetric cipher: Rijndael unless the
 * enum constructor picks DES or RC2. It also provides a digit-key XOR hex scheme and an MD5 hex
 * digest. Both the key bytes and the IV come from the single Key string, refitted on each call to
 * the algorithm's key and IV lengths by truncating or space-padding. The same key text and
 * algorithm therefore always give the same ciphertext for the same input, and any instance built
 * the same way can decrypt it. Each encrypt or decrypt call overwrites the shared algorithm
 * object's Key and IV.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Globalization;
namespace PublicFunction
{
	/// <summary>
	/// SymmetryCrypt 对称加密方式
    /// 没有参数的时侯，调用的是Rijndael算法.
	/// </summary>
	public sealed class SymmetryCrypt
	{
		
		public enum SymmetryProvEnum
		{
			DES, 
			RC2,    
            Rijndael
		}

		/// <summary>
		/// Algorithm instance whose Key and IV are replaced at the start of every EncryptString or
		/// DecryptString call.
		/// </summary>
		private SymmetricAlgorithm mobjCryptoService;
		/// <summary>
		/// Source text for both the key and the IV bytes.
		/// </summary>
		private string Key;

		/// <summary>
		/// 对称加密类的构造函数
		/// </summary>
		public SymmetryCrypt()
		{
			mobjCryptoService = new RijndaelManaged();
			Key = "YOUR_SYMMETRIC_KEY";
		}

		/// <summary>
		/// 对称加密类的构造函数
		/// </summary>
		public SymmetryCrypt(string strKey)
		{
			mobjCryptoService = new RijndaelManaged();
			// Caller text goes first, so after truncation to the key length (32 bytes for default
			// Rijndael) the caller's characters fill the key and the suffix only pads it.
			Key = strKey+"YOUR_SYMMETRIC_KEY";
		}

		/// <summary>
		/// 对称加密类的构造函数
		/// </summary>
		public SymmetryCrypt(SymmetryProvEnum NetSelected)
		{
			switch(NetSelected)
			{
				case SymmetryProvEnum.DES:
					mobjCryptoService = new DESCryptoServiceProvider();
					break;

				case SymmetryProvEnum.RC2:
					mobjCryptoService = new RC2CryptoServiceProvider();
					break;

				case SymmetryProvEnum.Rijndael:
					mobjCryptoService = new RijndaelManaged();
					break;

				default:
					mobjCryptoService = new RijndaelManaged();
					break;
			}
			Key = "YOUR_SYMMETRIC_KEY";
		}

		//得到密钥
		private byte[] GetSecretKey(string strKey)
		{
			// The key is generated only to learn the algorithm's key length (32 for Rijndael, 8
			// for DES, 16 for RC2). Those bytes are then discarded, because the caller assigns the
			// returned array instead.
			mobjCryptoService.GenerateKey();
			byte[] bytTemp = mobjCryptoService.Key;
			int KeyLength = bytTemp.Length;
			if (strKey.Length > KeyLength)
				strKey = strKey.Substring(0,KeyLength);
			else if (strKey.Length < KeyLength)
				strKey = strKey.PadRight(KeyLength,' ');
			// ASCII encoding turns every non-ASCII character into '?', so key texts differing only
			// in such characters produce the same key.
			return ASCIIEncoding.ASCII.GetBytes(strKey);
		}

		//得到初始向量IV值
		private byte[] GetInitIV(string strIV)
		{
			// The IV is built from the same text as the key, so it equals the first IV-length
			// characters (16 for Rijndael, 8 for DES or RC2), space-padded if the text is shorter.
			mobjCryptoService.GenerateIV();
			byte[] bytTemp = mobjCryptoService.IV;
			int IVLength = bytTemp.Length;
			if(strIV.Length > IVLength)
				strIV = strIV.Substring(0,IVLength);
			else if(strIV.Length < IVLength)
				strIV = strIV.PadRight(IVLength,' ');
			return ASCIIEncoding.ASCII.GetBytes(strIV);
		}

		//加密字符串
		public  string EncryptString(string encryptString)
		{

            byte[] bytIn = System.Text.Encoding.UTF8.GetBytes(encryptString);
			MemoryStream ms = new MemoryStream();
			mobjCryptoService.Key = GetSecretKey(Key);
			mobjCryptoService.IV = GetInitIV(Key);
			ICryptoTransform encrypto = mobjCryptoService.CreateEncryptor();
			CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Write);
			cs.Write(bytIn, 0, bytIn.Length);
			// FlushFinalBlock writes the last padded block, so the output length is a whole
			// multiple of the block size. MemoryStream.ToArray still works after Close.
			cs.FlushFinalBlock();
			ms.Close();
			byte[] bytOut = ms.ToArray();
			ms.Flush();
            return Convert.ToBase64String(bytOut);
        }

		//解密字符串
		public string DecryptString(string decryptString)
		{

            // Bad Base64, a wrong key or a padding mismatch all return "", which cannot be told
            // apart from decrypting an encrypted empty string.
            try
            {
                byte[] bytIn = Convert.FromBase64String(decryptString);
                MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);
                mobjCryptoService.Key = GetSecretKey(Key);
                mobjCryptoService.IV = GetInitIV(Key);
                ICryptoTransform encrypto = mobjCryptoService.CreateDecryptor();
                CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Read);
                StreamReader sr = new StreamReader(cs);
                return sr.ReadToEnd();
            }
            catch
            {

                return "";
            }

           
		}




        #region 自创加解密法

        /// <summary>
        /// Each character code is raised by 3, XORed with a two-digit number read from the digit
        /// key, and written as uppercase hex padded to two characters. Example: 'A' (65) at i=0
        /// becomes 68, XOR 12 gives 72, output "48". My_JieMi reads fixed two-character pairs, so
        /// only results below 256 round-trip.
        /// </summary>
        public string My_JiaMi(string oldCode)
        {
            string aa = "";
            string key = "12345678901234567890123456789012345678901234567890123456789012";

            char per = (char)48;
            int per2 = 0;

            for (int i = 0; i < oldCode.Length; i++)
            {
                per = (char)(oldCode[i] + 3);

                // The index cycles with i % 61, reading digit pairs at positions (0,1) through
                // (60,61): i=0 gives '1','2' → 12, and i=1 gives '2','3' → 23.
                per2 = (char)((key[i % (key.Length - 1)] - 48) * 10 + (key[i % (key.Length - 1) + 1] - 48));

                int per4 = 0;
                per4 = per ^ per2;
                string aa_中间 = per4.ToString("X");


                if (aa_中间.Length < 2)
                {
                    aa_中间 = "0" + aa_中间;
                }

                aa += aa_中间;
            }
            return aa;
        }

        public string My_JieMi(string oldCode)
        {

            string key = "12345678901234567890123456789012345678901234567890123456789012";
            string aa = "";
            char per = (char)48;
            int per2 = 0;
            // Input is read in two-character pairs; a trailing odd character is ignored, and
            // non-hex text throws FormatException because there is no catch.
            for (int i = 0; i < oldCode.Length / 2; i++)
            {

                per2 = int.Parse(oldCode.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);


                per = (char)((key[i % (key.Length - 1)] - 48) * 10 + (key[i % (key.Length - 1) + 1] - 48));

                // XOR with the same key number undoes the encryption step, and subtracting 3
                // undoes the shift: 0x48 → 72 XOR 12 = 68 → 65, which is 'A'.
                per2 = ((per2) ^ per) - 3;

                per = (char)per2;

                aa += Convert.ToString(per);



            }
            return aa;
        }
        #endregion






        /// <summary>
        /// 创建字符串的md5值
        /// </summary>
        public static string MD5_Encrypt(string password)
        {
            // The 16-byte UTF-8 MD5 digest becomes 32 uppercase hex characters. PadLeft keeps
            // single-digit bytes two wide, so 0x0A becomes "0A".
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
            Byte[] hashedDataBytes;
            Byte[] plainTextBytes;
            plainTextBytes = System.Text.Encoding.UTF8.GetBytes(password);
            hashedDataBytes = md5Hasher.ComputeHash(plainTextBytes);
            md5Hasher.Clear();

            string hashed_Password = "";
            for (int i = 0; i < hashedDataBytes.Length; i++)
            {
                hashed_Password += hashedDataBytes[i].ToString("X").PadLeft(2, '0');
            }
            return hashed_Password;
        }














	}

}
