/*
 * Shows a dialog where the user enters a registration code, sends it through Module1.MClient, and
 * handles the client's Event_RegisterCode reply. InitializeComponent builds the controls through
 * the wrapper properties, whose setters for Button1 and LinkLabel1 attach the click handlers.
 * Button1_Click locks the input, shows PictureBox1 and subscribes Client_RegisterCode before
 * sending. Client_RegisterCode then either records the registration and closes the form, or
 * re-enables input, and on both paths unsubscribes itself. Visible text comes from GetText by
 * numeric id.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SecurityTransport;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace swftopdf
{
    [DesignerGenerated]
    public class NetRegister : Form
    {
        private IContainer components;
        private TextBox textBox1;
        private Button button1;
        private LinkLabel linkLabel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Panel panel1;
        private Panel panel2;
        private PictureBox pictureBox1;

        public NetRegister()
        {
            // Hooked before InitializeComponent, but Load fires only when the form is first shown,
            // so the controls already exist when NetRegister_Load hides PictureBox1.
            this.Load += new EventHandler(this.NetRegister_Load);
            this.InitializeComponent();
        }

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
        /// Casts to string whatever btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA returns for the
        /// id; every caption, name and resource key in this form comes through here.
        /// </summary>
        private static string GetText(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NetRegister));
            this.TextBox1 = new TextBox();
            this.Button1 = new Button();
            this.LinkLabel1 = new LinkLabel();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.Panel1 = new Panel();
            this.Panel2 = new Panel();
            this.PictureBox1 = new PictureBox();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((ISupportInitialize)this.PictureBox1).BeginInit();
            this.SuspendLayout();
            this.TextBox1.Location = new Point(18, 37);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(318, 21);
            this.TextBox1.TabIndex = 0;
            this.TextBox1.TextAlign = HorizontalAlignment.Center;
            this.Button1.Location = new Point(341, 36);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(75, 22);
            this.Button1.TabIndex = 1;
            this.Button1.Text = GetText(7992);
            this.Button1.UseVisualStyleBackColor = true;
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Location = new Point(247, 63);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new Size(89, 12);
            this.LinkLabel1.TabIndex = 2;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = GetText(8004);
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(18, 19);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(107, 12);
            this.Label1.TabIndex = 3;
            this.Label1.Text = GetText(8022);
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = SystemColors.ControlDarkDark;
            this.Label2.Location = new Point(19, 63);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(197, 12);
            this.Label2.TabIndex = 4;
            this.Label2.Text = GetText(8044);
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(18, 22);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(209, 84);
            this.Label3.TabIndex = 5;
            this.Label3.Text = GetText(8110);
            this.Panel1.BorderStyle = BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.LinkLabel1);
            this.Panel1.Controls.Add(this.TextBox1);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.Button1);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Location = new Point(12, 12);
            this.Panel1.Name = GetText(4338);
            this.Panel1.Size = new Size(434, 97);
            this.Panel1.TabIndex = 6;
            this.Panel2.BorderStyle = BorderStyle.FixedSingle;
            this.Panel2.Controls.Add(this.PictureBox1);
            this.Panel2.Controls.Add(this.Label3);
            this.Panel2.Location = new Point(12, 115);
            this.Panel2.Name = GetText(2816);
            this.Panel2.Size = new Size(434, 128);
            this.Panel2.TabIndex = 7;
            this.PictureBox1.Image = (Image)resources.GetObject(GetText(8238));
            this.PictureBox1.Location = new Point(306, 31);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(65, 65);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.PictureBox1.TabIndex = 5;
            this.PictureBox1.TabStop = false;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(458, 254);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = GetText(8276);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = GetText(8302);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((ISupportInitialize)this.PictureBox1).EndInit();
            this.ResumeLayout(false);
        }

        internal virtual TextBox TextBox1
        {
            get
            {
                return this.textBox1;
            }
            // Synchronized makes the setter lock on the form instance, so assignments to these
            // properties run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.textBox1 = value;
            }
        }

        internal virtual Button Button1
        {
            get
            {
                return this.button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate for the same method on the same form compares equal to the one
                // added before, so -= removes the old subscription. Assigning a new button moves
                // the Click handler to it, and assigning null only detaches it.
                EventHandler handler = new EventHandler(this.Button1_Click);
                Button oldButton = this.button1;
                if (oldButton != null)
                {
                    oldButton.Click -= handler;
                }
                this.button1 = value;
                Button newButton = this.button1;
                if (newButton != null)
                {
                    newButton.Click += handler;
                }
            }
        }

        internal virtual LinkLabel LinkLabel1
        {
            get
            {
                return this.linkLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same swap pattern as Button1: LinkClicked follows whichever LinkLabel is
                // assigned, so InitializeComponent's assignment wires the link.
                LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
                LinkLabel oldLink = this.linkLabel1;
                if (oldLink != null)
                {
                    oldLink.LinkClicked -= handler;
                }
                this.linkLabel1 = value;
                LinkLabel newLink = this.linkLabel1;
                if (newLink != null)
                {
                    newLink.LinkClicked += handler;
                }
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return this.label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.label1 = value;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return this.label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.label2 = value;
            }
        }

        internal virtual Label Label3
        {
            get
            {
                return this.label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.label3 = value;
            }
        }

        internal virtual Panel Panel1
        {
            get
            {
                return this.panel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.panel1 = value;
            }
        }

        internal virtual Panel Panel2
        {
            get
            {
                return this.panel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.panel2 = value;
            }
        }

        internal virtual PictureBox PictureBox1
        {
            get
            {
                return this.pictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.pictureBox1 = value;
            }
        }

        private void NetRegister_Load(object sender, EventArgs e)
        {
            this.PictureBox1.Visible = false;
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(GetText(8310));
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Empty or whitespace-only input shows a message and sends nothing, leaving the
            // controls enabled.
            if (string.IsNullOrWhiteSpace(this.TextBox1.Text))
            {
                Interaction.MsgBox(GetText(8454), MsgBoxStyle.OkOnly, "");
                return;
            }
            // While a request is pending the button stays disabled, so a second click cannot add
            // Client_RegisterCode again and make one reply run it twice.
            this.Button1.Enabled = false;
            this.TextBox1.Enabled = false;
            this.PictureBox1.Visible = true;
            this.Text = GetText(8474);
            // Subscribing before the send means a reply raised while RegisterCodeAcitve is still
            // running is not missed.
            Module1.MClient.Event_RegisterCode += new SecurityTransport.Client.Event_RegisterCodeEventHandler(this.Client_RegisterCode);
            // Surrounding spaces are dropped, so "  ABC " is sent as "ABC".
            Module1.MClient.RegisterCodeAcitve(this.TextBox1.Text.Trim());
        }

        private void Client_RegisterCode(ref DataInfo info)
        {
            this.PictureBox1.Visible = false;
            if (info.IsSucceed)
            {
                // On success the shared registration flag and allowed count in Module1 are set for
                // the rest of the program to read.
                Module1.MIsRegister = 1;
                Module1.MAllowCount = 50000;
                // Form1's title becomes GetText(646) followed directly by Module1.MVersion, with
                // no separator added.
                My.MyProject.Forms.Form1.Text = GetText(646) + Module1.MVersion;
                this.Text = GetText(8302);
                Interaction.MsgBox(GetText(8524), MsgBoxStyle.OkOnly, "");
                // Close does not end this method; the unsubscribe below still runs afterwards.
                this.Close();
            }
            else
            {
                // The client's message is shown only when it asks for a dialog and the text is
                // non-blank; otherwise a failure shows nothing beyond re-enabled input.
                if (info.IsShowDialog && !string.IsNullOrWhiteSpace(info.IsShowDialog_Info))
                {
                    Interaction.MsgBox(info.IsShowDialog_Info, MsgBoxStyle.OkOnly, "");
                }
                this.Button1.Enabled = true;
                this.TextBox1.Enabled = true;
                this.Text = GetText(8302);
            }
            // Runs on both paths, so each send is matched by exactly one handled reply and the
            // handler does not stay attached to the shared client.
            Module1.MClient.Event_RegisterCode -= new SecurityTransport.Client.Event_RegisterCodeEventHandler(this.Client_RegisterCode);
        }
    }
}
