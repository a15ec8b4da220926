/*
 * Provides three string ciphers and a hash. EncryptString and DecryptString use a .NET symmetric
 * algorithm (Rijndael unless DES or RC2 is chosen) and Base64 text. My_JiaMi and My_JieMi XOR each
 * character with a fixed digit string and write the result as hex. MD5_Encrypt returns an
 * uppercase hex digest. The symmetric pair derives both the key and the IV from the one Key
 * string, so decryption needs the same algorithm and key text that were used to encrypt.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Frame
{
    //对称密钥加密
    public sealed class SymmetryCrypt
    {
        public enum SymmetryProvEnum : int { DES, RC2, Rijndael };
        private SymmetricAlgorithm mobjCryptoService;
        /// <summary>
        /// Text from which both the key and the IV are cut. The string constructor puts the
        /// caller's text first, so caller text at least as long as the key size makes the fixed
        /// suffix irrelevant.
        /// </summary>
        private string Key;

        public SymmetryCrypt()  //初始化程序
        {
            mobjCryptoService = new RijndaelManaged();  //初始化对象
            Key = "YOUR_SECRET_KEY";   //初始化密钥
        }
        /// <summary>
        /// 自定义密钥的构造函数
        /// </summary>
        public SymmetryCrypt(string strKey)
        {
            mobjCryptoService = new RijndaelManaged();  //初始化对象
            Key = strKey + "YOUR_SECRET_KEY";   //初始化密钥
        }

        /// <summary>
        /// 定义算法的构造函数
        /// </summary>
        public SymmetryCrypt(SymmetryProvEnum NetSelected)
        {
            //定义下EncryptionAlgroithm属性用作算法
            switch (NetSelected)
            {
                case SymmetryProvEnum.DES: mobjCryptoService = new DESCryptoServiceProvider();
                    break;
                case SymmetryProvEnum.RC2: mobjCryptoService = new RC2CryptoServiceProvider();
                    break;
                case SymmetryProvEnum.Rijndael: mobjCryptoService = new RijndaelManaged();
                    break;
                // Reached only by enum values cast from numbers outside the three names; these
                // fall back to Rijndael.
                default: mobjCryptoService = new RijndaelManaged();
                    break;
            }
            Key = "YOUR_SECRET_KEY";   //初始化密钥
        }


        /// <summary>
        /// 内部加密
        /// </summary>
        private byte[] GetSecretKey(string strKey)
        {
            // GenerateKey is called only to learn the algorithm's current key size, and the caller
            // then replaces the random key. RijndaelManaged defaults to 32 bytes and DES to 8.
            mobjCryptoService.GenerateKey();
            byte[] bytTemp = mobjCryptoService.Key;
            int KeyLength = bytTemp.Length;

            if (strKey.Length > KeyLength)
                strKey = strKey.Substring(0, KeyLength);
            else if (strKey.Length < KeyLength)
                strKey = strKey.PadRight(KeyLength, ' ');

            // Example: a 10-character string with a 32-byte key is padded with 22 spaces. ASCII
            // gives one byte per character, turning non-ASCII characters into '?', so the length
            // always fits the key size.
            return ASCIIEncoding.ASCII.GetBytes(strKey);

        }
        /// <summary>
        /// 加密初始化向量 IV
        /// </summary>
        private byte[] GetInitIV(string strIV)
        {
            // Sized like the key but to the IV: 16 bytes for Rijndael's default block, and 8 for
            // DES and RC2. Because it is cut from the same text, the IV equals the first IV-length
            // bytes of the key.
            mobjCryptoService.GenerateIV();
            byte[] bytTemp = mobjCryptoService.IV;
            int IVLength = bytTemp.Length;
            if (strIV.Length > IVLength)
                strIV = strIV.Substring(0, IVLength);
            else if (strIV.Length < IVLength)
                strIV = strIV.PadRight(IVLength, ' ');


            return ASCIIEncoding.ASCII.GetBytes(strIV);
        }

        /// <summary>
        /// 加密公共单向加密　
        /// </summary>
        public string EncryptString(string encryptString)
        {

            //1.0 初始化返回值
            byte[] bytIn = UTF8Encoding.UTF8.GetBytes(encryptString);  //将需要加密的字符串转换为byte
            MemoryStream ms = new MemoryStream();
            // Key and IV must be set before CreateEncryptor, which captures them.
            mobjCryptoService.Key = GetSecretKey(this.Key); //对密钥进行处理
            mobjCryptoService.IV = GetInitIV(this.Key);   //对初始化向量IV的处理
            //转换方法
            ICryptoTransform cryptoTransform = mobjCryptoService.CreateEncryptor();
            //加密流
            CryptoStream cs = new CryptoStream(ms, cryptoTransform, CryptoStreamMode.Write);
            //把字符串流放入cs
            cs.Write(bytIn, 0, bytIn.Length);


            // FlushFinalBlock writes the padded last block; without it the output would lack that
            // block and could not be decrypted.
            cs.FlushFinalBlock();
            // MemoryStream.ToArray still returns the data after Close, so closing first is
            // allowed.
            ms.Close();
            //加密后的bytes[]
            byte[] bytOut = ms.ToArray();
            ms.Flush();
            //toBase64String返回string加密字符串
            return System.Convert.ToBase64String(bytOut);

        }


        /// <summary>
        /// 公共解密方法
        /// </summary>
        public string DecryptString(string decryptString)
        {
            try
            {
                //1.0 Base64String to byte[].
                byte[] bytIn = System.Convert.FromBase64String(decryptString);
                MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);

                mobjCryptoService.Key = GetSecretKey(Key);
                mobjCryptoService.IV = GetInitIV(Key);
                ICryptoTransform cryptoTransform = mobjCryptoService.CreateDecryptor();
                CryptoStream cs = new CryptoStream(ms, cryptoTransform, CryptoStreamMode.Read);
                StreamReader sr = new StreamReader(cs);

                // StreamReader decodes UTF-8 by default, matching the encoding EncryptString used.
                return sr.ReadToEnd();
            }
            catch
            {
                // Invalid Base64, a wrong key or bad padding all end here, so an empty result can
                // mean either failure or an empty plaintext.
                return "";
            }
        }



        #region 自定义加密 解密
        /// <summary>
        /// 用异或ASCLL对字符串加密
        /// 此加密只适合非特长度密码 最大为30位
        /// </summary>
        /// <param name="oldCode"></param>
        /// <returns></returns>
        public string My_JiaMi(string oldCode)
        {
            string decriptoCode = "";   //加密后的代码
            string ks = "YOUR_XOR_KEY_DIGITS"; //30个
            char aa = '0';
            int int_minus = 0;    //每次异或加密后的值
            for (int i = 0; i < oldCode.Length; i++)
            {
                aa = (char)(oldCode[i] + 3);   //用ASCLL码把字符转为int
                // Each character is raised by 3 and then XORed with the two-digit number formed
                // from ks[i] and ks[i+1], each digit char minus 48. Neighbouring characters use
                // overlapping digit pairs, and reading ks[i + 1] limits the input to ks.Length - 1
                // characters.
                char a = (char)(((int)ks[i] - 48) * 10 + (int)ks[i + 1] - 48); //使用异或算法
                int_minus = (int)aa ^ (int)a;  //int和char类型值异或
                string hexStr = int_minus.ToString("X");
                // Each value is written as at least two hex digits; for example, 10 becomes "0A".
                if (hexStr.Length < 2)
                {
                    hexStr = "0" + hexStr;
                }
                decriptoCode += hexStr;
            }

            return decriptoCode;
        }

        /// <summary>
        /// 用异或ASCLL对字符串解密
        /// </summary>
        public string My_JieMi(string oldCode)
        {
            string encritoCode = ""; //解密后的代码
            string ks = "YOUR_XOR_KEY_DIGITS";
            char aa = '0';
            int int_minus = 0;    //每次异或加密后的值

            for (int i = 0; i < oldCode.Length / 2; i++)
            {
                // Reads two hex digits per character, so an odd trailing digit is ignored. Each
                // value is XORed with the same digit pair as in My_JiaMi and then lowered by 3,
                // undoing the encryption step by step.
                int_minus = int.Parse(oldCode.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                char a = (char)(((int)ks[i] - 48) * 10 + (int)ks[i + 1] - 48); //使用异或算法
                int_minus = (int_minus ^ (int)a) - 3; ;  //int和char类型值异或
                aa = (char)int_minus;
                encritoCode += Convert.ToString(aa);
            }

            return encritoCode;
        }

        #endregion













        //********************MD5加密begin********************
        /// <summary>
        /// MD5加密函数
        /// </summary>
        /// <param name="password">需要加密的字符串</param>
        /// <returns></returns>
        public static string MD5_Encrypt(string password)
        {
            //创建MD5对象

            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

            //将字符串转换成字节数组
            byte[] byteValue = System.Text.Encoding.UTF8.GetBytes(password);

            //调用加密方法
            byte[] byteMD5Value = md5.ComputeHash(byteValue);
            md5.Clear();

            //将加密结果返回为大写的字符串
            string MD5Value = "";

            for (int i = 0; i < byteMD5Value.Length; i++)
            {
                // The 16-byte digest becomes 32 uppercase hex characters; PadLeft keeps bytes
                // below 16 at two digits, so 0x0A gives "0A".
                MD5Value += byteMD5Value[i].ToString("X").PadLeft(2, '0');
            }
            return MD5Value;
        }
        //********************MD5加密end********************

    }
}
