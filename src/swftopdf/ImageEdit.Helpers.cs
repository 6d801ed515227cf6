using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace swftopdf
{
	public partial class ImageEdit : global::System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Each accessor casts its argument to ImageEdit. An argument of another type throws
		/// InvalidCastException, and a null argument throws NullReferenceException when the member
		/// is read.
		/// </summary>
		internal static object GetPageMoveMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).页面移动ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetImageExportMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).图片导出ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetRestoreOriginalMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).恢复原图ToolStripMenuItem;
			return returnValue;
		}
		
		/// <summary>
		/// AddRange needs a real ToolStripItem array. The items are added in array order.
		/// </summary>
		internal static void AddToolStripItems(object a, object b)
		{
			((ToolStripItemCollection)a).AddRange((ToolStripItem[])b);
		}
		
		/// <summary>
		/// A null b still passes the string cast, because a reference cast of null succeeds.
		/// </summary>
		internal static void SetToolStripItemName(object a, object b)
		{
			((ToolStripItem)a).Name = (string)b;
		}
		
		internal static void SetToolStripItemSize(object a, System.Drawing.Size b)
		{
			((ToolStripItem)a).Size = b;
		}
		
		internal static void SetToolStripItemText(object a, object b)
		{
			((ToolStripItem)a).Text = (string)b;
		}
		
		internal static object GetDropDownItems(object a)
		{
			var returnValue = ((ToolStripDropDownItem)a).DropDownItems;
			return returnValue;
		}
		
		internal static object GetFlipHorizontalMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).左右翻转ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetFlipVerticalMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).上下翻转ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetGrayscaleMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).黑白图片ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetEmbossMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).图片浮雕ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetFogMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).图片雾化ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetSoftenMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).图片柔化ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetSharpenMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).图片锐化ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetInvertMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).图片反色ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetImageWatermarkMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).图片水印ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetTextWatermarkMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).文字水印ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetMoveFirstMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).移动首页ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetMoveUpMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).向上移动ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetMoveDownMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).向下移动ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetMoveLastMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).移动尾页ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetCustomPositionMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).自定位置ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetErrorButton(object a)
		{
			var returnValue = ((ImageEdit)a).Button_Error;
			return returnValue;
		}
		
		internal static object GetProgressBar1(object a)
		{
			var returnValue = ((ImageEdit)a).ProgressBar1;
			return returnValue;
		}
		
		internal static object GetButton9(object a)
		{
			var returnValue = ((ImageEdit)a).Button9;
			return returnValue;
		}
		
		internal static object GetButton8(object a)
		{
			var returnValue = ((ImageEdit)a).Button8;
			return returnValue;
		}
		
		internal static object GetButton7(object a)
		{
			var returnValue = ((ImageEdit)a).Button7;
			return returnValue;
		}
		
		internal static object GetButton6(object a)
		{
			var returnValue = ((ImageEdit)a).Button6;
			return returnValue;
		}
		
		internal static object GetLabel3(object a)
		{
			var returnValue = ((ImageEdit)a).Label3;
			return returnValue;
		}
		
		internal static object GetLabel2(object a)
		{
			var returnValue = ((ImageEdit)a).Label2;
			return returnValue;
		}
		
		internal static object GetButton5(object a)
		{
			var returnValue = ((ImageEdit)a).Button5;
			return returnValue;
		}
		
		internal static object GetButton4(object a)
		{
			var returnValue = ((ImageEdit)a).Button4;
			return returnValue;
		}
		
		internal static object GetToolTip1(object a)
		{
			var returnValue = ((ImageEdit)a).ToolTip1;
			return returnValue;
		}
		
		/// <summary>
		/// A later call for the same control replaces its tip text rather than adding a second tip.
		/// </summary>
		internal static void SetControlToolTip(object a, object b, object c)
		{
			((ToolTip)a).SetToolTip((Control)b, (string)c);
		}
		
		internal static object GetExportOriginalMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).导出原始ToolStripMenuItem;
			return returnValue;
		}
		
		internal static object GetExportCurrentMenuItem(object a)
		{
			var returnValue = ((ImageEdit)a).导出当前ToolStripMenuItem;
			return returnValue;
		}
		
		internal static void SetAutoScaleDimensions(object a, System.Drawing.SizeF b)
		{
			((ContainerControl)a).AutoScaleDimensions = b;
		}
		
		internal static void SetAutoScaleMode(object a, System.Windows.Forms.AutoScaleMode b)
		{
			((ContainerControl)a).AutoScaleMode = b;
		}
		
		internal static void SetClientSize(object a, System.Drawing.Size b)
		{
			((Form)a).ClientSize = b;
		}
		
		internal static void SetFormBorderStyle(object a, System.Windows.Forms.FormBorderStyle b)
		{
			((Form)a).FormBorderStyle = b;
		}
		
		internal static void SetMaximizeBox(object a, bool b)
		{
			((Form)a).MaximizeBox = b;
		}
		
		internal static void SetMinimizeBox(object a, bool b)
		{
			((Form)a).MinimizeBox = b;
		}
		
		internal static void SetControlName(object a, object b)
		{
			((Control)a).Name = (string)b;
		}
		
		internal static void SetShowIcon(object a, bool b)
		{
			((Form)a).ShowIcon = b;
		}
		
		internal static void SetShowInTaskbar(object a, bool b)
		{
			((Form)a).ShowInTaskbar = b;
		}
		
		internal static void SetStartPosition(object a, System.Windows.Forms.FormStartPosition b)
		{
			((Form)a).StartPosition = b;
		}
		
		internal static void SetFormText(object a, object b)
		{
			((Form)a).Text = (string)b;
		}
		
		/// <summary>
		/// Both resume helpers make the same call. Passing true runs the layout deferred since
		/// SuspendLayout, and false only lifts the suspension.
		/// </summary>
		internal static void ResumeChildLayout(object a, bool b)
		{
			((Control)a).ResumeLayout(b);
		}
		
		/// <summary>
		/// This must follow BeginInit on the same component.
		/// </summary>
		internal static void EndComponentInit(object a)
		{
			((ISupportInitialize)a).EndInit();
		}
		
		internal static void ResumeOwnLayout(object a, bool b)
		{
			((Control)a).ResumeLayout(b);
		}
		
		/// <summary>
		/// Removing a handler that was never added does nothing. Remove-then-add therefore keeps a
		/// control from firing the same handler twice.
		/// </summary>
		internal static void RemoveControlAddedHandler(object a, object b)
		{
			((Control)a).ControlAdded -= (ControlEventHandler)b;
		}
		
		internal static void RemoveControlRemovedHandler(object a, object b)
		{
			((Control)a).ControlRemoved -= (ControlEventHandler)b;
		}
		
		internal static void AddControlAddedHandler(object a, object b)
		{
			((Control)a).ControlAdded += (ControlEventHandler)b;
		}
		
		internal static void AddControlRemovedHandler(object a, object b)
		{
			((Control)a).ControlRemoved += (ControlEventHandler)b;
		}
		
		internal static void RemoveControlClickHandler(object a, object b)
		{
			((Control)a).Click -= (EventHandler)b;
		}
		
		internal static void AddControlClickHandler(object a, object b)
		{
			((Control)a).Click += (EventHandler)b;
		}
		
		internal static void RemoveToolStripItemClickHandler(object a, object b)
		{
			((ToolStripItem)a).Click -= (EventHandler)b;
		}
		
		internal static void AddToolStripItemClickHandler(object a, object b)
		{
			((ToolStripItem)a).Click += (EventHandler)b;
		}
		
		/// <summary>
		/// Index 0 puts the control at the front of its parent's z-order, which also changes the
		/// docking order.
		/// </summary>
		internal static void SetControlChildIndex(object a, object b, int c)
		{
			((Control.ControlCollection)a).SetChildIndex((Control)b, c);
		}
		
		/// <summary>
		/// Clear detaches the controls but does not dispose them. Their handles live on until
		/// something disposes them.
		/// </summary>
		internal static void ClearControls(object a)
		{
			((Control.ControlCollection)a).Clear();
		}
		
		internal static void SetControlVisible(object a, bool b)
		{
			((Control)a).Visible = b;
		}
		
		/// <summary>
		/// string.Concat treats a null part as empty, so ("a", null, "b", "c") gives "abc".
		/// </summary>
		internal static object ConcatFour(object a, object b, object c, object d)
		{
			return string.Concat((string)a, (string)b, (string)c, (string)d);
		}
		
		internal static int GetArrangedElementCount(object a)
		{
			var returnValue = ((System.Windows.Forms.Layout.ArrangedElementCollection)a).Count;
			return returnValue;
		}
		
		internal static object ConcatTwo(object a, object b)
		{
			return string.Concat((string)a, (string)b);
		}
		
		internal static void SetControlEnabled(object a, bool b)
		{
			((Control)a).Enabled = b;
		}
		
		internal static void ShowControl(object a)
		{
			((Control)a).Show();
		}
		
		internal static int GetImageInfoCount(object a)
		{
			var returnValue = ((System.Collections.Generic.List<ImageInfo>)a).Count;
			return returnValue;
		}
		
		/// <summary>
		/// Lowering Maximum below the current Value pulls Value down to Maximum. A negative Maximum
		/// throws.
		/// </summary>
		internal static void SetProgressMaximum(object a, int b)
		{
			((ProgressBar)a).Maximum = b;
		}
		
		/// <summary>
		/// A value outside Minimum..Maximum throws ArgumentOutOfRangeException, so raise Maximum
		/// first. With Maximum 10, setting 11 throws.
		/// </summary>
		internal static void SetProgressValue(object a, int b)
		{
			((ProgressBar)a).Value = b;
		}
		
		/// <summary>
		/// DoEvents runs queued messages, clicks included, before returning. Handlers on this form
		/// can therefore re-enter while a long loop is running.
		/// </summary>
		internal static void ProcessPendingEvents()
		{
			Application.DoEvents();
		}
		
		/// <summary>
		/// This is null when the menu was shown without a source control.
		/// </summary>
		internal static object GetSourceControl(object a)
		{
			var returnValue = ((ContextMenuStrip)a).SourceControl;
			return returnValue;
		}
		
		internal static void SetToolStripItemTag(object a, object b)
		{
			((ToolStripItem)a).Tag = b;
		}
		
		internal static void ClearPanelList(object a)
		{
			((System.Collections.Generic.List<Panel>)a).Clear();
		}
		
		internal static object GetControlsEnumerator(object a)
		{
			// Call MoveEnumeratorNext before each read of Current. Reading Current before the
			// first MoveNext, or after MoveNext returned false, is not valid.
			var returnValue = ((Control.ControlCollection)a).GetEnumerator();
			return returnValue;
		}
		
		internal static object GetEnumeratorCurrent(object a)
		{
			var returnValue = ((System.Collections.IEnumerator)a).Current;
			return returnValue;
		}
		
		internal static object GetErrorImage()
		{
			return global::swftopdf.My.Resources.Resources._Error;
		}
		
		internal static bool MoveEnumeratorNext(object a)
		{
			var returnValue = ((System.Collections.IEnumerator)a).MoveNext();
			return returnValue;
		}
		
		internal static object ConcatThree(object a, object b, object c)
		{
			return string.Concat((string)a, (string)b, (string)c);
		}
		
		internal static int GetPanelCount(object a)
		{
			var returnValue = ((System.Collections.Generic.List<Panel>)a).Count;
			return returnValue;
		}
		
		internal static void ScrollIntoView(object a, object b)
		{
			((ScrollableControl)a).ScrollControlIntoView((Control)b);
		}
		
		/// <summary>
		/// For a form shown with ShowDialog, Close only hides it and does not dispose it.
		/// </summary>
		internal static void CloseForm(object a)
		{
			((Form)a).Close();
		}
		
		internal static void SetControlTag(object a, object b)
		{
			((Control)a).Tag = b;
		}
		
		internal static object GetHandCursor()
		{
			// Cursors.Hand is a shared instance, so it must not be disposed after use.
			var returnValue = Cursors.Hand;
			return returnValue;
		}
		
		internal static void SetControlCursor(object a, object b)
		{
			((Control)a).Cursor = (System.Windows.Forms.Cursor)b;
		}
		
		internal static void AddMouseDownHandler(object a, object b)
		{
			((Control)a).MouseDown += (MouseEventHandler)b;
		}
		
		internal static void SetCheckBoxAppearance(object a, System.Windows.Forms.Appearance b)
		{
			((CheckBox)a).Appearance = b;
		}
		
		internal static void SetButtonAutoSize(object a, bool b)
		{
			((ButtonBase)a).AutoSize = b;
		}
		
		internal static void BringControlToFront(object a)
		{
			((Control)a).BringToFront();
		}
		
		internal static void SetLabelAutoSize(object a, bool b)
		{
			((Label)a).AutoSize = b;
		}
		
		internal static object GetControlParent(object a)
		{
			var returnValue = ((Control)a).Parent;
			return returnValue;
		}
		
		internal static object FindControls(object a, object b, bool c)
		{
			// Find returns an empty array when nothing matches, and a true c also searches nested
			// children. A null or empty key throws ArgumentNullException.
			var returnValue = ((Control.ControlCollection)a).Find((string)b, c);
			return returnValue;
		}
		
		internal static object GetControlTag(object a)
		{
			var returnValue = ((Control)a).Tag;
			return returnValue;
		}
		
		internal static int CompareStrings(object a, object b, bool c)
		{
			// The result is -1, 0 or 1. A true c compares as text ignoring case, and a null string
			// compares equal to an empty one.
			var returnValue = Operators.CompareString((string)a, (string)b, c);
			return returnValue;
		}
		
		internal static System.Windows.Forms.DialogResult ShowFormDialog(object a)
		{
			// ShowDialog blocks until the form closes and leaves the form undisposed, so the
			// caller owns its Dispose.
			var returnValue = ((Form)a).ShowDialog();
			return returnValue;
		}
		
		internal static bool IsNothing(object a)
		{
			return Information.IsNothing(a);
		}
		
		internal static void SetProjectError(object a)
		{
			// This sets the VB Err object from the exception. Pair it with ClearProjectError
			// before leaving the handler, or Err keeps the old error.
			ProjectData.SetProjectError((global::System.Exception)a);
		}
		
		internal static object GetExceptionMessage(object a)
		{
			var returnValue = ((global::System.Exception)a).Message;
			return returnValue;
		}
		
		internal static MsgBoxResult ShowMessageBox(object a, MsgBoxStyle b, object c)
		{
			// The arguments are prompt, buttons/icon style, then title.
			return Interaction.MsgBox(a, b, c);
		}
		
		internal static void ClearProjectError()
		{
			ProjectData.ClearProjectError();
		}
		
		internal static void SetFileDialogFilter(object a, object b)
		{
			((FileDialog)a).Filter = (string)b;
		}
		
		internal static System.Windows.Forms.DialogResult ShowCommonDialog(object a)
		{
			var returnValue = ((CommonDialog)a).ShowDialog();
			return returnValue;
		}
		
		internal static object GetTempPath()
		{
			// The returned path ends with a directory separator, so a file name can be appended
			// directly.
			return Path.GetTempPath();
		}
		
		internal static DateTime GetNow()
		{
			// This is local time, not UTC.
			return DateAndTime.Now;
		}
		
		internal static bool DirectoryExists(object a)
		{
			return Directory.Exists((string)a);
		}
		
		internal static object CreateDirectory(object a)
		{
			// If the directory already exists, nothing is created and its DirectoryInfo is still
			// returned.
			return Directory.CreateDirectory((string)a);
		}
		
		internal static object GetDialogFileName(object a)
		{
			// FileName is empty until the user has picked a file.
			return ((FileDialog)a).FileName;
		}
		
		internal static void MakeThumbnail(object a, object b, int width, int height, object c)
		{
			global::swftopdf.Lh.Image.ImageClass.MakeThumbnail((string)a, (string)b, width, height, (string)c);
		}
		
		internal static object LoadImageFromFile(object a)
		{
			// FromFile keeps the file locked until the image is disposed. A file that is not a
			// valid image throws OutOfMemoryException.
			var returnValue = System.Drawing.Image.FromFile((string)a);
			return returnValue;
		}
		
	}
}
