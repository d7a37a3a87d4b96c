/*
 * Encrypts strings with DES and returns Base64 text with eight random characters mixed into its
 * start; decryption removes those characters before decoding. The one-argument overloads use the
 * static EncryptKey and EncryptVect. Both directions turn the key and IV strings into 8 characters
 * the same way, so text decrypts only with the same key and IV strings it was encrypted with.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace valvaLin.Reg
{
    public class SLEncrypt
    {
        /// <summary> 
        ///   DES加密密钥 
        /// </summary>
        public static string EncryptKey = "<DES_ENCRYPT_KEY>";
        /// <summary> 
        /// DES加密向量 
        /// </summary>
        public static string EncryptVect = "<DES_ENCRYPT_VECT>";

        /// <summary> 
        /// 字符串的加密处理的加解密密钥为EncryptKey,加密向量为EncryptVect。
        /// </summary>
        /// <param name="encryptStr">要加密的字符串</param>
        /// <returns>采用DES加密算法加密后的字符串</returns>
        public static string DESEncrypt(string encryptStr)
        {
            return DESEncrypt(encryptStr, EncryptKey, EncryptVect);
        }
        
        /// <summary> 
        /// 字符串的解密处理，用于解密经过DES加密的字符串
        /// 解密密钥为EncryptKey,解密向量为EncryptVect。
        /// </summary>
        /// <param name="encryptedValue">已经加密的字符串</param>
        /// <returns>解密后还原的字符串</returns>
        public static string DESDecrypt(string encryptedValue)
        {
            return DESDecrypt(encryptedValue,EncryptKey,EncryptVect);
        }

        /// <summary> 
        /// 字符串的加密处理 
        /// </summary>
        /// <param name="encryptStr">要加密的字符串</param>
        /// <param name="key">密钥(小于8位的字符串)</param>
        /// <param name="IV">加密向量(小于8位的字符串)</param>
        /// <returns>采用DES加密算法加密后的字符串</returns>
        public static string DESEncrypt(string encryptStr,string key,string IV)
        {
            SymmetricAlgorithm des = null;
            ICryptoTransform desEncrpt = null;
            MemoryStream mStream = null;
            CryptoStream encryStream=null;
            byte[] strArray=null;
            string encryptedStr="";
            // Appending the padding and keeping the first 8 characters gives DES its 8-character
            // key and IV. The bytes come from UTF-8, so a non-ASCII character makes them longer
            // than the 8 bytes DES needs, and setting Key throws.
            key=key+"<KEY_PADDING>";
            IV=IV+"<KEY_PADDING>";
            key=key.Substring(0,8);
            IV=IV.Substring(0,8);
            des = new DESCryptoServiceProvider();
            des.Key = Encoding.UTF8.GetBytes(key); //密钥 
            des.IV = Encoding.UTF8.GetBytes(IV);//加密向量 
            desEncrpt = des.CreateEncryptor();
            strArray = Encoding.UTF8.GetBytes(encryptStr);//对源数据进行UTF8编码，以解决中文加解密可能出现的问题
            mStream = new MemoryStream();
            encryStream = new CryptoStream(mStream, desEncrpt, CryptoStreamMode.Write);
            encryStream.Write(strArray,0,strArray.Length);//将UTF8编码后的源数据进行加密处理 
            encryStream.FlushFinalBlock();//更新加密数据 
            encryStream.Close();//关闭加密流 
            encryptedStr = Convert.ToBase64String(mStream.ToArray());//转换为Base64格式字符串 

            // Puts a random character after each of the first 8 Base64 characters. At step i the
            // insert goes to index 2i+1, so 'abcd…' becomes 'aXbYcd…'. The original characters
            // stay at even indexes 0 to 14 and the fillers take odd indexes 1 to 15.
            Random rnd = new Random();
            for (int i = 0; i < 8; ++i)
            {
                int index = rnd.Next(36);
                char c = Convert.ToChar(65 + index);
                encryptedStr = encryptedStr.Substring(0, 2 * i + 1) + c.ToString() + encryptedStr.Substring(2 * i + 1);
            }
            return encryptedStr;
        }

        /// <summary> 
        /// 字符串的解密处理，用于解密经过DES加密的字符串
        /// </summary>
        /// <param name="encryptedValue">已经加密的字符串</param>
        /// <param name="key">密钥(小于8位的字符串，必须和DESEncrypt方法中一致)</param>
        /// <param name="IV">加密向量(小于8位的字符串，必须和DESEncrypt方法中一致)</param>
        /// <returns>解密后还原的字符串</returns>
        public static string DESDecrypt(string encryptedValue,string key,string IV)
        {
            string str = encryptedValue;
            // Eight inserted characters plus at least eight Base64 characters make 16, so shorter
            // input cannot be valid and yields an empty string.
            if (str.Length < 16)
                return "";
            int strLen;
            // Undoes the interleaving: each pass removes the character at index n+1, which after
            // the earlier removals is always the next filler. For example, 'aXbYc…' loses X at n=0
            // and Y at n=1.
            for (strLen = 0; strLen < 8; ++strLen)
                str = str.Substring(0, strLen + 1) + str.Substring(strLen + 2);
            encryptedValue = str;
            string decrypedStr = "";
            byte[] inputByteArray;
            key=key+"<KEY_PADDING>";
            IV=IV+"<KEY_PADDING>";
            key=key.Substring(0,8);
            IV=IV.Substring(0,8);
            
            try
            {
                SymmetricAlgorithm des = new DESCryptoServiceProvider();
                des.Key = Encoding.UTF8.GetBytes(key);//密钥 
                des.IV = Encoding.UTF8.GetBytes(IV);//加密向量 
                ICryptoTransform desDecrpt = des.CreateDecryptor();
                inputByteArray = Convert.FromBase64String(encryptedValue);//转换为字节流 
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, desDecrpt, CryptoStreamMode.Write);
                cStream.Write(inputByteArray,0,inputByteArray.Length);//对流进行解密 
                cStream.FlushFinalBlock();//更新解密流 
                cStream.Close();//关闭解密流 
                decrypedStr = Encoding.UTF8.GetString(mStream.ToArray());//转换为UTF8格式字符串 
            }
            catch(Exception)
            {
                decrypedStr = "";
            }
            return decrypedStr;
        }

    }
}
