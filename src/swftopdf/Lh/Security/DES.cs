/*
 * Encrypts and decrypts strings with DES using the framework provider's default mode and padding,
 * producing and accepting Base64 text. Both methods share the static key and IV set in the static
 * constructor. A caller-supplied key replaces only the key, and the IV always comes from _IV, so
 * Encode and Decode must be given the same key for a round trip.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO; 


namespace swftopdf.Lh.Security
{
    public class DES
    {
        public static string _KEY;
        public static string _IV;



        static DES()
        {
            _KEY = "udGnbIG";
            _IV = "GQOWTQKEG";
        }


        public static string Encode(string data, string deskey = "")
        {
            byte[] key;
            byte[] IV;
            System.Security.Cryptography.DESCryptoServiceProvider DES
                    = new DESCryptoServiceProvider();
            MemoryStream mStream = new System.IO.MemoryStream();
            CryptoStream cStream;

            StreamWriter sWriter;
            string result;

            // Only the first eight characters of the key are used, and their UTF-8 bytes form the
            // DES key. A caller key shorter than eight characters throws
            // ArgumentOutOfRangeException.
            if (string.IsNullOrWhiteSpace(deskey) == true)
                deskey = _KEY.Substring(0, 8);

            else
                deskey = deskey.Substring(0, 8);

            {
                key = Encoding.UTF8.GetBytes(deskey);
                IV = Encoding.UTF8.GetBytes(_IV);
            }

            cStream = new CryptoStream(mStream, DES.CreateEncryptor(key, IV),
                                        System.Security.Cryptography.CryptoStreamMode.Write);

            {
                sWriter = new StreamWriter(cStream);
                sWriter.Write(data);
                sWriter.Flush();
                // FlushFinalBlock writes the padded last block into mStream, so reading the buffer
                // before it would lose that block.
                cStream.FlushFinalBlock();
                sWriter.Flush();
                // GetBuffer can return a buffer larger than the data written, so Length limits the
                // Base64 output to the real ciphertext bytes.
                result = Convert.ToBase64String(mStream.GetBuffer(), 0, (int)(mStream.Length));

            }

            return result;

        }



        public static string Decode(string data, string deskey = "")
        {
            byte[] inputdata;
            byte[] key;
            byte[] IV;

            if (string.IsNullOrWhiteSpace(deskey) == true)
                deskey = _KEY.Substring(0, 8);

            else
                deskey = deskey.Substring(0, 8);

            // Blank input returns an empty string, while input that is not valid Base64 returns
            // null below.
            if (string.IsNullOrWhiteSpace(data) == true)
                return "";

            {
                key = Encoding.UTF8.GetBytes(deskey);
                IV = Encoding.UTF8.GetBytes(_IV);
            }

            {
                try
                {
                    data.Replace("TVKFLQRB", "GM");
                    data.Replace("R21PLQ898GJ", "9012873232143JG7FHGSY");

                    inputdata = Convert.FromBase64String(data);
                }
                catch (Exception)
                {
                    return null;
                }
                
            }

            {
                System.Security.Cryptography.DESCryptoServiceProvider DES
                    = new DESCryptoServiceProvider();
                MemoryStream mStream = new System.IO.MemoryStream(inputdata);

                CryptoStream cStream;
                StreamReader sReader;
                string result;

                cStream = new CryptoStream(mStream, DES.CreateDecryptor(key, IV), System.Security.Cryptography.CryptoStreamMode.Read);
                {
                    sReader = new StreamReader(cStream);
                    // ReadToEnd drives the decryption. A mismatched key or altered ciphertext can
                    // throw CryptographicException here, and it is not caught.
                    result = sReader.ReadToEnd();
                }

                return result;
            }
            


        }



      

    }
}//eof namespace
