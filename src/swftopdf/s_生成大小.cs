/*
 * Provides a fixed-size dialog where the user sets a width and a height, each held by a slider
 * limited to 100 through 5000 and mirrored in a text box. Dragging a slider writes the value into
 * Module1.MPageSize, updates its label and echoes the number into the matching box, while typing
 * three or more characters into a box clamps the number and moves the slider. On Load the pair is
 * read from Module1.MConfig, and four preset buttons replace both values at once, each followed by
 * ApplySize. Button5 stores the pair back into MConfig under the keys Load reads, copies it into
 * MPageSize and closes the form. Two boolean flags keep the slider and text-box handlers from
 * feeding each other.
 */
namespace swftopdf
{
   [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
   public class s_生成大小 : global::System.Windows.Forms.Form
   {
      private global::System.ComponentModel.IContainer components;

      /// <summary>
      /// Each control field is reached through a property of the same name whose setter moves the
      /// event handler from the old control to the new one, so the handlers below become attached
      /// when InitializeComponent assigns the controls.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("TrackBar1")]
      private global::System.Windows.Forms.TrackBar _TrackBar1;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("TrackBar2")]
      private global::System.Windows.Forms.TrackBar _TrackBar2;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox1")]
      private global::System.Windows.Forms.GroupBox _GroupBox1;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label_heiht")]
      private global::System.Windows.Forms.Label _Label_heiht;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1_wiht")]
      private global::System.Windows.Forms.Label _Label1_wiht;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
      private global::System.Windows.Forms.Label _Label3;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
      private global::System.Windows.Forms.Button _Button1;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
      private global::System.Windows.Forms.Button _Button2;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button3")]
      private global::System.Windows.Forms.Button _Button3;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button4")]
      private global::System.Windows.Forms.Button _Button4;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button5")]
      private global::System.Windows.Forms.Button _Button5;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox_Height")]
      private global::System.Windows.Forms.TextBox _TextBox_Height;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox_With")]
      private global::System.Windows.Forms.TextBox _TextBox_With;

      /// <summary>
      /// Cleared by the Scroll handlers while they write into a text box, so the TextChanged
      /// handler returns at once instead of parsing the echoed number and setting the slider again.
      /// </summary>
      private bool _acceptTextInput;

      /// <summary>
      /// Checked by the Scroll handlers: when true they echo the slider into its text box, and
      /// while it is false they leave the boxes alone. The TextChanged handlers and Load clear it
      /// around their own assignments.
      /// </summary>
      private bool _updateTextBoxes;

      public s_生成大小()
      {
         // The Load handler runs when the form is first shown, after InitializeComponent has built
         // the controls it reads and writes.
         base.Load += new global::System.EventHandler(s_生成大小_Load);
         // Both flags start true, so the first slider drag updates its box and the first typed
         // entry can reach its slider.
         _acceptTextInput = true;
         _updateTextBoxes = true;
         InitializeComponent();
      }

      [global::System.Diagnostics.DebuggerNonUserCode()]
      protected override void Dispose(bool disposing)
      {
         // base.Dispose sits in finally so the form and its child controls are released even when
         // disposing the container throws.
         try
         {
            if (disposing && components != null)
            {
               components.Dispose();
            }
         }
         finally
         {
            base.Dispose(disposing);
         }
      }

      /// <summary>
      /// Builds and places every control; both sliders share the range 100 to 5000 and start at 827
      /// and 1169. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so the
      /// sliders finish initializing and layout is computed once, after all properties are set.
      /// MinimumSize equals MaximumSize and the border is a fixed tool window, so the dialog cannot
      /// be resized. The text boxes and sliders are children of GroupBox1, while the buttons and
      /// the note label sit directly on the form.
      /// </summary>
      [global::System.Diagnostics.DebuggerStepThrough()]
      private void InitializeComponent()
      {
         this.TrackBar1 = new global::System.Windows.Forms.TrackBar();
         this.TrackBar2 = new global::System.Windows.Forms.TrackBar();
         this.GroupBox1 = new global::System.Windows.Forms.GroupBox();
         this.Label_heiht = new global::System.Windows.Forms.Label();
         this.Label1_wiht = new global::System.Windows.Forms.Label();
         this.Label3 = new global::System.Windows.Forms.Label();
         this.Button1 = new global::System.Windows.Forms.Button();
         this.Button2 = new global::System.Windows.Forms.Button();
         this.Button3 = new global::System.Windows.Forms.Button();
         this.Button4 = new global::System.Windows.Forms.Button();
         this.Button5 = new global::System.Windows.Forms.Button();
         this.TextBox_With = new global::System.Windows.Forms.TextBox();
         this.TextBox_Height = new global::System.Windows.Forms.TextBox();
         ((global::System.ComponentModel.ISupportInitialize)TrackBar1).BeginInit();
         ((global::System.ComponentModel.ISupportInitialize)TrackBar2).BeginInit();
         GroupBox1.SuspendLayout();
         SuspendLayout();
         TrackBar1.AutoSize = false;
         TrackBar1.Location = new global::System.Drawing.Point(71, 20);
         TrackBar1.Maximum = 5000;
         TrackBar1.Minimum = 100;
         TrackBar1.Name = "TrackBar1";
         TrackBar1.Size = new global::System.Drawing.Size(266, 45);
         TrackBar1.TabIndex = 0;
         TrackBar1.TickStyle = global::System.Windows.Forms.TickStyle.Both;
         TrackBar1.Value = 827;
         TrackBar2.AutoSize = false;
         TrackBar2.Location = new global::System.Drawing.Point(71, 71);
         TrackBar2.Maximum = 5000;
         TrackBar2.Minimum = 100;
         TrackBar2.Name = "TrackBar2";
         TrackBar2.Size = new global::System.Drawing.Size(266, 45);
         TrackBar2.TabIndex = 1;
         TrackBar2.TickStyle = global::System.Windows.Forms.TickStyle.Both;
         TrackBar2.Value = 1169;
         GroupBox1.Controls.Add(TextBox_Height);
         GroupBox1.Controls.Add(TextBox_With);
         GroupBox1.Controls.Add(Label_heiht);
         GroupBox1.Controls.Add(Label1_wiht);
         GroupBox1.Controls.Add(TrackBar1);
         GroupBox1.Controls.Add(TrackBar2);
         GroupBox1.Location = new global::System.Drawing.Point(12, 18);
         GroupBox1.Name = "GroupBox1";
         GroupBox1.Size = new global::System.Drawing.Size(394, 129);
         GroupBox1.TabIndex = 4;
         GroupBox1.TabStop = false;
         GroupBox1.Text = "轨迹板大小";
         Label_heiht.AutoSize = true;
         Label_heiht.Location = new global::System.Drawing.Point(14, 87);
         Label_heiht.Name = "Label_heiht";
         Label_heiht.Size = new global::System.Drawing.Size(47, 12);
         Label_heiht.TabIndex = 3;
         Label_heiht.Text = "height:";
         Label1_wiht.AutoSize = true;
         Label1_wiht.Location = new global::System.Drawing.Point(14, 32);
         Label1_wiht.Name = "Label1_wiht";
         Label1_wiht.Size = new global::System.Drawing.Size(41, 12);
         Label1_wiht.TabIndex = 2;
         Label1_wiht.Text = "width:";
         Label3.AutoSize = true;
         Label3.Location = new global::System.Drawing.Point(14, 155);
         Label3.Name = "Label3";
         Label3.Size = new global::System.Drawing.Size(299, 12);
         Label3.TabIndex = 5;
         Label3.Text = "清绿色部分是当前触摸板大小，红色部分的作用是调整触摸板大小";
         Button1.Location = new global::System.Drawing.Point(15, 179);
         Button1.Name = "Button1";
         Button1.Size = new global::System.Drawing.Size(67, 26);
         Button1.TabIndex = 6;
         Button1.Text = "帮助";
         Button1.UseVisualStyleBackColor = true;
         Button2.Location = new global::System.Drawing.Point(88, 179);
         Button2.Name = "Button2";
         Button2.Size = new global::System.Drawing.Size(67, 26);
         Button2.TabIndex = 7;
         Button2.Text = "确定";
         Button2.UseVisualStyleBackColor = true;
         Button3.Location = new global::System.Drawing.Point(161, 179);
         Button3.Name = "Button3";
         Button3.Size = new global::System.Drawing.Size(67, 26);
         Button3.TabIndex = 8;
         Button3.Text = "应用";
         Button3.UseVisualStyleBackColor = true;
         Button4.Location = new global::System.Drawing.Point(234, 179);
         Button4.Name = "Button4";
         Button4.Size = new global::System.Drawing.Size(67, 26);
         Button4.TabIndex = 9;
         Button4.Text = "默认";
         Button4.UseVisualStyleBackColor = true;
         Button5.Location = new global::System.Drawing.Point(339, 179);
         Button5.Name = "Button5";
         Button5.Size = new global::System.Drawing.Size(67, 26);
         Button5.TabIndex = 10;
         Button5.Text = "取消";
         Button5.UseVisualStyleBackColor = true;
         TextBox_With.Location = new global::System.Drawing.Point(338, 32);
         TextBox_With.Name = "TextBox_With";
         TextBox_With.Size = new global::System.Drawing.Size(45, 21);
         TextBox_With.TabIndex = 4;
         TextBox_With.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
         TextBox_Height.Location = new global::System.Drawing.Point(338, 82);
         TextBox_Height.Name = "TextBox_Height";
         TextBox_Height.Size = new global::System.Drawing.Size(45, 21);
         TextBox_Height.TabIndex = 5;
         TextBox_Height.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
         base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
         base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
         base.ClientSize = new global::System.Drawing.Size(418, 223);
         base.Controls.Add(Button5);
         base.Controls.Add(Button4);
         base.Controls.Add(Button3);
         base.Controls.Add(Button2);
         base.Controls.Add(Button1);
         base.Controls.Add(Label3);
         base.Controls.Add(GroupBox1);
         base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         base.MaximizeBox = false;
         base.MaximumSize = new global::System.Drawing.Size(434, 262);
         base.MinimizeBox = false;
         base.MinimumSize = new global::System.Drawing.Size(434, 262);
         base.Name = "s_生成大小";
         base.ShowIcon = false;
         base.ShowInTaskbar = false;
         base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
         base.Text = "触摸板大小";
         ((global::System.ComponentModel.ISupportInitialize)TrackBar1).EndInit();
         ((global::System.ComponentModel.ISupportInitialize)TrackBar2).EndInit();
         GroupBox1.ResumeLayout(false);
         GroupBox1.PerformLayout();
         ResumeLayout(false);
         PerformLayout();
      }

      internal virtual global::System.Windows.Forms.TrackBar TrackBar1
      {
         get
         {
            return _TrackBar1;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            // The setter is Synchronized, so concurrent sets lock on the form. It detaches
            // TrackBar1_Scroll from the old slider before attaching it to the new one, so a
            // replaced slider stops driving the form; a fresh delegate can remove the old one
            // because delegates with the same target and method compare equal.
            global::System.EventHandler handler = new global::System.EventHandler(TrackBar1_Scroll);
            if (_TrackBar1 != null)
            {
               _TrackBar1.Scroll -= handler;
            }

            _TrackBar1 = value;
            if (_TrackBar1 != null)
            {
               _TrackBar1.Scroll += handler;
            }
         }
      }

      internal virtual global::System.Windows.Forms.TrackBar TrackBar2
      {
         get
         {
            return _TrackBar2;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            // Same detach-then-attach pattern, wiring TrackBar2_Scroll.
            global::System.EventHandler handler = new global::System.EventHandler(TrackBar2_Scroll);
            if (_TrackBar2 != null)
            {
               _TrackBar2.Scroll -= handler;
            }

            _TrackBar2 = value;
            if (_TrackBar2 != null)
            {
               _TrackBar2.Scroll += handler;
            }
         }
      }

      internal virtual global::System.Windows.Forms.GroupBox GroupBox1
      {
         get
         {
            return _GroupBox1;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            // GroupBox1 has no handler, so its setter only stores the field.
            _GroupBox1 = value;
         }
      }

      internal virtual global::System.Windows.Forms.Label Label_heiht
      {
         get
         {
            return _Label_heiht;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            _Label_heiht = value;
         }
      }

      internal virtual global::System.Windows.Forms.Label Label1_wiht
      {
         get
         {
            return _Label1_wiht;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            _Label1_wiht = value;
         }
      }

      internal virtual global::System.Windows.Forms.Label Label3
      {
         get
         {
            return _Label3;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            global::System.EventHandler handler = new global::System.EventHandler(Label3_Click);
            if (_Label3 != null)
            {
               _Label3.Click -= handler;
            }

            _Label3 = value;
            if (_Label3 != null)
            {
               _Label3.Click += handler;
            }
         }
      }

      internal virtual global::System.Windows.Forms.Button Button1
      {
         get
         {
            return _Button1;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            global::System.EventHandler handler = new global::System.EventHandler(Button1_Click);
            if (_Button1 != null)
            {
               _Button1.Click -= handler;
            }

            _Button1 = value;
            if (_Button1 != null)
            {
               _Button1.Click += handler;
            }
         }
      }

      internal virtual global::System.Windows.Forms.Button Button2
      {
         get
         {
            return _Button2;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            global::System.EventHandler handler = new global::System.EventHandler(Button2_Click);
            if (_Button2 != null)
            {
               _Button2.Click -= handler;
            }

            _Button2 = value;
            if (_Button2 != null)
            {
               _Button2.Click += handler;
            }
         }
      }

      internal virtual global::System.Windows.Forms.Button Button3
      {
         get
         {
            return _Button3;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            global::System.EventHandler handler = new global::System.EventHandler(Button3_Click);
            if (_Button3 != null)
            {
               _Button3.Click -= handler;
            }

            _Button3 = value;
            if (_Button3 != null)
            {
               _Button3.Click += handler;
            }
         }
      }

      internal virtual global::System.Windows.Forms.Button Button4
      {
         get
         {
            return _Button4;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            global::System.EventHandler handler = new global::System.EventHandler(Button4_Click);
            if (_Button4 != null)
            {
               _Button4.Click -= handler;
            }

            _Button4 = value;
            if (_Button4 != null)
            {
               _Button4.Click += handler;
            }
         }
      }

      internal virtual global::System.Windows.Forms.Button Button5
      {
         get
         {
            return _Button5;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            global::System.EventHandler handler = new global::System.EventHandler(Button5_Click);
            if (_Button5 != null)
            {
               _Button5.Click -= handler;
            }

            _Button5 = value;
            if (_Button5 != null)
            {
               _Button5.Click += handler;
            }
         }
      }

      internal virtual global::System.Windows.Forms.TextBox TextBox_Height
      {
         get
         {
            return _TextBox_Height;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            // TextChanged drives this box, so its handler runs on every keystroke and on every
            // Text assignment made in code.
            global::System.EventHandler handler = new global::System.EventHandler(TextBox_Height_TextChanged);
            if (_TextBox_Height != null)
            {
               _TextBox_Height.TextChanged -= handler;
            }

            _TextBox_Height = value;
            if (_TextBox_Height != null)
            {
               _TextBox_Height.TextChanged += handler;
            }
         }
      }

      internal virtual global::System.Windows.Forms.TextBox TextBox_With
      {
         get
         {
            return _TextBox_With;
         }
         [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         set
         {
            global::System.EventHandler handler = new global::System.EventHandler(TextBox_With_TextChanged);
            if (_TextBox_With != null)
            {
               _TextBox_With.TextChanged -= handler;
            }

            _TextBox_With = value;
            if (_TextBox_With != null)
            {
               _TextBox_With.TextChanged += handler;
            }
         }
      }

      /// <summary>
      /// Runs only when the user moves the slider; assigning Value in code does not raise Scroll.
      /// The width goes straight into MPageSize and the label, so it takes effect before any button
      /// is pressed.
      /// </summary>
      private void TrackBar1_Scroll(object sender, global::System.EventArgs e)
      {
         Module1.MPageSize.Width = TrackBar1.Value;
         Label1_wiht.Text = "width:" + Module1.MPageSize.Width.ToString();
         if (_updateTextBoxes)
         {
            // The flag is dropped around the write so the TextChanged handler returns early rather
            // than setting TrackBar1.Value back to the number it just received; it is restored
            // immediately after.
            _acceptTextInput = false;
            TextBox_With.Text = TrackBar1.Value.ToString();
            _acceptTextInput = true;
         }
      }

      /// <summary>
      /// Height counterpart of TrackBar1_Scroll, writing MPageSize.Height, Label_heiht and
      /// TextBox_Height under the same guard.
      /// </summary>
      private void TrackBar2_Scroll(object sender, global::System.EventArgs e)
      {
         Module1.MPageSize.Height = TrackBar2.Value;
         Label_heiht.Text = "height:" + Module1.MPageSize.Height.ToString();
         if (_updateTextBoxes)
         {
            _acceptTextInput = false;
            TextBox_Height.Text = TrackBar2.Value.ToString();
            _acceptTextInput = true;
         }
      }

      private void s_生成大小_Load(object sender, global::System.EventArgs e)
      {
         try
         {
            // Conversions.ToInteger throws on a non-numeric string and the slider's Value setter
            // throws on a number outside 100 to 5000; either jumps to the catch. For example, a
            // stored width of 50 ends up in the catch.
            TrackBar1.Value = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Module1.MConfig.Read("触摸板宽度", "240"));
            TrackBar2.Value = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Module1.MConfig.Read("触摸板高度", "140"));
            // Writing the boxes raises their TextChanged handlers with _acceptTextInput still
            // true; for a value of three or more digits they set the slider to the value it
            // already holds, and they set _updateTextBoxes back to true as they do so.
            _updateTextBoxes = false;
            TextBox_With.Text = TrackBar1.Value.ToString();
            TextBox_Height.Text = TrackBar2.Value.ToString();
            _updateTextBoxes = true;
         }
         catch (global::System.Exception ex)
         {
            // On any failure both sliders return to the designer's 827 and 1169, even if the width
            // had already loaded; the text boxes are not written in this branch.
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
            TrackBar1.Value = 827;
            TrackBar2.Value = 1169;
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
         }

         // Runs on both paths because the Value assignments above raised no Scroll; this is what
         // first puts the pair into MPageSize and the labels.
         ApplySize();
      }

