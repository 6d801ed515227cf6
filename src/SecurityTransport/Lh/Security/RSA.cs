/*
 * Static helpers wrap RSACryptoServiceProvider, passing keys as XML strings and binary data as
 * Base64 text. GetRsaKey makes a key pair. Its private XML feeds GetSignHash and decoder, and its
 * public XML feeds verifydata and Encoder. Each helper builds its own provider and imports the key
 * it is given, so calls share no state.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace SecurityTransport.Lh.Security
{
    public partial class RSA
    {
        /// <summary>
        /// Only makes the static call below; every other member is static and works without
        /// creating an instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RSA()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.XxZFmJ0zMIcGS();
        }

        /// <summary>
        /// 产生RSA秘钥的公匙与私匙，并转换为XML字符串
        /// </summary>
        /// <returns>[0]--私匙,[1]--公匙</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] GetRsaKey(int jiami=2048)
        {
            // jiami is the key size in bits. With the default 2048 the modulus is 256 bytes, which
            // sets the signature and ciphertext lengths in the methods below.
            string[] RSAKEY = default(string[]);
            System.Security.Cryptography.RSACryptoServiceProvider rsap = default(System.Security.Cryptography.RSACryptoServiceProvider);
            string[] GetRsaKey = default(string[]);
            // Create an RSACryptoServiceProvider instance.
            rsap = new System.Security.Cryptography.RSACryptoServiceProvider(jiami);

            GetRsaKey = new string[2];
            GetRsaKey[0] = rsap.ToXmlString(true);//私匙
            GetRsaKey[1] = rsap.ToXmlString(false);//公匙

            RSAKEY = GetRsaKey;
            return RSAKEY;
        }
        /// <summary>
        /// 数据签名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSignHash(string key, string content)
        {
            string GetSignHash = default(string);
            System.Security.Cryptography.RSACryptoServiceProvider rsap = default(System.Security.Cryptography.RSACryptoServiceProvider);
            byte[] sign = default(byte[]);
            rsap = new System.Security.Cryptography.RSACryptoServiceProvider();
            rsap.FromXmlString(key);

            // The UTF-8 bytes of content are hashed with MD5 and signed with the imported key,
            // which must include the private parameters. For a 2048-bit key the signature is 256
            // bytes, so the Base64 result is 344 characters.
            sign = rsap.SignData(System.Text.Encoding.UTF8.GetBytes(content), new System.Security.Cryptography.MD5CryptoServiceProvider());
            GetSignHash = System.Convert.ToBase64String(sign);
            return GetSignHash;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool verifydata(string key, string content, string hash)
        {
            bool verifydata = default(bool);
            System.Security.Cryptography.RSACryptoServiceProvider rsap = default(System.Security.Cryptography.RSACryptoServiceProvider);

            rsap = new System.Security.Cryptography.RSACryptoServiceProvider();
            rsap.FromXmlString(key);
            // hash must be Base64 text as produced by GetSignHash; malformed text throws
            // FormatException here instead of returning false.
            byte[] signature = System.Convert.FromBase64String(hash);
            // An empty signature verifies false, as on .NET; Mono's RSA throws on it.
            verifydata = signature.Length > 0 && rsap.VerifyData(System.Text.Encoding.UTF8.GetBytes(content), new System.Security.Cryptography.MD5CryptoServiceProvider(), signature);
            return verifydata;
        }
        /// <summary>
        /// 加密方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Encoder(string key, string content)
        {
            string Encoder = default(string);
            System.Security.Cryptography.RSACryptoServiceProvider RSA = default(System.Security.Cryptography.RSACryptoServiceProvider);
            byte[] a = default(byte[]);

            RSA = new System.Security.Cryptography.RSACryptoServiceProvider();
            RSA.FromXmlString(key);
            a = System.Text.Encoding.UTF8.GetBytes(content);
            // false selects PKCS#1 v1.5 padding, which limits the UTF-8 content to the modulus
            // length minus 11 bytes, 245 bytes for a 2048-bit key; longer input throws
            // CryptographicException.
            Encoder = System.Convert.ToBase64String(RSA.Encrypt(a, false));
            return Encoder;
        }

        /// <summary>
        /// 解密方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string decoder(string key, string content_text)
        {
            string decoder = default(string);
            System.Security.Cryptography.RSACryptoServiceProvider RSA = default(System.Security.Cryptography.RSACryptoServiceProvider);
            byte[] deContent = default(byte[]);

            RSA = new System.Security.Cryptography.RSACryptoServiceProvider();
            RSA.FromXmlString(key);
            deContent = System.Convert.FromBase64String(content_text);
            // Needs the private key XML and the same padding flag that Encoder used; a wrong key
            // or altered Base64 makes Decrypt throw instead of returning text.
            decoder = System.Text.Encoding.UTF8.GetString(RSA.Decrypt(deContent, false));
            return decoder;
        }
    }
}
