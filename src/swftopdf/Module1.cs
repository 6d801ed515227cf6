/*
 * Holds the program's shared settings and running state as public static fields, set when the type
 * is first used: TempFolder by its initializer and the rest by the static constructor. Small
 * helpers pass image scaling on to ImageClass.MakeThumbnail with the "HW" mode and turn an
 * exception into text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Microsoft.VisualBasic.CompilerServices;
using SkinSharp;
using swftopdf.Lh;
using swftopdf.Lh.Image;
using swftopdf.Lh.Config;
using SecurityTransport;

namespace swftopdf
{
	[StandardModule]
	internal sealed class Module1
	{
		public static string MVersion;
		public static Xml_Config MConfig;
		public static string MUpdateId;
		public static string MApplicationToke;
		public static int MIsRegister;
		public static int MAllowCount;
		public static SkinH_Net MSkins;
		public static Size MPageSize;
		public static string MFileOuputDir;
		public static bool MIsGengerationEdit;
		public static string MGenerationCutomFileName;
		public static bool MGenerationCutomFileNameCheck;
		public static bool MGenerationRandomFileName;
		public static List<ImageInfo> MImageList;
		public static string MError;
		public static Client MClient;
		public static string MRsaPublic;
		/// <summary>The folder for files made while editing pages; it ends with a separator.</summary>
		public static string TempFolder = Path.GetTempPath();
		/// <summary>
		/// These values are only defaults: the fields are public and writable, so any code may
		/// replace them later, and nothing locks them against concurrent access.
		/// </summary>
		static Module1()
		{
			Module1.MVersion = "VERSION_PLACEHOLDER";
			Module1.MConfig = new Xml_Config("");
			Module1.MUpdateId = "UPDATE_ID_PLACEHOLDER";
			Module1.MApplicationToke = "APPLICATION_TOKEN_PLACEHOLDER";
			Module1.MIsRegister = 0;
			Module1.MAllowCount = 50;
			Module1.MSkins = new SkinH_Net();
			// The default page is 827 wide by 1169 high, so pages start taller than wide.
			Module1.MPageSize = new Size(827, 1169);
			Module1.MFileOuputDir = "";
			Module1.MIsGengerationEdit = false;
			Module1.MGenerationCutomFileName = "";
			Module1.MGenerationCutomFileNameCheck = false;
			Module1.MGenerationRandomFileName = false;
			Module1.MImageList = new List<ImageInfo>();
			Module1.MError = "";
			// MClient starts null, so code reading it before it is assigned must check for null.
			Module1.MClient = null;
			Module1.MRsaPublic = "RSA_PUBLIC_KEY_PLACEHOLDER";
		}

		/// <summary>Writes the picture at source to target as a JPEG page of width x height.</summary>
		public static void ConvertImage(string source, string target, int width, int height)
		{
			// Both helpers use the same "HW" mode, so file conversion and in-memory resizing
			// follow one scaling rule; here the result is written to target instead of being
			// returned.
			ImageClass.MakeThumbnail(source, target, width, height, "HW");
		}

		/// <summary>The bitmap scaled to width x height.</summary>
		public static Image Resize(Bitmap bitmap, int width, int height)
		{
			return ImageClass.MakeThumbnail(bitmap, width, height, "HW");
		}

		public static string GetExceptionDetailInfo(Exception ex)
		{
			// ToString gives the type, message, stack trace and any inner exceptions, not only
			// Message; a null ex throws NullReferenceException.
			return ex.ToString();
		}
	}
}