      private void Button5_Click(object sender, global::System.EventArgs e)
      {
         // Both values are saved as decimal strings under the keys Load reads, so the next Load
         // starts from them; for example, sliders at 1027 and 1369 store "1027" and "1369".
         // MPageSize receives the same pair before the form closes.
         Module1.MConfig.Write("触摸板宽度", TrackBar1.Value.ToString());
         Module1.MConfig.Write("触摸板高度", TrackBar2.Value.ToString());
         Module1.MPageSize.Width = TrackBar1.Value;
         Module1.MPageSize.Height = TrackBar2.Value;
         Close();
      }

      /// <summary>
      /// Each preset pair lies within 100 to 5000, so these Value assignments cannot throw.
      /// </summary>
      private void Button1_Click(object sender, global::System.EventArgs e)
      {
         // Preset: the slider Value setter does not raise Scroll, so ApplySize is called to push the
         // new pair into MPageSize and the labels. The text boxes are not changed here.
         TrackBar1.Value = 327;
         TrackBar2.Value = 669;
         ApplySize();
      }

      private void Button3_Click(object sender, global::System.EventArgs e)
      {
         // Like the other presets, this leaves the text boxes showing their previous numbers.
         TrackBar1.Value = 2480;
         TrackBar2.Value = 3508;
         ApplySize();
      }

