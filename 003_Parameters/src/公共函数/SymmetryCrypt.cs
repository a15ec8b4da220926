/*
 * Encrypts and decrypts strings with a .NET symmetric algorithm (Rijndael unless the enum
 * constructor selects DES or RC2). Both the key and the IV are derived from one stored key string.
 * The class also offers a reversible hex character scrambler and an MD5 hex digest. Each
 * constructor fixes the algorithm object and the key string. EncryptString and DecryptString then
 * call GetSecretKey and GetInitIV on every call, which fit that string to the algorithm's key and
 * block sizes and overwrite its Key and IV. DecryptString only reverses output from an instance
 * with the same algorithm and key string.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Parameters.公共函数
{
    /// <summary> 对称加密算法
    /// 对称加密算法算法支持的条件：
    /// ① 没有弱密钥，在使用密钥的时候，不会产生两个密钥实际上是相同的问题。
    /// ② 不具有互补性的密钥，也就是说密钥本身不会存在一个解密密钥，可以解密这个密钥本身的可能方式。
    /// ③ 不受线性破译和异步分析破译，以及相关的选择文本的影响，所谓线性分析和异步分析就是这个加密或者解密的方式不是内在性的感染装置。
    /// 目前通过上面的才哦的确认方式，在对称加密算法当中，DES和AES具有比较好的安全性
    /// 
    /// DESCryptoServiceProvider 类 用于访问数据加密标准 (DES) 算法的加密服务提供程序 (CSP) 版本的包装器。该类不能被继承。 
    /// RC2CryptoServiceProvider 类 定义了对称加密算法 RC2 的实现。 
    /// RijndaelManaged 类 实现高级加密标准算法的完全托管 (.NET)，这是保护电子数据的新标准。
    /// TripleDESCryptoServiceProvider 类 定义了 Triple DES 算法的加密服务提供程序 (CSP) 的包装
    /// </summary>
    public sealed class SymmetryCrypt
    {
        /// <summary>
        /// 对称算法
        /// </summary>
        private SymmetricAlgorithm mobjCryptoService;
        /// <summary>
        /// 默认密钥
        /// </summary>
        private string Key;
        /// <summary>
        /// 枚举对称算法
        /// </summary>
        public enum SymmetryProvEnum
        {
            DES,
            RC2,
            Rijndael
        }

        /// <summary>
        /// 构造函数，用对称算法的默认密钥生成加密实例
        /// </summary>
        public SymmetryCrypt()
        {
            // RijndaelManaged defaults to a 256-bit key and a 128-bit block, so the fitted key is
            // 32 characters and the IV 16.
            mobjCryptoService = new RijndaelManaged();
            Key = @"YOUR_SYMMETRIC_KEY";
        }

        /// <summary>
        /// 构造函数，用对称算法的提供的密钥生成加密实例
        /// </summary>
        /// <param name="strKey"></param>
        public SymmetryCrypt(string strKey)
        {
            mobjCryptoService = new RijndaelManaged();
            // The caller's text comes first, and GetSecretKey keeps only the first key-length
            // characters. With Rijndael, a caller string of 32 or more characters leaves none of
            // the appended text in the key.
            Key = strKey + @"YOUR_SYMMETRIC_KEY";
        }

        /// <summary>
        /// 构造函数，用对称算法的其他加密算法生成加密实例
        /// </summary>
        /// <param name="NetSelected"></param>
        public SymmetryCrypt(SymmetryProvEnum NetSelected)
        {
            // The default branch covers integers cast to the enum outside the three names, falling
            // back to Rijndael.
            switch (NetSelected)
            {
                case SymmetryProvEnum.DES:
                    // DES uses an 8-byte key and an 8-byte block. RC2 defaults to a 16-byte key
                    // and an 8-byte block.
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
            Key = @"YOUR_SYMMETRIC_KEY";
        }

        /// <summary>
        /// 获取密钥
        /// </summary>
        /// <param name="strKey">密钥字符串</param>
        /// <returns></returns>
        private byte[] GetSecretKey(string strKey)
        {
            //生成专用密钥。
            //生成的是加密算法允许的密钥长度。
            //除DES算法生成的是8位密钥外，对于3DES和AES算
            
            //法，生成的密钥长度是不固定的。但是，只能
            //生成加密算法的一种并且是唯一的密钥长度。
            mobjCryptoService.GenerateKey();
            //加密算法允许的密钥长度
            byte[] bytTemp = mobjCryptoService.Key;
            // GenerateKey is called only to learn the current key size; the random key it makes is
            // replaced by the caller.
            int KeyLength = bytTemp.Length;

            //如果提供的密钥的长度大于此算法允许的长度，截掉后面部分
            //如果小于此算法允许的长度，后面补空格
            if (strKey.Length > KeyLength)
            {
                strKey = strKey.Substring(0, KeyLength);
            }
            else if (strKey.Length < KeyLength)
            {
                // Fits the string to exactly KeyLength characters. With Rijndael (32), "abc"
                // becomes "abc" plus 29 spaces, and a 40-character string keeps its first 32.
                strKey = strKey.PadRight(KeyLength, ' ');
            }
            //转换为字节并返回
            return ASCIIEncoding.ASCII.GetBytes(strKey);
        }
        
        /// <summary>
        /// 获取初始向量IV
        /// </summary>
        /// <param name="strIV">初始化向量</param>
        /// <returns></returns>
        private byte[] GetInitIV(string strIV)
        {
            mobjCryptoService.GenerateIV();
            //提供初始化的算法长度
            byte[] bytTemp = mobjCryptoService.IV;
            // The IV length equals the block size: 16 bytes for default Rijndael, 8 for DES and
            // RC2. The IV is therefore the leading block-size characters of the same key string,
            // padded the same way.
            int IVLength = bytTemp.Length;

            //如果提供的初始化向量的长度大于此算法允许的长度，截掉后面部分
            //如果小于此算法允许的长度，后面补空格
            if (strIV.Length > IVLength)
            {
                strIV = strIV.Substring(0, IVLength);
            }
            else if (strIV.Length < IVLength)
            {
                strIV = strIV.PadRight(IVLength, ' ');
            }
            //转换为字节并返回
            return ASCIIEncoding.ASCII.GetBytes(strIV);
        }

        /// <summary>
        /// 对称方式对string加密
        /// </summary>
        /// <param name="encryptString">待加密string</param>
        /// <returns>返回加密结果</returns>
        public string EncryptString(string encryptString)
        {
            //将待加密的string(按UTF8编码)转为byte数组
            byte[] byteEncryptString = UTF8Encoding.UTF8.GetBytes(encryptString);

            //存储加密后的结果
            System.IO.MemoryStream mStream = new System.IO.MemoryStream();

            //给对称算法的密钥和初始向量赋值
            mobjCryptoService.Key = GetSecretKey(this.Key);
            // Key and IV are reassigned on every call, so each call overwrites the shared
            // algorithm state.
            mobjCryptoService.IV = GetInitIV(this.Key);

            ICryptoTransform desEncrypt = mobjCryptoService.CreateEncryptor();

            //使用变量desEncrypt对数据流进行加密转换
            CryptoStream mCryptoStream = new CryptoStream(mStream, desEncrypt, CryptoStreamMode.Write);

            //向数据流中写入数据
            mCryptoStream.Write(byteEncryptString, 0, byteEncryptString.Length);
            // Writes the final padded block; without it the last partial block would be missing
            // from the output.
            mCryptoStream.FlushFinalBlock();

            //关闭流
            mStream.Close();

            //转换成byte数组并返回
            byte[] ret = mStream.ToArray();

            mStream.Flush();

            // MemoryStream.ToArray still works after Close. A 5-byte input under Rijndael pads to
            // 16 bytes, giving 24 Base64 characters.
            return System.Convert.ToBase64String(ret);
        }
        
        /// <summary>
        /// 对称方式解密结果
        /// </summary>
        /// <param name="decryptString">待解密string</param>
        /// <returns>返回解密结果</returns>
        public string DecryptString(string decryptString)
        {
            // Any failure, such as bad Base64, a wrong key or bad padding, is swallowed and yields
            // an empty string.
            try
            {
                //将待解密的string(按Base64编码)转为byte数组
                byte[] byteDecryptString = Convert.FromBase64String(decryptString);

                //存储解密后的结果
                System.IO.MemoryStream mStream = new System.IO.MemoryStream(byteDecryptString, 0, byteDecryptString.Length);

                //给对称算法的密钥和初始向量赋值
                mobjCryptoService.Key = GetSecretKey(this.Key);
                mobjCryptoService.IV = GetInitIV(this.Key);

                ICryptoTransform desDecrypt = mobjCryptoService.CreateDecryptor();

                //使用变量desDecrypt对数据流进行解密转换
                CryptoStream mCryptoStream = new CryptoStream(mStream, desDecrypt, CryptoStreamMode.Read);

            
                //获取解密转换后的结果
                System.IO.StreamReader mreader = new System.IO.StreamReader(mCryptoStream);

                // StreamReader defaults to UTF-8, matching the encoding used in EncryptString.
                return mreader.ReadToEnd();
            }
            catch
            {
                return "";
            }
        }

        //自定义加密
        public string My_JiaMi(string oldCode)
        {
            string newCode = "";
            //初始化密钥
            string mySecurityKey = "00000000000000000000000000000000000000000000000000000000000000";
            //随便先声明2个变量
            char mychar = '0'; //将要用加密字符
            int temp = 0; //1字节要加密后的数据
            for (int i = 0; i < oldCode.Length; i++)
            {
                // Shifts each character code up by 3 before masking.
                mychar = (char)(oldCode[i] + (char)3);
                // k cycles over 0 to length-2, so k+1 always stays inside the key.
                int k = i % (mySecurityKey.Length - 1);
                // Reads two adjacent key characters as decimal digits: for example, '4' and '2'
                // give 4×10+2 = 42.
                char mySecurityKeyAccount = (char)(((int)mySecurityKey[k] - 48) * 10 + (int)mySecurityKey[k + 1] - 48);
                // Example: 'A' (65) + 3 = 68, and 68 XOR 42 = 110, which is hex 6E.
                temp = (int)mychar ^ mySecurityKeyAccount;
                string t = temp.ToString("X");
                // Pads single-digit hex values, for example 7 to "07", keeping the two-character
                // width that My_JieMi parses.
                if (t.Length < 2)
                {
                    t = "0" + t;
                }
                newCode += t;
            }
            return newCode;
        }
        //自定义解密
        public string My_JieMi(string oldCode)
        {
            string newCode = "";
            //初始化密钥
            string mySecurityKey = "00000000000000000000000000000000000000000000000000000000000000";
            //随便先声明2个变量
            char mychar = '0'; //1个解密字符
            int temp = 0; //1个字节要之前的数据
            // Consumes two hex characters per output character; an odd trailing character is
            // ignored.
            for (int i = 0; i < oldCode.Length / 2; i++)
            {
                temp = Int32.Parse(oldCode.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                // i counts pairs, so k matches the index used when that character was encrypted.
                int k = i % (mySecurityKey.Length - 1);
                char mySecurityKeyAccount = (char)(((int)mySecurityKey[k] - 48) * 10 + (int)mySecurityKey[k + 1] - 48);
                // Undoes My_JiaMi in reverse order: XOR with the same key value, then subtract 3.
                // For example, 0x6E = 110, and 110 XOR 42 = 68, minus 3 gives 'A'.
                temp = (temp ^ mySecurityKeyAccount) - 3;
                mychar = (char)temp;
                newCode += System.Convert.ToString(mychar);
            }
            return newCode;
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string MD5_Encrypt(string password)
        {
            //创建一个加密服务提供对象
            var md5Csp = new MD5CryptoServiceProvider();
            //计算出 password 密文的 md5 码
            var passwordBy = Encoding.UTF8.GetBytes(password);
            // MD5 yields 16 bytes, so the result is 32 uppercase hex characters.
            var md5Bytes = md5Csp.ComputeHash(passwordBy);
            md5Csp.Clear();
            //创建字符串对象
            string encryptiPwd = "";
            //获得对应个数的字符（数值型）
            foreach (var md5Byte in md5Bytes)
            {
                // PadLeft keeps each byte at two digits, for example 0x0A as "0A" rather than "A".
                encryptiPwd += md5Byte.ToString("X").PadLeft(2, '0'); ;
            }
            return encryptiPwd;
        }
    }
}
