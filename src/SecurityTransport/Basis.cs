/*
 * Packs a DataInfo into a signed, encrypted text and unpacks it again. Encrypt signs the object's
 * public fields (all but the signature field) with an RSA private key, stores that signature in
 * B_RsaSign, then serializes with protobuf, Rijndael-encrypts with the static key, and swaps
 * characters via JsUrlEncode. Decrypt undoes those steps in reverse order. RsaVerifydata rebuilds
 * the same signed text from the received object and checks it against a public key. GetRsaKey
 * supplies matching key pairs, and GetMd5 is a standalone hex digest helper.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using ProtoBuf;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;
using static SecurityTransport.Module1;

namespace SecurityTransport
{
    partial class Basis
    {
		/// <summary>
		/// _8DES_KEY
		/// </summary>
		private static string _8DES_KEY;
		/// <summary>
		/// The key text becomes key bytes through Encoding.Default, so it must encode to 16, 24 or
		/// 32 bytes for Rijndael; otherwise encryption and decryption fail inside their catch
		/// blocks and return "".
		/// </summary>
		static Basis()
		{
			Basis._8DES_KEY = "YOUR_16_BYTE_KEY";
		}

		public Basis()
		{
		}
		/// <summary>
		/// 数据加密函数
		/// </summary>
		/// <param name="Content">数据</param>
		/// <param name="RsaPrivate">私钥</param>
		/// <returns></returns>
		public static string Encrypt(DataInfo Content, string RsaPrivate)
		{
			// Returns "" when encryption fails, because RijndaelEncrypt swallows its errors.
			var result = "";
			// SortedList orders the values by field name, which makes the signed text independent
			// of reflection order. For example, fields Name="a" and Age=5 become keys Age, Name,
			// and the text "5a".
			var values = new SortedList<string, string>();
			var plain = "";
			var fields = Content.GetType().GetFields();
			for (var index = 0; index < fields.Length; index = checked(index + 1))
			{
				FieldInfo field = fields[index];
				// The signature field is skipped by a case-insensitive name match, since it is
				// filled in only after signing. RsaVerifydata must build its text with exactly
				// these rules or verification fails.
				var isSign = string.Compare(field.Name.ToLower(), "b_rsasign".ToLower(), false) == 0;
				var isDate = field.FieldType == typeof(DateTime);
				if (!isSign)
				{
					if (isDate)
					{
						// DateTime values are written as 17 digits down to milliseconds, so the
						// signed text does not depend on culture.
						values.Add(field.Name, Conversions.ToDate(field.GetValue(Content)).ToString("yyyyMMddHHmmssfff"));
					}
					else
					{
						// A field holding null throws NullReferenceException here. Values are
						// joined with no separator, so only their order and text are signed.
						values.Add(field.Name, field.GetValue(Content).ToString());
					}
				}
			}
			//plain 是原始数据  再加密
			IEnumerator<KeyValuePair<string, string>> enumerator = null;
			try
			{
				enumerator = values.GetEnumerator();
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, string> item = enumerator.Current;
					plain += item.Value;
				}
			}
			finally
			{
				if (enumerator != null)
				{
					((IDisposable)enumerator).Dispose();
				}
			}

			// The signature is stored on the caller's object before serializing, so it travels
			// inside the payload; the caller's Content is changed.
			Content.B_RsaSign = Sign(plain, RsaPrivate);
			plain = Serialize(Content);
			// The order is protobuf, then base64, then Rijndael, then base64, then character
			// swaps. Decrypt reverses it exactly.
			result = JsUrlEncode(RijndaelEncrypt(plain));
			return result;
		}


		/// <summary>
		/// 数据解密函数
		/// </summary>
		/// <param name="Content">数据</param> 
		/// <returns></returns>
		public static DataInfo Decrypt(string Content)
		{
			DataInfo result = null;
			DataInfo info;
			// Null, empty or whitespace-only input returns null without any decryption.
			bool isEmpty = string.IsNullOrWhiteSpace(Content);
			if (!isEmpty)
			{
				Content = RijndaelDecrypt(JsUrlDecode(Content));
				// RijndaelDecrypt answers "" for text that does not decrypt: that is no data, as for an empty message.
				if (Content.Length == 0)
				{
					return result;
				}
				// Text that decrypts but is not valid base64 throws FormatException from
				// Deserialize, which is not caught here.
				info = Deserialize(Content);
				result = info;
			}
			return result;
		}

		/// <summary>
		/// 取得Rsa签名
		/// </summary>
		/// <param name="data"></param>
		/// <param name="privateKey"></param>
		/// <returns></returns>
		private static string Sign(object data, object privateKey)
		{
			var signature = "";
			var rsa = new RSACryptoServiceProvider();
			// The key must be the XML produced by GetRsaKey's first element, since signing needs
			// the private parameters.
			rsa.FromXmlString((string)privateKey);
			var byteData = (byte[])Encoding.UTF8.GetBytes((string)data);
			// Hashes the UTF-8 bytes with MD5 and signs them with PKCS#1 v1.5 padding; the result
			// is stored as base64.
			var byteEncrypt = (byte[])rsa.SignData(byteData, new MD5CryptoServiceProvider());
			signature = Convert.ToBase64String(byteEncrypt);
			return signature;
		}

		/// <summary>
		/// 校验数据的Rsa签名
		/// </summary>
		/// <param name="content">数据</param>
		/// <param name="RsaPublic">公钥</param>
		/// <returns></returns>
		public static bool RsaVerifydata(DataInfo content, string RsaPublic)
		{
			bool result;
			var values = new SortedList<string, string>();
			var fields = content.GetType().GetFields();
			for (var index = 0; index < fields.Length; index = checked(index + 1))
			{
				FieldInfo field = fields[index];
				// Must mirror Encrypt's field rules so both sides build the same text; the
				// signature field itself stays out of the signed text.
				var isSign = string.Compare(field.Name.ToLower(), "b_rsasign".ToLower(), false) == 0;
				var isDate = field.FieldType == typeof(DateTime);
				if (!isSign)
				{
					if (isDate)
					{
						values.Add(field.Name, Conversions.ToDate(field.GetValue(content)).ToString("yyyyMMddHHmmssfff"));
					}
					else
					{
						values.Add(field.Name, field.GetValue(content).ToString());
					}
				}
			}
			var plain = "";
			IEnumerator<KeyValuePair<string, string>> enumerator = null;
			try
			{
				enumerator = values.GetEnumerator();
				while (enumerator.MoveNext())
				{
					plain += enumerator.Current.Value;
				}
			}
			finally
			{
				if (enumerator != null)
				{
					((IDisposable)enumerator).Dispose();
				}
			}

			// Returns false when any field value was changed after signing or the key does not
			// match. A null or non-base64 B_RsaSign throws in Verify instead.
			result = Verify(plain, content.B_RsaSign, RsaPublic);
			return result;
		}

		/// <summary>
		/// 验证Rsa签名
		/// </summary>
		/// <param name="data">原始数据</param>
		/// <param name="signature">签名</param>
		/// <param name="publicKey">公钥</param>
		/// <returns></returns>
		private static bool Verify(object data, object signature, object publicKey)
		{
			bool result = false;
			var rsa = new RSACryptoServiceProvider();
			// Only public parameters are needed, so the second element from GetRsaKey is enough
			// here.
			rsa.FromXmlString((string)publicKey);
			var dataBytes = (byte[])Encoding.UTF8.GetBytes((string)data);
			var signBytes = (byte[])Convert.FromBase64String((string)signature);
			// An empty signature verifies false, as on .NET; Mono's RSA throws on it.
			result = signBytes.Length > 0 && rsa.VerifyData(dataBytes, new MD5CryptoServiceProvider(), signBytes);
			return result;
		}

		/// <summary>
		/// 生成Rsa公钥和私钥 jiami：加密长度
		/// </summary>
		public static string[] GetRsaKey(int jiami = 2048)
		{
			string[] result;
			// The key size is in bits, and the provider rejects sizes it does not support.
			var rsa = new RSACryptoServiceProvider(jiami);
			string[] keys = new string[2];
			// The private XML also holds the public parameters, so it can both sign and verify.
			keys[0] = rsa.ToXmlString(true); // 私钥
			keys[1] = rsa.ToXmlString(false); //公钥
			result = keys;
			return result;
		}


		/// <summary>
		/// js UrlEncode  转换成对应的
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		private static string JsUrlEncode(object text)
		{
			string result;
			// Three swaps are applied in sequence; JsUrlDecode applies the inverse swaps in the
			// opposite order so that a later swap cannot undo an earlier one.
			text = ((string)text).Replace((string)GetText(297756), (string)GetText(297762));
			text = ((string)text).Replace((string)GetText(152), (string)GetText(297736));
			text = ((string)text).Replace((string)GetText(104996), (string)GetText(297746));
			result = (string)text;
			return result;
		}

		/// <summary>
		/// js UrlDecode 转换成对应的
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		private static string JsUrlDecode(object text)
		{
			string result;
			// The inverse of JsUrlEncode, in reverse order: its last swap is undone first.
			text = ((string)text).Replace((string)GetText(297736), (string)GetText(152));
			text = ((string)text).Replace((string)GetText(297746), (string)GetText(104996));
			text = ((string)text).Replace((string)GetText(297762), (string)GetText(297756));
			result = (string)text;
			return result;
		}

		/// <summary>
		/// Rijndael 加密
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		private static string RijndaelEncrypt(object text)
		{
			string result;
			string cipher = "";
			// Both methods decode the same IV, which must be 16 bytes to match Rijndael's default
			// 128-bit block.
			byte[] iv = (byte[])Convert.FromBase64String((string)GetText(297772));
			Rijndael rijndael = Rijndael.Create();
			try
			{
				try
				{
					byte[] input = (byte[])Encoding.Default.GetBytes((string)text);
					MemoryStream memory = new MemoryStream();
					// Rijndael.Create defaults to CBC mode with PKCS7 padding. The decryptor must
					// use the same key bytes, IV and defaults.
					CryptoStream crypto = new CryptoStream((Stream)memory, (ICryptoTransform)rijndael.CreateEncryptor((byte[])Encoding.Default.GetBytes((string)Basis._8DES_KEY), iv), CryptoStreamMode.Write);
					crypto.Write(input, 0, input.Length);
					// FlushFinalBlock writes the last padded block; without it the ciphertext
					// would be cut short and could not be decrypted.
					crypto.FlushFinalBlock();
					cipher = (string)Convert.ToBase64String((byte[])memory.ToArray());
					memory.Close();
					memory.Dispose();
					crypto.Close();
					crypto.Dispose();
				}
				catch (IOException ex)
				{
					ProjectData.SetProjectError((Exception)ex);
					ProjectData.ClearProjectError();
				}
				catch (CryptographicException ex)
				{
					ProjectData.SetProjectError((Exception)ex);
					ProjectData.ClearProjectError();
				}
				catch (ArgumentException ex)
				{
					ProjectData.SetProjectError((Exception)ex);
					ProjectData.ClearProjectError();
				}
				catch (Exception ex)
				{
					// Every failure leaves cipher as "", so callers get an empty string rather
					// than an exception.
					ProjectData.SetProjectError((Exception)ex);
					ProjectData.ClearProjectError();
				}
			}
			finally
			{
				((SymmetricAlgorithm)rijndael).Clear();
			}
			result = cipher;
			return result;
		}

		/// <summary>
		/// Rijndael 解密
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		private static string RijndaelDecrypt(object text)
		{
			string result;
			string plain = "";
			byte[] iv = (byte[])Convert.FromBase64String((string)GetText(297772));
			Rijndael rijndael = Rijndael.Create();
			try
			{
				try
				{
					// Input that is not valid base64 throws FormatException, which the catch below
					// turns into a "" result.
					byte[] input = (byte[])Convert.FromBase64String((string)text);
					MemoryStream memory = new MemoryStream();
					CryptoStream crypto = new CryptoStream((Stream)memory, (ICryptoTransform)rijndael.CreateDecryptor((byte[])Encoding.Default.GetBytes((string)Basis._8DES_KEY), iv), CryptoStreamMode.Write);
					crypto.Write(input, 0, input.Length);
					crypto.FlushFinalBlock();
					// Wrong key, IV or padding raises CryptographicException at FlushFinalBlock
					// and leaves plain as "", which Decrypt treats as no data.
					plain = (string)Encoding.Default.GetString((byte[])memory.ToArray());
					memory.Close();
					memory.Dispose();
					crypto.Close();
					crypto.Dispose();
				}
				catch (IOException ex)
				{
					ProjectData.SetProjectError((Exception)ex);
					ProjectData.ClearProjectError();
				}
				catch (CryptographicException ex)
				{
					ProjectData.SetProjectError((Exception)ex);
					ProjectData.ClearProjectError();
				}
				catch (ArgumentException ex)
				{
					ProjectData.SetProjectError((Exception)ex);
					ProjectData.ClearProjectError();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError((Exception)ex);
					ProjectData.ClearProjectError();
				}
			}
			finally
			{
				((SymmetricAlgorithm)rijndael).Clear();
			}
			result = plain;
			return result;
		}

		/// <summary>
		/// 序列化   保存到数据库补丁
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		private static string Serialize(object info)
		{
			string result;
			byte[] bytes;
			// The stream is disposed in finally; bytes are copied out with ToArray first.
			MemoryStream stream = new MemoryStream();
			try
			{
				ProtoBuf.Serializer.Serialize<DataInfo>((Stream)stream, (DataInfo)info);
				bytes = (byte[])stream.ToArray();
			}
			finally
			{
				if (stream != null)
				{
					((IDisposable)stream).Dispose();
				}
			}
			result = (string)Convert.ToBase64String(bytes);
			return result;
		}

		/// <summary>
		/// 反序列化 保存到数据库补丁
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		private static DataInfo Deserialize(object text)
		{
			DataInfo result;
			DataInfo info = null;
			byte[] bytes = Convert.FromBase64String((string)text);
			MemoryStream stream = new MemoryStream();
			try
			{
				stream.Write(bytes, 0, bytes.Length);
				// The position must be reset after writing, or protobuf would read from the end
				// and find no data.
				stream.Position = 0L;
				info = ProtoBuf.Serializer.Deserialize<DataInfo>((Stream)stream);
			}
			finally
			{
				if (stream != null)
				{
					((IDisposable)stream).Dispose();
				}
			}
			result = info;
			return result;
		}


		/// <summary>
		/// 得到content的32位或16位MD5值，以小写形式返回
		/// </summary>
		/// <param name="content">原始内容</param>
		/// <param name="cortysize">位数：32 或 16</param>
		/// <returns>返回值</returns>
		public static string GetMd5(string content, int cortysize = 32)
		{
			string result;
			// ASCII encoding turns any non-ASCII character into '?', so different non-ASCII inputs
			// can give the same hash.
			byte[] bytes = (byte[])new ASCIIEncoding().GetBytes(content);
			byte[] hash = (byte[])new MD5CryptoServiceProvider().ComputeHash(bytes);
			string text = "";
			int index;
			//32位
			if (cortysize == 32)
			{
				// Each of the 16 hash bytes becomes two lowercase hex digits, giving 32
				// characters.
				for (index = 0; index <= 15; index = checked(index + 1))
				{
					// Hex gives uppercase text without a leading zero, so a byte of 0x0A becomes
					// "A", then "0A", then "0a".
					text += Microsoft.VisualBasic.Conversion.Hex(hash[index]).PadLeft(2, '0').ToLower();
				}
			}
			//16位
			else if (cortysize == 16)
			{
				// Bytes 4 to 11 are 8 bytes, or 16 hex digits: the middle of the 32-character
				// form, characters 8 to 23. Any size other than 32 or 16 returns "".
				for (index = 4; index <= 11; index = checked(index + 1))
				{
					text += Microsoft.VisualBasic.Conversion.Hex(hash[index]).PadLeft(2, '0').ToLower();
				}
			}
			else
			{
				text = "";
			}
			result = text;
			return result;
		}
    }
}
