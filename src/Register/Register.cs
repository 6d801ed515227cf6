/*
 * Shows a fixed-size topmost form that, on load, fills one box with a machine identifier taken
 * from the first result of a WMI query and lets the user enter a registration code in a second
 * box. Clicking the button checks the code as an RSA signature over the identifier with
 * Module1.RsaPublicKey. On success it shows a message and saves the code to a file under the
 * startup folder; otherwise it shows a different message. All names, texts and the query come from
 * GetString by numeric id.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Register
{
	[DesignerGenerated]
	internal class Register : Form
	{
		/// <summary>
		/// Runs once, before the first instance is created or any static member is used.
		/// </summary>
		static Register()
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.XxZFmJ0zMIcGS();
		}

		[DebuggerNonUserCode]
		public Register()
		{
			this.Load += new EventHandler(this.Register_Load);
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

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.Panel1 = new Panel();
			this.TextBox_HddCode = new TextBox();
			this.Label1 = new Label();
			this.Label2 = new Label();
			this.TextBox_RegisterCode = new TextBox();
			this.Button1 = new Button();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			this.Panel1.BorderStyle = BorderStyle.FixedSingle;
			this.Panel1.Controls.Add(this.Button1);
			this.Panel1.Controls.Add(this.Label2);
			this.Panel1.Controls.Add(this.TextBox_RegisterCode);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Controls.Add(this.TextBox_HddCode);
			this.Panel1.Location = new Point(12, 12);
			this.Panel1.Name = GetString(4338);
			this.Panel1.Size = new Size(362, 280);
			this.Panel1.TabIndex = 0;
			this.TextBox_HddCode.Location = new Point(117, 22);
			this.TextBox_HddCode.Name = GetString(295936);
			this.TextBox_HddCode.Size = new Size(220, 21);
			this.TextBox_HddCode.TabIndex = 0;
			this.TextBox_HddCode.TextAlign = HorizontalAlignment.Center;
			this.Label1.Location = new Point(23, 22);
			this.Label1.Name = GetString(2268);
			this.Label1.Size = new Size(88, 21);
			this.Label1.TabIndex = 1;
			this.Label1.Text = GetString(295970);
			this.Label1.TextAlign = ContentAlignment.MiddleCenter;
			this.Label2.Location = new Point(23, 49);
			this.Label2.Name = GetString(2284);
			this.Label2.Size = new Size(182, 21);
			this.Label2.TabIndex = 3;
			this.Label2.Text = GetString(295986);
			this.Label2.TextAlign = ContentAlignment.MiddleCenter;
			this.TextBox_RegisterCode.Location = new Point(25, 73);
			this.TextBox_RegisterCode.Multiline = true;
			this.TextBox_RegisterCode.Name = GetString(296018);
			this.TextBox_RegisterCode.Size = new Size(312, 134);
			this.TextBox_RegisterCode.TabIndex = 2;
			this.Button1.Location = new Point(213, 222);
			this.Button1.Name = GetString(2508);
			this.Button1.Size = new Size(124, 32);
			this.Button1.TabIndex = 4;
			this.Button1.Text = GetString(8302);
			this.Button1.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(386, 304);
			this.Controls.Add(this.Panel1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = GetString(296062);
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = GetString(296082);
			this.TopMost = true;
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		internal virtual Panel Panel1
		{
			[DebuggerNonUserCode]
			get
			{
				return this._panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._panel1 = value;
			}
		}

		internal virtual Label Label2
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label2 = value;
			}
		}

		internal virtual TextBox TextBox_RegisterCode
		{
			[DebuggerNonUserCode]
			get
			{
				return this._textBoxRegisterCode;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._textBoxRegisterCode = value;
			}
		}

		internal virtual Label Label1
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label1 = value;
			}
		}

		internal virtual TextBox TextBox_HddCode
		{
			[DebuggerNonUserCode]
			get
			{
				return this._textBoxHddCode;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._textBoxHddCode = value;
			}
		}

		internal virtual Button Button1
		{
			[DebuggerNonUserCode]
			get
			{
				return this._button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				// A new delegate for the same method on the same instance compares equal, so the
				// removal detaches the earlier subscription and each button keeps at most one
				// Click handler.
				EventHandler handler = new EventHandler(this.Button1_Click);
				if (this._button1 != null)
				{
					this._button1.Click -= handler;
				}
				this._button1 = value;
				if (this._button1 != null)
				{
					this._button1.Click += handler;
				}
			}
		}

		private void Register_Load(object sender, EventArgs e)
		{
			this.TextBox_HddCode.Text = GetHddCode();
		}

		/// <summary>
		/// Reads the named property of only the first returned object, trimmed; with no results the
		/// value stays empty. A value shorter than 10 characters gets a fixed suffix, so "ABC" (3)
		/// is extended while a 12-character value is returned as is. Any exception, such as a query
		/// failure or a missing property, returns a fixed fallback string instead of propagating.
		/// </summary>
		public static string GetHddCode()
		{
			string result;
			try
			{
				string hddCode = string.Empty;
				ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(GetString(294900));
				ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
				foreach (ManagementBaseObject managementObject in managementObjectCollection)
				{
					hddCode = managementObject[GetString(294970)].ToString().Trim();
					break;
				}
				if (hddCode.Length < 10)
				{
					hddCode = hddCode + GetString(294998);
				}
				result = hddCode;
			}
			catch (Exception)
			{
				result = GetString(295022);
			}
			return result;
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// Verifies against the text currently in the identifier box, not a fresh GetHddCode
			// call.
			bool valid = global::SecurityTransport.Lh.Security.RSA.verifydata(Module1.RsaPublicKey, this.TextBox_HddCode.Text, this.TextBox_RegisterCode.Text);
			if (valid)
			{
				Interaction.MsgBox(GetString(296094), MsgBoxStyle.OkOnly, "");
				// Passing false for append overwrites any existing file.
				global::Register.My.MyProject.Computer.FileSystem.WriteAllText(Application.StartupPath + GetString(296120), this.TextBox_RegisterCode.Text, false);
			}
			else
			{
				Interaction.MsgBox(GetString(296140), MsgBoxStyle.OkOnly, "");
			}
		}

		private static string GetString(int id)
		{
			return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}

		private IContainer components;

		[AccessedThroughProperty("Panel1")]
		private Panel _panel1;

		[AccessedThroughProperty("Label2")]
		private Label _label2;

		[AccessedThroughProperty("TextBox_RegisterCode")]
		private TextBox _textBoxRegisterCode;

		[AccessedThroughProperty("Label1")]
		private Label _label1;

		[AccessedThroughProperty("TextBox_HddCode")]
		private TextBox _textBoxHddCode;

		[AccessedThroughProperty("Button1")]
		private Button _button1;
	}
}
