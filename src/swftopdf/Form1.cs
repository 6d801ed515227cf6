/*
 * Takes a list of .swf paths, renders each one in an off-screen WebBrowser on a background STA
 * thread, saves each render as a JPEG in a temporary folder, and binds those JPEGs into one PDF
 * with iTextSharp. Pages whose capture fails first get an error image, and ErrorPageHandler
 * retries them once before the PDF is built. The worker thread reaches the controls only through
 * Invoke with the HandlerInfo_ delegate, and HandlerInfo picks its branch from a string tag.
 * Settings, page size, the image list, the allowance and the error log are shared through static
 * members of Module1, which Form1_Load and Intial fill before any run.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using swftopdf.Lh.Config;
using swftopdf.Lh.Image;
using SecurityTransport;

namespace swftopdf
{
	/// <summary>
	/// Main window. Each event-bearing control sits behind a property whose setter detaches the
	/// handler from the old control and attaches it to the new one, so the assignment in
	/// InitializeComponent is what wires each click or tick handler.
	/// </summary>
	[DesignerGenerated()]
	public class Form1 : Form
	{
		/// <summary>
		/// Worker started by the latest generate click and aborted by Button1_Click; it stays null
		/// until the first run.
		/// </summary>
		private Thread generateThread;
		/// <summary>
		/// Read by Timer1_Tick once per second; once it passes 600000 ms the application ends.
		/// </summary>
		private Stopwatch runStopwatch;
		private IContainer components;

		/// <summary>
		/// Signature used to marshal worker progress: e carries a count or a 1-based index, and
		/// HandlerType selects the branch in HandlerInfo.
		/// </summary>
		public delegate void HandlerInfo_(int e, string HandlerType);

		public Form1()
		{
			// Subscribed before InitializeComponent, but Load only fires when the form is shown,
			// so every control exists by the time Form1_Load runs.
			base.Load += new EventHandler(this.Form1_Load);
			this.InitializeComponent();
			this.runStopwatch = new Stopwatch();
		}

		/// <summary>
		/// Attaches the skin file named by the "Skin" setting (default "h-client", extension .she)
		/// from the startup folder, creates the shared Client, and decides the registration state.
		/// If neither check passes, MAllowCount keeps whatever value Module1 already held.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			Module1.MSkins.AttachEx(Application.StartupPath + "\\" + Module1.MConfig.Read("Skin", "h-client") + ".she", "");
			Module1.MClient = new Client(Module1.MApplicationToke, Module1.MVersion, this);
			// The || short-circuits, so the client's registration-code check runs only when
			// VerifyData returns false.
			if (global::Register.Basis.VerifyData() || Module1.MClient.RegisterCode_Verification(Module1.MRsaPublic))
			{
				Module1.MIsRegister = 1;
				Module1.MAllowCount = 50000;
			}
			else
			{
				Module1.MIsRegister = 0;
			}
			// This method only assigns 0 or 1, so case 2 is reached only if MIsRegister holds 2
			// from elsewhere.
			switch (Module1.MIsRegister)
			{
				case 0:
					this.Text = "SWf转IMG图片 未经授权免费版 v" + Module1.MVersion;
					break;

				case 1:
					this.Text = "SWf转IMG图片 v" + Module1.MVersion;
					break;

				case 2:
					this.Text = "SWf转IMG图片 高级版 v" + Module1.MVersion;
					break;
			}
			this.Intial();
			this.WriteUpdateInfo();
		}

		public void Intial()
		{
			try
			{
				// The defaults give a 780×1000 page; this one size is both the browser capture
				// size in pixels and the PDF page size in points.
				Module1.MPageSize.Width = Conversions.ToInteger(Module1.MConfig.Read("触摸板宽度", "780"));
				Module1.MPageSize.Height = Conversions.ToInteger(Module1.MConfig.Read("触摸板高度", "1000"));
				Module1.MFileOuputDir = Module1.MConfig.Read("OuputDir", Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
				// With a missing key, Conversions.ToBoolean("") throws and the empty catch skips
				// every remaining read, leaving those settings at their previous values.
				Module1.MIsGengerationEdit = Conversions.ToBoolean(Module1.MConfig.Read("GengerationEdit", ""));
				Module1.MGenerationCutomFileNameCheck = Conversions.ToBoolean(Module1.MConfig.Read("GengerationCutomFileNameCheck", ""));
				Module1.MGenerationCutomFileName = Module1.MConfig.Read("GengerationCutomFileName", "None");
				Module1.MGenerationRandomFileName = Conversions.ToBoolean(Module1.MConfig.Read("GengerationRandomFileName", ""));
			}
			catch (Exception)
			{
			}
			// Kept in its own try so a failing product-count call cannot undo the settings already
			// read above.
			try
			{
				Client client = new Client(Module1.MApplicationToke, Module1.MVersion, this);
				client.AddProductCount();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Copies the list paths into an array on the UI thread so the worker never reads the
		/// ListView directly; with an empty list nothing is disabled and no thread starts.
		/// </summary>
		private void Button4_Click(object sender, EventArgs e)
		{
			if (this.ListView1.Items.Count == 0)
			{
				return;
			}
			this.Button2.Enabled=(false);
			this.Button4.Enabled=(false);
			this.Button6.Enabled=(false);
			this.Button9.Enabled=(false);
			this.Button3.Enabled=(false);
			this.Button5.Enabled=(false);
			this.Label1.Text=("开始处理...");
			string[] fileName = new string[this.ListView1.Items.Count];
			this.ProgressBar1.Maximum=(this.ListView1.Items.Count);
			int last = this.ListView1.Items.Count - 1;
			for (int i = 0; i <= last; i++)
			{
				fileName[i] = this.ListView1.Items[i].Text;
			}
			// WebBrowser is an ActiveX control and needs a single-threaded apartment, so the
			// thread is set to STA before Start; as a background thread it does not keep the
			// process alive after the form closes.
			this.generateThread = new Thread(new ParameterizedThreadStart(obj => this.StartHandler((string[])obj)));
			this.generateThread.SetApartmentState(ApartmentState.STA);
			this.generateThread.IsBackground=(true);
			this.generateThread.Start(fileName);
		}

		/// <summary>
		/// Runs on the worker thread through three phases: capture every page, retry failed ones,
		/// then write the PDF. Every UI change goes through Invoke, and each run ends with
		/// "EndGenerationSwf", which re-enables the buttons.
		/// </summary>
		public void StartHandler(string[] files)
		{
			// Each run logs only its own page failures.
			Module1.MError = "";
			if (!Directory.Exists(Module1.MFileOuputDir))
			{
				Directory.CreateDirectory(Module1.MFileOuputDir);
			}
			// The default name is the current time as yyyyMMddHHmmss; a custom name replaces it
			// only when the check is on and the name is not blank, and the "None" default counts
			// as a name.
			string pdfFile = Module1.MFileOuputDir + "\\" + DateAndTime.Now.ToString("yyyyMMddHHmmss") + ".pdf";
			if (Module1.MGenerationCutomFileNameCheck && !string.IsNullOrWhiteSpace(Module1.MGenerationCutomFileName))
			{
				pdfFile = Module1.MFileOuputDir + "\\" + Module1.MGenerationCutomFileName + ".pdf";
			}
			// Temporary folder named by the current second; it is deleted only after the PDF is
			// closed.
			string tempDir = Path.GetTempPath() + DateAndTime.Now.ToString("yyyyMMddHHmmss");
			Directory.CreateDirectory(tempDir);
			Form1.HandlerInfo_ invoker = new Form1.HandlerInfo_(this.HandlerInfo);
			this.Invoke(invoker, new object[] { 0, "GenerationSwf" });
			// Cleared so the list holds only this run's pages.
			Module1.MImageList.Clear();
			int lastFile = files.Length - 1;
			for (int n = 0; n <= lastFile; n++)
			{
				try
				{
					// The browser lives on this STA thread, and the DoEvents loop pumps its
					// messages so navigation can finish without a UI-thread message loop.
					WebBrowser browser = new WebBrowser();
					browser.ScrollBarsEnabled=(false);
					browser.Navigate(files[n]);
					DateTime time = DateAndTime.Now;
					while (browser.ReadyState != WebBrowserReadyState.Complete)
					{
						Application.DoEvents();
						// DateDiff counts whole seconds, so a second Navigate is issued while the
						// elapsed time reads 30, and past 120 the loop gives up and captures
						// whatever has rendered.
						if (DateAndTime.DateDiff(DateInterval.Second, time, DateAndTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) == 30L)
						{
							browser.Navigate(files[n]);
						}
						if (DateAndTime.DateDiff(DateInterval.Second, time, DateAndTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) > 120L)
						{
							break;
						}
					}
					browser.Width=(Module1.MPageSize.Width);
					browser.Height=(Module1.MPageSize.Height);
					// Name is the timestamp plus the page index, so page 3 ends in "3.jpg" and
					// pages captured within the same second still get distinct names.
					string imagePath = Path.Combine(tempDir, DateAndTime.Now.ToString("yyyyMMddHHmmss") + n.ToString() + ".jpg");
					Bitmap bitmap = null;
					Bitmap thumbnail = null;
					bool isError = false;
					try
					{
						bitmap = new Bitmap(browser.Width, browser.Height);
						browser.DrawToBitmap(bitmap, new Rectangle(new Point(0, 0), new Size(browser.Width, browser.Height)));
						// The 150×130 thumbnail made in "HW" mode is only kept for previews; the
						// full-size bitmap is what is written to the JPEG and later to the PDF.
						thumbnail = (Bitmap)ImageClass.MakeThumbnail(bitmap, 150, 130, "HW");
						Stream stream = File.OpenWrite(imagePath);
						bitmap.Save(stream, ImageFormat.Jpeg);
						stream.Close();
					}
					catch (Exception)
					{
						// On any capture failure both references point to the error resource and
						// IsError flags the page for ErrorPageHandler; no JPEG is written for it
						// here.
						bitmap = My.Resources.Resources._Error;
						thumbnail = My.Resources.Resources._Error;
						isError = true;
					}
					bitmap.Dispose();
					browser.Dispose();
					// Source and Word fields start out identical; the PDF phase reads only
					// WordImagePath.
					ImageInfo info = new ImageInfo();
					info.PageIndex = n;
					info.SourceSwfFile = files[n];
					info.SourceImage = thumbnail;
					info.SourceImagePath = imagePath;
					info.WordImage = thumbnail;
					info.WordImagePath = imagePath;
					info.IsError = isError;
					Module1.MImageList.Add(info);
					// Sends n + 1 so the progress value and highlighted row are 1-based.
					this.Invoke(invoker, new object[] { n + 1, "ShowMsg" });
				}
				catch (Exception ex)
				{
					// A failure outside the capture block drops the page from MImageList entirely,
					// so it gets no retry and no PDF page; only this log line records it.
					Module1.MError = string.Concat(new string[] { Module1.MError, "页面加载失败:", files[n], " 错误:", ex.Message, "\r\n" });
				}
			}
			this.ErrorPageHandler(ref invoker);
			if (Module1.MIsGengerationEdit)
			{
				// Invoke blocks the worker until the modal edit dialog closes, so editing finishes
				// before sorting and writing.
				this.Invoke(invoker, new object[] { 0, "AddImage" });
			}
			this.Invoke(invoker, new object[] { 0, "EditFinish" });
			// With no captured pages the run ends without creating a PDF.
			if (Module1.MImageList.Count <= 0)
			{
				this.Invoke(invoker, new object[] { 0, "EndGenerationSwf" });
				return;
			}
			// Sorting uses ImageInfo's own comparison, which decides the final page order.
			Module1.MImageList.Sort();
			iTextSharp.text.Rectangle rectangle = new iTextSharp.text.Rectangle(Module1.MPageSize.Width, Module1.MPageSize.Height);
			// Zero margins let each image fill its page, whose size comes from MPageSize.
			iTextSharp.text.Document document = new iTextSharp.text.Document(rectangle, 0f, 0f, 0f, 0f);
			this.Invoke(invoker, new object[] { Module1.MImageList.Count, "GenerationPdf" });
			// FileMode.Create overwrites an existing file, which matters when a fixed custom name
			// is reused.
			iTextSharp.text.pdf.PdfWriter.GetInstance(document, new FileStream(pdfFile, FileMode.Create));
			document.Open();
			int lastImage = Module1.MImageList.Count - 1;
			for (int i = 0; i <= lastImage; i++)
			{
				// Entries whose JPEG does not exist are skipped, so they add no page.
				if (File.Exists(Module1.MImageList[i].WordImagePath))
				{
					iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(Module1.MImageList[i].WordImagePath);
					document.Add(image);
					this.Invoke(invoker, new object[] { i + 1, "ShowMsg" });
					// The test follows the Add, so with MAllowCount at 50000 the loop stops after
					// index 50001, having written 50002 pages.
					if (i > Module1.MAllowCount)
					{
						break;
					}
				}
			}
			try
			{
				try
				{
					// Page failures are written to a timestamped text file in the Log folder
					// beside the executable, and the folder is opened.
					if (!string.IsNullOrEmpty(Module1.MError))
					{
						string logDir = Application.StartupPath + "\\Log";
						if (!Directory.Exists(logDir))
						{
							Directory.CreateDirectory(logDir);
						}
						Microsoft.VisualBasic.FileIO.FileSystem.WriteAllText(logDir + "\\" + DateAndTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".txt", Module1.MError, false);
						Process.Start(logDir);
					}
				}
				catch (Exception)
				{
				}
				// Close completes the PDF; it precedes the prompt so the file is complete when it
				// is opened.
				document.Close();
				Directory.Delete(tempDir, true);
				if (Interaction.MsgBox("生成完成，是否打开文件？\r\n" + pdfFile, MsgBoxStyle.YesNo, "") == MsgBoxResult.Yes)
				{
					Interaction.Shell("explorer.exe \"" + pdfFile + "\"", AppWinStyle.MinimizedFocus, false, -1);
				}
			}
			catch (Exception ex)
			{
				// Failures from here on are appended to MError, but the log for this run has
				// already been written above.
				Module1.MError = Module1.MError + "生成PDF失败 错误:" + ex.Message + "\r\n";
			}
			this.Invoke(invoker, new object[] { 0, "EndGenerationSwf" });
		}

		/// <summary>
		/// Counts failed entries and returns at once if there are none; otherwise it reloads each
		/// failed page with the same 30 s re-navigate and 120 s limit as StartHandler. A successful
		/// retry overwrites the entry's thumbnails and writes its JPEG to SourceImagePath, the same
		/// path the PDF phase reads; a second failure saves the error resource as that JPEG, so the
		/// page shows the error image. IsError itself is left set.
		/// </summary>
		public void ErrorPageHandler(ref Form1.HandlerInfo_ invoker)
		{
			// Pauses one second and trims the working set, where the platform allows it, before the
			// second round of browser instances.
			Thread.Sleep(1000);
			try { Process.GetCurrentProcess().MinWorkingSet = new IntPtr(5); } catch (Win32Exception) { }
			int errorCount = 0;
			foreach (ImageInfo info in Module1.MImageList)
			{
				if (info.IsError)
				{
					errorCount++;
				}
			}
			if (errorCount == 0)
			{
				return;
			}
			// Resets the progress maximum to the number of failed pages, and done counts up
			// through them whether or not each retry succeeds.
			this.Invoke(invoker, new object[] { errorCount, "ErrorPage" });
			int done = 0;
			foreach (ImageInfo info in Module1.MImageList)
			{
				if (!info.IsError)
				{
					continue;
				}
				try
				{
					WebBrowser browser = new WebBrowser();
					browser.ScrollBarsEnabled=(false);
					browser.Navigate(info.SourceSwfFile);
					DateTime time = DateAndTime.Now;
					while (browser.ReadyState != WebBrowserReadyState.Complete)
					{
						Application.DoEvents();
						if (DateAndTime.DateDiff(DateInterval.Second, time, DateAndTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) == 30L)
						{
							browser.Navigate(info.SourceSwfFile);
						}
						if (DateAndTime.DateDiff(DateInterval.Second, time, DateAndTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) > 120L)
						{
							break;
						}
					}
					browser.Width=(Module1.MPageSize.Width);
					browser.Height=(Module1.MPageSize.Height);
					Bitmap bitmap = null;
					try
					{
						bitmap = new Bitmap(browser.Width, browser.Height);
						browser.DrawToBitmap(bitmap, new Rectangle(new Point(0, 0), new Size(browser.Width, browser.Height)));
						info.SourceImage = info.WordImage = ImageClass.MakeThumbnail(bitmap, 150, 130, "HW");
						Stream stream = File.OpenWrite(info.SourceImagePath);
						bitmap.Save(stream, ImageFormat.Jpeg);
						stream.Close();
					}
					catch (Exception)
					{
						bitmap = My.Resources.Resources._Error;
						System.Drawing.Image errorImage = My.Resources.Resources._Error;
						errorImage.Save(info.SourceImagePath, ImageFormat.Jpeg);
					}
					bitmap.Dispose();
					browser.Dispose();
				}
				catch (Exception)
				{
				}
				done++;
				this.Invoke(invoker, new object[] { done, "ShowMsg" });
			}
		}

		/// <summary>
		/// Runs on the UI thread through Invoke. ia is a count for "GenerationPdf" and "ErrorPage"
		/// and a 1-based position for "ShowMsg"; unknown tags do nothing.
		/// </summary>
		public void HandlerInfo(int ia, string HandlerType)
		{
			switch (HandlerType)
			{
				case "GenerationSwf":
					this.Label1.Text=("正在加载页面...");
					break;

				case "ShowMsg":
					this.ProgressBar1.Value=(ia);
					this.Label2.Text=(ia.ToString() + "/" + this.ProgressBar1.Maximum.ToString());
					// Guards the row lookup, so during the PDF phase a position beyond the list
					// only moves the bar; for example, ia of 3 highlights the third row.
					if (ia - 1 < this.ListView1.Items.Count)
					{
						this.ListView1.Items[ia - 1].Selected=(true);
						this.ListView1.EnsureVisible(ia - 1);
						this.ListView1.Items[ia - 1].BackColor=(Color.FromArgb(0, 178, 191));
					}
					break;

				case "AddImage":
					this.Label1.Text=("正在编辑图片...");
					ImageEdit imageEdit = new ImageEdit();
					// ShowDialog is modal, which is what holds the worker inside its Invoke call
					// until the editor is closed.
					imageEdit.ShowDialog();
					break;

				case "EditFinish":
					this.Label1.Text=("正在生成PDF...");
					break;

				case "EndGenerationSwf":
					this.Button2.Enabled=(true);
					this.Button4.Enabled=(true);
					this.Button6.Enabled=(true);
					this.Button9.Enabled=(true);
					this.Button3.Enabled=(true);
					this.Button5.Enabled=(true);
					this.Label1.Text=("生成完成");
					break;

				case "GenerationPdf":
					this.ProgressBar1.Maximum=(ia);
					break;

				case "ErrorPage":
					this.Label1.Text=("正在重新加载错误页面...");
					this.ProgressBar1.Maximum=(ia);
					break;
			}
		}

		/// <summary>
		/// Appends every non-blank selected .swf path, then trims the list from the end down to
		/// MAllowCount. For example, with an allowance of 10 and 12 items, the last two are removed
		/// and the column header shows the count of 10.
		/// </summary>
		private void Button9_Click(object sender, EventArgs e)
		{
			this.OpenFileDialog1.FileName=("");
			this.OpenFileDialog1.InitialDirectory=(Microsoft.VisualBasic.FileIO.SpecialDirectories.Desktop);
			this.OpenFileDialog1.InitialDirectory=("");
			this.OpenFileDialog1.Filter=("Flash 影片(*.swf)|*.swf");
			if (this.OpenFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			if (this.OpenFileDialog1.FileNames.Length == 0)
			{
				return;
			}
			string[] fileNames = this.OpenFileDialog1.FileNames;
			for (int num = 0; num < fileNames.Length; num++)
			{
				string fileName = fileNames[num];
				if (!string.IsNullOrWhiteSpace(fileName))
				{
					ListViewItem item = new ListViewItem();
					item.Text=(fileName);
					this.ListView1.Items.Add(item);
				}
			}
			if (this.ListView1.Items.Count >= Module1.MAllowCount)
			{
				while (this.ListView1.Items.Count > Module1.MAllowCount)
				{
					this.ListView1.Items.RemoveAt(this.ListView1.Items.Count - 1);
				}
				this.ListView1.Columns[0].Text=("文件" + this.ListView1.Items.Count.ToString() + " （达到最大允许量,每个版本有限制允许列表数，高级版本无限制）");
			}
		}

		/// <summary>
		/// Resets the list, header, progress bar and both labels; MImageList is left as it is.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			this.ListView1.Items.Clear();
			this.ListView1.Columns[0].Text=("文件序列");
			this.ProgressBar1.Value=(0);
			this.Label2.Text=("操作");
			this.Label1.Text=("当前图片数:0");
		}

		/// <summary>
		/// Aborts the worker and re-enables the buttons even if the thread has already finished;
		/// the temporary folder and any open PDF stream are left as they are.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			if (this.generateThread == null)
			{
				return;
			}
			this.generateThread.Abort();
			this.Button2.Enabled=(true);
			this.Button4.Enabled=(true);
			this.Button6.Enabled=(true);
			this.Button9.Enabled=(true);
			this.Button3.Enabled=(true);
			this.Button5.Enabled=(true);
			this.Label1.Text=("已停止");
		}

		/// <summary>
		/// Swaps only the Text of the selected row and the row above, so a row's highlight color
		/// stays at its position; the first row cannot move up.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			if (this.ListView1.SelectedItems.Count == 0)
			{
				return;
			}
			if (this.ListView1.SelectedItems[0].Index == 0)
			{
				return;
			}
			int selectedRow = this.ListView1.SelectedItems[0].Index;
			string selectedText = this.ListView1.Items[selectedRow].Text;
			this.ListView1.Items[selectedRow].Text=(this.ListView1.Items[selectedRow - 1].Text);
			this.ListView1.Items[selectedRow - 1].Text=(selectedText);
			this.ListView1.Items[selectedRow - 1].Selected=(true);
			this.ListView1.EnsureVisible(selectedRow - 1);
		}

		/// <summary>
		/// Mirror of Button2_Click; the last row cannot move down.
		/// </summary>
		private void Button6_Click(object sender, EventArgs e)
		{
			if (this.ListView1.SelectedItems.Count == 0)
			{
				return;
			}
			if (this.ListView1.SelectedItems[0].Index == this.ListView1.Items[this.ListView1.Items.Count - 1].Index)
			{
				return;
			}
			int selectedRow = this.ListView1.SelectedItems[0].Index;
			string selectedText = this.ListView1.Items[selectedRow].Text;
			this.ListView1.Items[selectedRow].Text=(this.ListView1.Items[selectedRow + 1].Text);
			this.ListView1.Items[selectedRow + 1].Text=(selectedText);
			this.ListView1.Items[selectedRow + 1].Selected=(true);
			this.ListView1.EnsureVisible(selectedRow + 1);
		}

		/// <summary>
		/// Timer1 is enabled at a 1000 ms interval in InitializeComponent, so this check runs every
		/// second from the start.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			if (this.runStopwatch.ElapsedMilliseconds > 600000L)
			{
				this.runStopwatch.Stop();
				this.Timer1.Enabled=(false);
				Interaction.MsgBox("速度太快，请稍等--3", MsgBoxStyle.OkOnly, "");
				ProjectData.EndApp();
			}
		}

		/// <summary>
		/// Records the current version and update id in Update.xml beside the executable, then
		/// starts Update.exe if it exists; any failure is swallowed.
		/// </summary>
		private void WriteUpdateInfo()
		{
			try
			{
				Xml_Config config = new Xml_Config(Application.StartupPath + "\\Update.xml");
				config.Write("Version", Module1.MVersion);
				config.Write("UpdateId", Module1.MUpdateId);
				if (File.Exists(Application.StartupPath + "\\Update.exe"))
				{
					Process.Start(Application.StartupPath + "\\Update.exe");
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Opens the settings dialog modally with this form as owner.
		/// </summary>
		private void Button5_Click(object sender, EventArgs e)
		{
			Ment ment = new Ment();
			ment.Owner = this;
			ment.ShowDialog();
		}

		/// <summary>
		/// Disposes the designer container, and through it the tooltip, timer and context menu,
		/// before the base form.
		/// </summary>
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Builds and places every control; each assignment to a control property also wires its
		/// handler through that property's setter.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
			this.Button2 = new Button();
			this.Button6 = new Button();
			this.ListView1 = new ListView();
			this.ColumnHeader1 = new ColumnHeader();
			this.ProgressBar1 = new ProgressBar();
			this.Label1 = new Label();
			this.Label2 = new Label();
			this.Button9 = new Button();
			this.OpenFileDialog1 = new OpenFileDialog();
			this.Button4 = new Button();
			this.Button1 = new Button();
			this.Button3 = new Button();
			this.Button5 = new Button();
			this.ToolTip1 = new ToolTip(this.components);
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.ContextMenuStrip1 = new ContextMenuStrip(this.components);
			this.SuspendLayout();
			this.Button2.Location=(new Point(342, 85));
			this.Button2.Name=("Button2");
			this.Button2.Size=(new Size(64, 26));
			this.Button2.TabIndex=(12);
			this.Button2.Text=("向上移");
			this.ToolTip1.SetToolTip(this.Button2, "向上移");
			this.Button2.UseVisualStyleBackColor=(true);
			this.Button6.Location=(new Point(342, 115));
			this.Button6.Name=("Button6");
			this.Button6.Size=(new Size(64, 26));
			this.Button6.TabIndex=(13);
			this.Button6.Text=("向下移");
			this.ToolTip1.SetToolTip(this.Button6, "向下移");
			this.Button6.UseVisualStyleBackColor=(true);
			this.ListView1.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader1 });
			this.ListView1.FullRowSelect=(true);
			this.ListView1.HideSelection=(false);
			this.ListView1.Location=(new Point(12, 12));
			this.ListView1.MultiSelect=(false);
			this.ListView1.Name=("ListView1");
			this.ListView1.Size=(new Size(325, 208));
			this.ListView1.TabIndex=(16);
			this.ToolTip1.SetToolTip(this.ListView1, "文件序列");
			this.ListView1.UseCompatibleStateImageBehavior=(false);
			this.ListView1.View=(View.Details);
			this.ColumnHeader1.Text=("文件序列");
			this.ColumnHeader1.Width=(300);
			this.ProgressBar1.Location=(new Point(12, 245));
			this.ProgressBar1.Name=("ProgressBar1");
			this.ProgressBar1.Size=(new Size(324, 23));
			this.ProgressBar1.TabIndex=(17);
			this.Label1.AutoSize=(true);
			this.Label1.BackColor=(SystemColors.Control);
			this.Label1.Location=(new Point(12, 227));
			this.Label1.Name=("Label1");
			this.Label1.Size=(new Size(53, 12));
			this.Label1.TabIndex=(18);
			this.Label1.Text=("当前图片数:0");
			this.Label2.AutoSize=(true);
			this.Label2.BackColor=(SystemColors.Control);
			this.Label2.Location=(new Point(270, 227));
			this.Label2.Name=("Label2");
			this.Label2.Size=(new Size(23, 12));
			this.Label2.TabIndex=(19);
			this.Label2.Text=("操作");
			this.Label2.TextAlign=(ContentAlignment.MiddleCenter);
			this.Button9.Location=(new Point(342, 12));
			this.Button9.Name=("Button9");
			this.Button9.Size=(new Size(64, 30));
			this.Button9.TabIndex=(21);
			this.Button9.Text=("增加");
			this.ToolTip1.SetToolTip(this.Button9, "增加");
			this.Button9.UseVisualStyleBackColor=(true);
			this.OpenFileDialog1.DefaultExt=("Flash 影片(*.swf)");
			this.OpenFileDialog1.FileName=("OpenFileDialog1");
			this.OpenFileDialog1.Multiselect=(true);
			this.Button4.Location=(new Point(342, 149));
			this.Button4.Name=("Button4");
			this.Button4.Size=(new Size(64, 33));
			this.Button4.TabIndex=(22);
			this.Button4.Text=("生成");
			this.ToolTip1.SetToolTip(this.Button4, "生成");
			this.Button4.UseVisualStyleBackColor=(true);
			this.Button1.Location=(new Point(342, 186));
			this.Button1.Name=("Button1");
			this.Button1.Size=(new Size(64, 34));
			this.Button1.TabIndex=(23);
			this.Button1.Text=("停止");
			this.ToolTip1.SetToolTip(this.Button1, "停止");
			this.Button1.UseVisualStyleBackColor=(true);
			this.Button3.Location=(new Point(342, 47));
			this.Button3.Name=("Button3");
			this.Button3.Size=(new Size(64, 30));
			this.Button3.TabIndex=(24);
			this.Button3.Text=("清空");
			this.ToolTip1.SetToolTip(this.Button3, "清空");
			this.Button3.UseVisualStyleBackColor=(true);
			this.Button5.Location=(new Point(342, 227));
			this.Button5.Name=("Button5");
			this.Button5.Size=(new Size(64, 41));
			this.Button5.TabIndex=(27);
			this.Button5.Text=("设置");
			this.ToolTip1.SetToolTip(this.Button5, "设置");
			this.Button5.UseVisualStyleBackColor=(true);
			this.Timer1.Enabled=(true);
			this.Timer1.Interval=(1000);
			this.ContextMenuStrip1.Name=("ContextMenuStrip1");
			this.ContextMenuStrip1.Size=(new Size(61, 4));
			this.AutoScaleDimensions=(new SizeF(6f, 12f));
			this.AutoScaleMode=(AutoScaleMode.Font);
			this.ClientSize=(new Size(415, 280));
			base.Controls.Add(this.Button5);
			base.Controls.Add(this.Button3);
			base.Controls.Add(this.Button1);
			base.Controls.Add(this.Button4);
			base.Controls.Add(this.Button9);
			base.Controls.Add(this.Label2);
			base.Controls.Add(this.Label1);
			base.Controls.Add(this.ProgressBar1);
			base.Controls.Add(this.ListView1);
			base.Controls.Add(this.Button6);
			base.Controls.Add(this.Button2);
			this.FormBorderStyle=(FormBorderStyle.FixedDialog);
			this.Icon=((Icon)resources.GetObject("Swf2Img.ico"));
			this.MaximizeBox=(false);
			this.Name=("Form1");
			this.StartPosition=(FormStartPosition.CenterScreen);
			this.Text=("SWf转IMG图片 ");
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Setter pattern shared by every event-bearing control: detach from the old instance,
		/// store the new one, attach to it. Synchronized locks on the form instance while swapping.
		/// </summary>
		[AccessedThroughProperty("Button2")]
		private Button _Button2;
		internal virtual Button Button2
		{
			get
			{
				return this._Button2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button2_Click);
				if (this._Button2 != null)
				{
					this._Button2.Click -= handler;
				}
				this._Button2 = value;
				if (this._Button2 != null)
				{
					this._Button2.Click += handler;
				}
			}
		}

		[AccessedThroughProperty("Button6")]
		private Button _Button6;
		internal virtual Button Button6
		{
			get
			{
				return this._Button6;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button6_Click);
				if (this._Button6 != null)
				{
					this._Button6.Click -= handler;
				}
				this._Button6 = value;
				if (this._Button6 != null)
				{
					this._Button6.Click += handler;
				}
			}
		}

		/// <summary>
		/// Holds no handler, so assigning it only stores the control.
		/// </summary>
		[AccessedThroughProperty("ListView1")]
		private ListView _ListView1;
		internal virtual ListView ListView1
		{
			get
			{
				return this._ListView1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ListView1 = value;
			}
		}

		[AccessedThroughProperty("ColumnHeader1")]
		private ColumnHeader _ColumnHeader1;
		internal virtual ColumnHeader ColumnHeader1
		{
			get
			{
				return this._ColumnHeader1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ColumnHeader1 = value;
			}
		}

		[AccessedThroughProperty("ProgressBar1")]
		private ProgressBar _ProgressBar1;
		internal virtual ProgressBar ProgressBar1
		{
			get
			{
				return this._ProgressBar1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ProgressBar1 = value;
			}
		}

		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		internal virtual Label Label1
		{
			get
			{
				return this._Label1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label1 = value;
			}
		}

		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		internal virtual Label Label2
		{
			get
			{
				return this._Label2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label2 = value;
			}
		}

		[AccessedThroughProperty("Button9")]
		private Button _Button9;
		internal virtual Button Button9
		{
			get
			{
				return this._Button9;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button9_Click);
				if (this._Button9 != null)
				{
					this._Button9.Click -= handler;
				}
				this._Button9 = value;
				if (this._Button9 != null)
				{
					this._Button9.Click += handler;
				}
			}
		}

		[AccessedThroughProperty("OpenFileDialog1")]
		private OpenFileDialog _OpenFileDialog1;
		internal virtual OpenFileDialog OpenFileDialog1
		{
			get
			{
				return this._OpenFileDialog1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._OpenFileDialog1 = value;
			}
		}

		[AccessedThroughProperty("Button4")]
		private Button _Button4;
		internal virtual Button Button4
		{
			get
			{
				return this._Button4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button4_Click);
				if (this._Button4 != null)
				{
					this._Button4.Click -= handler;
				}
				this._Button4 = value;
				if (this._Button4 != null)
				{
					this._Button4.Click += handler;
				}
			}
		}

		[AccessedThroughProperty("Button1")]
		private Button _Button1;
		internal virtual Button Button1
		{
			get
			{
				return this._Button1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button1_Click);
				if (this._Button1 != null)
				{
					this._Button1.Click -= handler;
				}
				this._Button1 = value;
				if (this._Button1 != null)
				{
					this._Button1.Click += handler;
				}
			}
		}

		[AccessedThroughProperty("Button3")]
		private Button _Button3;
		internal virtual Button Button3
		{
			get
			{
				return this._Button3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button3_Click);
				if (this._Button3 != null)
				{
					this._Button3.Click -= handler;
				}
				this._Button3 = value;
				if (this._Button3 != null)
				{
					this._Button3.Click += handler;
				}
			}
		}

		[AccessedThroughProperty("Button5")]
		private Button _Button5;
		internal virtual Button Button5
		{
			get
			{
				return this._Button5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button5_Click);
				if (this._Button5 != null)
				{
					this._Button5.Click -= handler;
				}
				this._Button5 = value;
				if (this._Button5 != null)
				{
					this._Button5.Click += handler;
				}
			}
		}

		[AccessedThroughProperty("ToolTip1")]
		private ToolTip _ToolTip1;
		internal virtual ToolTip ToolTip1
		{
			get
			{
				return this._ToolTip1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolTip1 = value;
			}
		}

		/// <summary>
		/// Also re-hooks the Tick handler, which is what connects Timer1_Tick once
		/// InitializeComponent assigns the timer.
		/// </summary>
		[AccessedThroughProperty("Timer1")]
		private System.Windows.Forms.Timer _Timer1;
		internal virtual System.Windows.Forms.Timer Timer1
		{
			get
			{
				return this._Timer1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Timer1_Tick);
				if (this._Timer1 != null)
				{
					this._Timer1.Tick -= handler;
				}
				this._Timer1 = value;
				if (this._Timer1 != null)
				{
					this._Timer1.Tick += handler;
				}
			}
		}

		[AccessedThroughProperty("ContextMenuStrip1")]
		private ContextMenuStrip _ContextMenuStrip1;
		internal virtual ContextMenuStrip ContextMenuStrip1
		{
			get
			{
				return this._ContextMenuStrip1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ContextMenuStrip1 = value;
			}
		}
	}
}
