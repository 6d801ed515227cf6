namespace swftopdf
{
	public partial class ImageEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every helper casts its object arguments, so a value of the wrong type throws
		/// InvalidCastException.
		/// </summary>
		internal static object MakeThumbnail(object a, int width, int height, object b) => swftopdf.Lh.Image.ImageClass.MakeThumbnail((System.Drawing.Bitmap)a, width, height, (string)b);
		internal static object GetVerticalScroll(object a) => ((System.Windows.Forms.ScrollableControl)a).VerticalScroll;
		internal static int GetScrollValue(object a) => ((System.Windows.Forms.ScrollProperties)a).Value;
		internal static void RemoveControl(object a, object b) => ((System.Windows.Forms.Control.ControlCollection)a).Remove((System.Windows.Forms.Control)b);
		internal static void SetScrollValue(object a, int b) => ((System.Windows.Forms.ScrollProperties)a).Value = b;
		internal static System.Windows.Forms.MouseButtons GetMouseButton(object a) => ((System.Windows.Forms.MouseEventArgs)a).Button;
		internal static bool IsChecked(object a) => ((System.Windows.Forms.CheckBox)a).Checked;
		internal static int AddToolStripItem(object a, object b) => ((System.Windows.Forms.ToolStripItemCollection)a).Add((System.Windows.Forms.ToolStripItem)b);
		internal static object GetToolStripItemText(object a) => ((System.Windows.Forms.ToolStripItem)a).Text;
		internal static object GetFolderPath(global::System.Environment.SpecialFolder a) => global::System.Environment.GetFolderPath(a);
		/// <summary>
		/// Process.Start can return null when no new process is started, so the result needs a
		/// check before WaitForProcessExit.
		/// </summary>
		internal static object StartProcess(object a, object b) => global::System.Diagnostics.Process.Start((string)a, (string)b);
		/// <summary>
		/// WaitForExit has no timeout, so it blocks the calling thread, the UI thread when called
		/// from a handler, until the process ends.
		/// </summary>
		internal static void WaitForProcessExit(object a) => ((global::System.Diagnostics.Process)a).WaitForExit();
		internal static bool FileExists(object a) => System.IO.File.Exists((string)a);
		/// <summary>
		/// RotateFlip changes the image in place and returns no new image.
		/// </summary>
		internal static void RotateFlipImage(object a, System.Drawing.RotateFlipType b) => ((System.Drawing.Image)a).RotateFlip(b);
		/// <summary>
		/// File.Create overwrites an existing file and returns an open stream that the caller must
		/// close, for example with CloseStream.
		/// </summary>
		internal static object CreateFile(object a) => System.IO.File.Create((string)a);
		internal static object GetJpegFormat() => System.Drawing.Imaging.ImageFormat.Jpeg;
		internal static void SaveImageToStream(object a, object b, object c) => ((System.Drawing.Image)a).Save((System.IO.Stream)b, (System.Drawing.Imaging.ImageFormat)c);
		internal static void CloseStream(object a) => ((System.IO.Stream)a).Close();
		internal static object MakeGrayImage(object a, int type) => global::swftopdf.Lh.Image.ImageClass.Grayscale((System.Drawing.Bitmap)a);
		internal static int GetControlWidth(object a) => ((System.Windows.Forms.Control)a).Width;
		internal static int GetControlHeight(object a) => ((System.Windows.Forms.Control)a).Height;
		internal static void DisposeImage(object a) => ((System.Drawing.Image)a).Dispose();
		internal static object MakeEmbossmentImage(object a) => global::swftopdf.Lh.Image.ImageClass.Emboss((System.Drawing.Bitmap)a);
		internal static object MakeSoftenImage(object a) => global::swftopdf.Lh.Image.ImageClass.Soften((System.Drawing.Bitmap)a);
		internal static object MakeSharpenImage(object a) => global::swftopdf.Lh.Image.ImageClass.Sharpen((System.Drawing.Bitmap)a);
		internal static object MakeNegativeImage(object a) => global::swftopdf.Lh.Image.ImageClass.Negative((System.Drawing.Bitmap)a);
		internal static object MakeImageWatermark(object a, object b) => global::swftopdf.Lh.Image.ImageClass.ImageWatermark((System.Drawing.Image)a, (System.Drawing.Image)b);
		/// <summary>
		/// InputBox returns an empty string on Cancel, which IsNullOrWhiteSpace treats the same as
		/// blank input.
		/// </summary>
		internal static object ShowInputBox(object a, object b, object c, int d, int e) => global::Microsoft.VisualBasic.Interaction.InputBox((string)a, (string)b, (string)c, d, e);
		internal static bool IsNullOrWhiteSpace(object a) => string.IsNullOrWhiteSpace((string)a);
		internal static System.Drawing.Color GetRedColor() => System.Drawing.Color.Red;
		/// <summary>
		/// GetChildIndex throws ArgumentException if the control is not in the collection.
		/// </summary>
		internal static int GetChildIndex(object a, object b) => ((System.Windows.Forms.Control.ControlCollection)a).GetChildIndex((System.Windows.Forms.Control)b);
		internal static void SetDefaultExt(object a, object b) => ((System.Windows.Forms.FileDialog)a).DefaultExt = (string)b;
		internal static void SetFileName(object a, object b) => ((System.Windows.Forms.FileDialog)a).FileName = (string)b;
		/// <summary>
		/// Copy does not overwrite, so an existing target throws IOException.
		/// </summary>
		internal static void CopyFile(object a, object b) => System.IO.File.Copy((string)a, (string)b);
		/// <summary>
		/// An index outside the collection throws ArgumentOutOfRangeException.
		/// </summary>
		internal static object GetControlAt(object a, int b) => ((System.Windows.Forms.Control.ControlCollection)a)[b];
		internal static void SetShowNewFolderButton(object a, bool b) => ((System.Windows.Forms.FolderBrowserDialog)a).ShowNewFolderButton = b;
		internal static object GetSelectedPath(object a) => ((System.Windows.Forms.FolderBrowserDialog)a).SelectedPath;
		internal static void SaveImageToFile(object a, object b, object c) => ((System.Drawing.Image)a).Save((string)b, (System.Drawing.Imaging.ImageFormat)c);
		internal static void ClearImageList(object a) => ((global::System.Collections.Generic.List<ImageInfo>)a).Clear();
	}
}