      private void Button2_Click(object sender, global::System.EventArgs e)
      {
         TrackBar1.Value = 1027;
         TrackBar2.Value = 1369;
         ApplySize();
      }

      private void Button4_Click(object sender, global::System.EventArgs e)
      {
         TrackBar1.Value = 2980;
         TrackBar2.Value = 4008;
         ApplySize();
      }

      /// <summary>
      /// Copies the slider pair into MPageSize and rebuilds both labels from MPageSize, so the
      /// labels show what was stored; sliders at 2980 and 4008 give "width:2980" and "height:4008".
      /// Load and every preset end with this call.
      /// </summary>
      public void ApplySize()
      {
         Module1.MPageSize.Width = TrackBar1.Value;
         Module1.MPageSize.Height = TrackBar2.Value;
         Label1_wiht.Text = "width:" + Module1.MPageSize.Width.ToString();
         Label_heiht.Text = "height:" + Module1.MPageSize.Height.ToString();
      }

      private void Label3_Click(object sender, global::System.EventArgs e)
      {
      }

      /// <summary>
      /// Turns a typed width into a slider position; each early return leaves TrackBar1 unchanged.
      /// </summary>
      private void TextBox_With_TextChanged(object sender, global::System.EventArgs e)
      {
         if (!_acceptTextInput)
         {
            return;
         }

         int result = 0;
         // An empty box, non-numbers and numbers beyond int range all fail here, for example "12a"
         // or "99999999999".
         if (!int.TryParse(TextBox_With.Text, out result))
         {
            return;
         }

         // An entry of one or two characters, such as the first digit of 250, may still grow into a
         // value in range, so it is left as typed and the slider keeps its value.
         if (TextBox_With.Text.Length < 3)
         {
            return;
         }

         // A value below 100 is replaced with "100". That assignment raises TextChanged again, and
         // the second pass passes the checks and moves the slider. For example, typing 050 leaves
         // the box showing 100 and TrackBar1 at 100.
         if (global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(TextBox_With.Text) < 100)
         {
            TextBox_With.Text = "100";
            return;
         }

         // The upper bound is read from TrackBar2.Maximum, which is also 5000. Typing 6000
         // rewrites the box to "5000", and the second pass sets TrackBar1 to 5000.
         if (global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(TextBox_With.Text) > TrackBar2.Maximum)
         {
            TextBox_With.Text = TrackBar2.Maximum.ToString();
            return;
         }

         // The number is now within 100 to 5000, so Value accepts it. Setting it raises no Scroll,
         // so the width label and MPageSize keep the old width until a drag, a preset, Button5 or
         // ApplySize.
         _updateTextBoxes = false;
         TrackBar1.Value = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(TextBox_With.Text);
         _updateTextBoxes = true;
      }

      private void TextBox_Height_TextChanged(object sender, global::System.EventArgs e)
      {
         if (!_acceptTextInput)
         {
            return;
         }

         int result = 0;
         // A negative entry such as "-50" parses, passes the length check and is then raised to
         // "100" below.
         if (!int.TryParse(TextBox_Height.Text, out result))
         {
            return;
         }

         // A short entry is left as typed, as in the width box.
         if (TextBox_Height.Text.Length < 3)
         {
            return;
         }

         // This clamps to 100 through a second TextChanged pass. For example, 050 shows as 100 and
         // TrackBar2 becomes 100.
         if (global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(TextBox_Height.Text) < 100)
         {
            TextBox_Height.Text = "100";
            return;
         }

         // As with width, 6000 becomes "5000", and the next pass moves TrackBar2 there.
         if (global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(TextBox_Height.Text) > TrackBar2.Maximum)
         {
            TextBox_Height.Text = TrackBar2.Maximum.ToString();
            return;
         }

         // Same guarded assignment as for width; Label_heiht and MPageSize.Height are not
         // refreshed here.
         _updateTextBoxes = false;
         TrackBar2.Value = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(TextBox_Height.Text);
         _updateTextBoxes = true;
      }
   }
}
