/*
 * A dialog that opens a file in an embedded WebBrowser, lets the user capture what the browser
 * shows as a still image, and hands that image back to the caller. The constructor stores the file
 * path and sizes the browser from Module1.MPageSize, and the Shown handler then navigates to the
 * file. Button1 swaps in another file. Button2 draws the browser into a bitmap, makes thumbnails
 * for VSelectImage and the preview box, and saves a JPEG copy to a temp folder. Button3 takes the
 * preview image as VSelectImage and closes, after which the caller reads VSelectImage and
 * VSelectImagePath.
 */
namespace swftopdf;

using System;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;
using Lh.Image;

[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public class SelectImage : Form
{
    private IContainer components;
    private WebBrowser _WebBrowser1;
    internal virtual WebBrowser WebBrowser1 {
        get {
            return _WebBrowser1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            _WebBrowser1 = value;
        }
    }
    private TextBox _TextBox1;
    internal virtual TextBox TextBox1 {
        get {
            return _TextBox1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            _TextBox1 = value;
        }
    }
    private Button _Button1;
    internal virtual Button Button1 {
        get {
            return _Button1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            // Each button setter detaches the handler from the old button before wiring the new
            // one, so reassigning never leaves two buttons calling the same click handler.
            // Removing a freshly built delegate works because delegates with the same target and
            // method compare equal.
            EventHandler handler = new EventHandler(Button1_Click);
            Button button = _Button1;
            if (button != null)
            {
                button.Click -= handler;
            }

            _Button1 = value;
            button = _Button1;
            if (button != null)
            {
                button.Click += handler;
            }
        }
    }
    private PictureBox _PictureBox1;
    internal virtual PictureBox PictureBox1 {
        get {
            return _PictureBox1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            _PictureBox1 = value;
        }
    }
    private Button _Button2;
    internal virtual Button Button2 {
        get {
            return _Button2;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            EventHandler handler = new EventHandler(Button2_Click);
            Button button = _Button2;
            if (button != null)
            {
                button.Click -= handler;
            }

            _Button2 = value;
            button = _Button2;
            if (button != null)
            {
                button.Click += handler;
            }
        }
    }
    private Button _Button3;
    internal virtual Button Button3 {
        get {
            return _Button3;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            EventHandler handler = new EventHandler(Button3_Click);
            Button button = _Button3;
            if (button != null)
            {
                button.Click -= handler;
            }

            _Button3 = value;
            button = _Button3;
            if (button != null)
            {
                button.Click += handler;
            }
        }
    }
    private Panel _Panel1;
    internal virtual Panel Panel1 {
        get {
            return _Panel1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            _Panel1 = value;
        }
    }
    private Panel _Panel2;
    internal virtual Panel Panel2 {
        get {
            return _Panel2;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            _Panel2 = value;
        }
    }
    private FlowLayoutPanel _FlowLayoutPanel2;
    internal virtual FlowLayoutPanel FlowLayoutPanel2 {
        get {
            return _FlowLayoutPanel2;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            _FlowLayoutPanel2 = value;
        }
    }

    /// <summary>
    /// Path given to the constructor, read only by SelectImage_Shown.
    /// </summary>
    private string _swfFilePath;
    /// <summary>
    /// Results for the caller: VSelectImage stays null until a snapshot or Button3, and
    /// VSelectImagePath stays empty until Button2 has built a JPEG path.
    /// </summary>
    public Image VSelectImage;
    public string VSelectImagePath;

    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
        }
        finally
        {
            // Base disposal sits in finally so it still runs if disposing the component container
            // throws.
            base.Dispose(disposing);
        }

    }

    /// <summary>
    /// Panel1 docks to the top and Panel2 to the right. FlowLayoutPanel2 fills what remains and
    /// auto-scrolls, so a browser larger than that area can still be scrolled through.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        WebBrowser1 = new WebBrowser();
        TextBox1 = new TextBox();
        Button1 = new Button();
        Button2 = new Button();
        Button3 = new Button();
        PictureBox1 = new PictureBox();
        Panel1 = new Panel();
        Panel2 = new Panel();
        FlowLayoutPanel2 = new FlowLayoutPanel();
        ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
        Panel1.SuspendLayout();
        Panel2.SuspendLayout();
        FlowLayoutPanel2.SuspendLayout();
        SuspendLayout();
        // 
        // WebBrowser1
        // 
        WebBrowser1.Location = new Point(3, 3);
        WebBrowser1.MinimumSize = new Size(20, 20);
        WebBrowser1.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5636);
        WebBrowser1.ScriptErrorsSuppressed = true;
        WebBrowser1.Size = new Size(335, 332);
        WebBrowser1.TabIndex = 0;
        // 
        // TextBox1
        // 
        TextBox1.Location = new Point(4, 5);
        TextBox1.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7972);
        TextBox1.ReadOnly = true;
        TextBox1.Size = new Size(575, 21);
        TextBox1.TabIndex = 2;
        // 
        // Button1
        // 
        Button1.Location = new Point(584, 4);
        Button1.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2508);
        Button1.Size = new Size(40, 23);
        Button1.TabIndex = 3;
        Button1.Text = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8562);
        Button1.UseVisualStyleBackColor = true;
        // 
        // Button2
        // 
        Button2.Location = new Point(8, 280);
        Button2.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2096);
        Button2.Size = new Size(138, 38);
        Button2.TabIndex = 5;
        Button2.Text = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8568);
        Button2.UseVisualStyleBackColor = true;
        // 
        // Button3
        // 
        Button3.Location = new Point(148, 280);
        Button3.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2556);
        Button3.Size = new Size(138, 38);
        Button3.TabIndex = 6;
        Button3.Text = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8580);
        Button3.UseVisualStyleBackColor = true;
        // 
        // PictureBox1
        // 
        PictureBox1.BorderStyle = BorderStyle.FixedSingle;
        PictureBox1.Image = global::swftopdf.My.Resources.Resources.Tem;
        PictureBox1.Location = new Point(8, 7);
        PictureBox1.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2892);
        PictureBox1.Size = new Size(278, 267);
        PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
        PictureBox1.TabIndex = 4;
        PictureBox1.TabStop = false;
        // 
        // Panel1
        // 
        Panel1.Controls.Add(TextBox1);
        Panel1.Controls.Add(Button1);
        Panel1.Dock = DockStyle.Top;
        Panel1.Location = new Point(0, 0);
        Panel1.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4338);
        Panel1.Size = new Size(629, 30);
        Panel1.TabIndex = 7;
        // 
        // Panel2
        // 
        Panel2.Controls.Add(PictureBox1);
        Panel2.Controls.Add(Button2);
        Panel2.Controls.Add(Button3);
        Panel2.Dock = DockStyle.Right;
        Panel2.Location = new Point(337, 30);
        Panel2.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2816);
        Panel2.Size = new Size(292, 327);
        Panel2.TabIndex = 8;
        // 
        // FlowLayoutPanel2
        // 
        FlowLayoutPanel2.AutoScroll = true;
        FlowLayoutPanel2.BorderStyle = BorderStyle.FixedSingle;
        FlowLayoutPanel2.Controls.Add(WebBrowser1);
        FlowLayoutPanel2.Dock = DockStyle.Fill;
        FlowLayoutPanel2.Location = new Point(0, 30);
        FlowLayoutPanel2.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8592);
        FlowLayoutPanel2.Size = new Size(337, 327);
        FlowLayoutPanel2.TabIndex = 9;
        // 
        // SelectImage
        // 
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(629, 357);
        Controls.Add(FlowLayoutPanel2);
        Controls.Add(Panel2);
        Controls.Add(Panel1);
        MinimizeBox = false;
        Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8628);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8654);
        ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
        Panel1.ResumeLayout(false);
        Panel1.PerformLayout();
        Panel2.ResumeLayout(false);
        FlowLayoutPanel2.ResumeLayout(false);
        ResumeLayout(false);

    }

    private void SelectImage_Load(object sender, EventArgs e)
    {

    }

    public SelectImage(string SwfFilePath) : base()
    {
        global::cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.XxZFmJ0zMIcGS();
        Load += new EventHandler(SelectImage_Load);
        Shown += new EventHandler(SelectImage_Shown);
        // Fields get their defaults before InitializeComponent, and the path is stored after it.
        // Load and Shown are wired here but fire only once the form is shown.
        _swfFilePath = "";
        VSelectImage = null;
        VSelectImagePath = "";
        InitializeComponent();
        _swfFilePath = SwfFilePath;
        // Overrides the designer's 335 by 332 size, so every later snapshot has the dimensions of
        // Module1.MPageSize.
        WebBrowser1.Size = new Size(Module1.MPageSize.Width, Module1.MPageSize.Height);
    }

    private void Button1_Click(object sender, EventArgs e)
    {
        var OpenFileDialog1 = new OpenFileDialog();
        OpenFileDialog1.Filter = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8726);
        // Cancelling leaves both the browser and the text box unchanged. On OK the chosen path is
        // navigated to as given.
        if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
        {
            WebBrowser1.Navigate(OpenFileDialog1.FileName);
            TextBox1.Text = OpenFileDialog1.FileName;
        }
    }

    private void Button2_Click(object sender, EventArgs e)
    {
        Stream Stream1 = null;
        // Trimming the working set is skipped where the platform refuses it.
        try
        {
            Process.GetCurrentProcess().MinWorkingSet = new IntPtr(5);
        }
        catch (Win32Exception)
        {
        }
        try
        {
            Bitmap Bitmap1;
            try
            {
                // On the first click VSelectImagePath is empty and File.Exists returns false, so
                // nothing is deleted. Later clicks remove the previous JPEG, ignoring any failure.
                if (File.Exists(VSelectImagePath))
                {
                    File.Delete(VSelectImagePath);
                }
            }
            catch (Exception)
            {
            }

            // A fresh directory under the temp path is named by formatting the current time. The
            // file name then repeats that formatting with a second clock read, so the two parts
            // can differ if the clock ticks between them.
            VSelectImagePath = Path.GetTempPath() + DateAndTime.Now.ToString(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1172));
            if (!Directory.Exists(VSelectImagePath))
            {
                Directory.CreateDirectory(VSelectImagePath);
            }

            VSelectImagePath = VSelectImagePath + global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1166) + DateAndTime.Now.ToString(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1172)) + global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(214);
            Bitmap1 = null;
            try
            {
                // The bitmap matches the browser's full control size rather than the visible
                // scroll area. With a 600 by 800 MPageSize the capture is 600 by 800 even when the
                // panel shows less.
                Bitmap1 = new Bitmap(WebBrowser1.Width, WebBrowser1.Height);
                WebBrowser1.DrawToBitmap(Bitmap1, new Rectangle(new Point(0, 0), new Size(WebBrowser1.Width, WebBrowser1.Height)));
                // The 150 by 130 thumbnail is the value returned if the caller reads VSelectImage
                // without pressing Button3.
                // The previous snapshot's thumbnails are released as they are replaced.
                if (VSelectImage != null) VSelectImage.Dispose();
                VSelectImage = ImageClass.MakeThumbnail(Bitmap1, 150, 130, global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(194));
                if (PictureBox1.Image != null) PictureBox1.Image.Dispose();
                // The preview thumbnail is sized to the picture box, 278 by 267 with the designer
                // layout, and replaces the previous preview.
                PictureBox1.Image = ImageClass.MakeThumbnail(Bitmap1, PictureBox1.Width, PictureBox1.Height, global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(174));
                // File.Create overwrites any existing file with the same name.
                Stream1 = File.Create(VSelectImagePath);
                Bitmap1.Save(Stream1, ImageFormat.Jpeg);
                Stream1.Close();
                Bitmap1.Dispose();
            }
            catch (Exception ex)
            {
                // Capture and save errors are shown to the user. Anything thrown outside this
                // block is swallowed by the outer catch.
                // A failed save still closes the file and releases the capture.
                if (Stream1 != null) Stream1.Close();
                if (Bitmap1 != null) Bitmap1.Dispose();
                Interaction.MsgBox(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8752) + ex.Message, MsgBoxStyle.OkOnly, null);
            }

        }
        catch (Exception)
        {
        }

    }

    private void Button3_Click(object sender, EventArgs e)
    {
        // The preview-sized image replaces the 150 by 130 thumbnail as the result, and it is the
        // same Image object that PictureBox1 still holds. If no snapshot was taken, it is the
        // image InitializeComponent assigned.
        VSelectImage = PictureBox1.Image;
        Close();
    }

    private void SelectImage_Shown(object sender, EventArgs e)
    {
        // Navigation waits for Shown so the browser loads once the form is on screen. A missing
        // file leaves the browser blank and puts a message in the text box instead of the path.
        if (File.Exists(_swfFilePath))
        {
            // UriKind.Absolute makes a relative path throw UriFormatException here.
            WebBrowser1.Navigate(new Uri(_swfFilePath, UriKind.Absolute));
        }
        else
        {
            TextBox1.Text = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8762);
            return;
        }

        WebBrowser1.Refresh();
        TextBox1.Text = _swfFilePath;
    }
}
