/*
 * Builds a fixed-size settings window that shows and edits settings held in Module1 and persisted
 * through Module1.MConfig: output folder, the edit-before-generate flag, custom versus random
 * output file naming, and the interface skin. Each control that needs events is stored through an
 * internal virtual property whose setter attaches its handler, so the assignments made in
 * InitializeComponent also wire up every handler. The constructor hooks Load and FormClosing.
 * Ment_Load copies stored values into the controls and fills the skin list while VIsSkin is false,
 * so that filling does not re-apply a skin. Most settings are written back as soon as a control
 * changes, but the custom file name text is saved only when the form closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace swftopdf
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Ment : System.Windows.Forms.Form
    {

        //Form 重写 Dispose，以清理组件列表。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if disposing the component container
            // throws.
            try
            {
                // components is only non-null after InitializeComponent has run, and it is
                // disposed only on an explicit Dispose, not from the finalizer path.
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

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。
        // 不要使用代码编辑器修改它。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Button1 = new System.Windows.Forms.Button();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.CheckBox_GenerationEdit = new System.Windows.Forms.CheckBox();
            this.Button2 = new System.Windows.Forms.Button();
            this.LinkLabel3 = new System.Windows.Forms.LinkLabel();
            this.LinkLabel2 = new System.Windows.Forms.LinkLabel();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.LinkLabel4 = new System.Windows.Forms.LinkLabel();
            this.Label1 = new System.Windows.Forms.Label();
            this.TextBox_OuputDir = new System.Windows.Forms.TextBox();
            this.Button3 = new System.Windows.Forms.Button();
            this.TextBox_CustomGenerationFileName = new System.Windows.Forms.TextBox();
            this.Button4 = new System.Windows.Forms.Button();
            this.Button5 = new System.Windows.Forms.Button();
            this.CheckBox_CutomFileName = new System.Windows.Forms.RadioButton();
            this.CheckBox_RandomFileName = new System.Windows.Forms.RadioButton();
            this.ComboBox_Skin = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(12, 12);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(99, 62);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "生成";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // CheckBox_GenerationEdit
            // 
            this.CheckBox_GenerationEdit.AutoSize = true;
            this.CheckBox_GenerationEdit.Location = new System.Drawing.Point(18, 104);
            this.CheckBox_GenerationEdit.Name = "CheckBox_GenerationEdit";
            this.CheckBox_GenerationEdit.Size = new System.Drawing.Size(96, 16);
            this.CheckBox_GenerationEdit.TabIndex = 1;
            this.CheckBox_GenerationEdit.Text = "生成前编辑源代码";
            this.CheckBox_GenerationEdit.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(313, 12);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(99, 62);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "同步服务器皮肤";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // LinkLabel3
            // 
            this.LinkLabel3.AutoSize = true;
            this.LinkLabel3.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LinkLabel3.Location = new System.Drawing.Point(158, 251);
            this.LinkLabel3.Name = "LinkLabel3";
            this.LinkLabel3.Size = new System.Drawing.Size(53, 12);
            this.LinkLabel3.TabIndex = 33;
            this.LinkLabel3.TabStop = true;
            this.LinkLabel3.Text = "LinkLabel3";
            // 
            // LinkLabel2
            // 
            this.LinkLabel2.AutoSize = true;
            this.LinkLabel2.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LinkLabel2.Location = new System.Drawing.Point(87, 251);
            this.LinkLabel2.Name = "LinkLabel2";
            this.LinkLabel2.Size = new System.Drawing.Size(53, 12);
            this.LinkLabel2.TabIndex = 32;
            this.LinkLabel2.TabStop = true;
            this.LinkLabel2.Text = "获取";
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LinkLabel1.Location = new System.Drawing.Point(17, 251);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(53, 12);
            this.LinkLabel1.TabIndex = 31;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "官方网";
            // 
            // LinkLabel4
            // 
            this.LinkLabel4.AutoSize = true;
            this.LinkLabel4.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LinkLabel4.Location = new System.Drawing.Point(228, 251);
            this.LinkLabel4.Name = "LinkLabel4";
            this.LinkLabel4.Size = new System.Drawing.Size(29, 12);
            this.LinkLabel4.TabIndex = 34;
            this.LinkLabel4.TabStop = true;
            this.LinkLabel4.Text = "帮助文档";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(17, 138);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(53, 12);
            this.Label1.TabIndex = 35;
            this.Label1.Text = "输出目录";
            // 
            // TextBox_OuputDir
            // 
            this.TextBox_OuputDir.Location = new System.Drawing.Point(19, 153);
            this.TextBox_OuputDir.Name = "TextBox_OuputDir";
            this.TextBox_OuputDir.ReadOnly = true;
            this.TextBox_OuputDir.Size = new System.Drawing.Size(365, 21);
            this.TextBox_OuputDir.TabIndex = 36;
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(386, 152);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(20, 23);
            this.Button3.TabIndex = 37;
            this.Button3.Text = "...";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // TextBox_CustomGenerationFileName
            // 
            this.TextBox_CustomGenerationFileName.Location = new System.Drawing.Point(19, 214);
            this.TextBox_CustomGenerationFileName.Name = "TextBox_CustomGenerationFileName";
            this.TextBox_CustomGenerationFileName.Size = new System.Drawing.Size(387, 21);
            this.TextBox_CustomGenerationFileName.TabIndex = 40;
            // 
            // Button4
            // 
            this.Button4.Location = new System.Drawing.Point(113, 12);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(99, 62);
            this.Button4.TabIndex = 41;
            this.Button4.Text = "软件更新";
            this.Button4.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            this.Button5.Location = new System.Drawing.Point(213, 12);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(99, 62);
            this.Button5.TabIndex = 42;
            this.Button5.Text = "自定义带管理页面";
            this.Button5.UseVisualStyleBackColor = true;
            // 
            // CheckBox_CutomFileName
            // 
            this.CheckBox_CutomFileName.AutoSize = true;
            this.CheckBox_CutomFileName.Location = new System.Drawing.Point(19, 189);
            this.CheckBox_CutomFileName.Name = "CheckBox_CutomFileName";
            this.CheckBox_CutomFileName.Size = new System.Drawing.Size(131, 16);
            this.CheckBox_CutomFileName.TabIndex = 43;
            this.CheckBox_CutomFileName.TabStop = true;
            this.CheckBox_CutomFileName.Text = "自定义保存文件名";
            this.CheckBox_CutomFileName.UseVisualStyleBackColor = true;
            // 
            // CheckBox_RandomFileName
            // 
            this.CheckBox_RandomFileName.AutoSize = true;
            this.CheckBox_RandomFileName.Location = new System.Drawing.Point(159, 189);
            this.CheckBox_RandomFileName.Name = "CheckBox_RandomFileName";
            this.CheckBox_RandomFileName.Size = new System.Drawing.Size(107, 16);
            this.CheckBox_RandomFileName.TabIndex = 44;
            this.CheckBox_RandomFileName.TabStop = true;
            this.CheckBox_RandomFileName.Text = "随机数生成保存文件名";
            this.CheckBox_RandomFileName.UseVisualStyleBackColor = true;
            // 
            // ComboBox_Skin
            // 
            this.ComboBox_Skin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Skin.FormattingEnabled = true;
            this.ComboBox_Skin.Location = new System.Drawing.Point(313, 102);
            this.ComboBox_Skin.Name = "ComboBox_Skin";
            this.ComboBox_Skin.Size = new System.Drawing.Size(93, 20);
            this.ComboBox_Skin.TabIndex = 45;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(272, 105);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(35, 12);
            this.Label2.TabIndex = 46;
            this.Label2.Text = "界面色";
            // 
            // Ment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 282);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.ComboBox_Skin);
            this.Controls.Add(this.CheckBox_RandomFileName);
            this.Controls.Add(this.CheckBox_CutomFileName);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.TextBox_CustomGenerationFileName);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.TextBox_OuputDir);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.LinkLabel4);
            this.Controls.Add(this.LinkLabel3);
            this.Controls.Add(this.LinkLabel2);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.CheckBox_GenerationEdit);
            this.Controls.Add(this.Button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ment";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ment";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Backing field for Button1; it is assigned only through the property below so that the
        /// Click subscription follows the control.
        /// </summary>
        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            // The Synchronized attribute locks on this instance for the whole setter, so a swap of
            // control and handler is not interleaved with another thread's assignment.
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old control before replacing it keeps a control from keeping
                // this form's handler alive, and assigning the same button twice still leaves
                // exactly one subscription.
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    // After this, a click on the new button runs Button1_Click; assigning null
                    // leaves no handler attached.
                    _Button1.Click += Button1_Click;
                }
            }
        }

        private System.Windows.Forms.ToolTip _ToolTip1;
        /// <summary>
        /// No events are handled for the tooltip, so the setter only stores the value.
        /// </summary>
        internal virtual System.Windows.Forms.ToolTip ToolTip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ToolTip1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolTip1 = value;
            }
        }

        private System.Windows.Forms.CheckBox _CheckBox_GenerationEdit;

        /// <summary>
        /// Binds CheckedChanged to CheckBox_GenerationEdit_CheckedChanged, which saves the flag
        /// each time it flips, including when Ment_Load assigns a different value.
        /// </summary>
        internal virtual System.Windows.Forms.CheckBox CheckBox_GenerationEdit
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CheckBox_GenerationEdit;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                if (_CheckBox_GenerationEdit != null)
                {
                    _CheckBox_GenerationEdit.CheckedChanged -= CheckBox_GenerationEdit_CheckedChanged;
                }

                _CheckBox_GenerationEdit = value;
                if (_CheckBox_GenerationEdit != null)
                {
                    _CheckBox_GenerationEdit.CheckedChanged += CheckBox_GenerationEdit_CheckedChanged;
                }
            }
        }

        private System.Windows.Forms.Button _Button2;

        /// <summary>
        /// Click here runs Button2_Click, which either reports an already verified state or opens
        /// the NetRegister dialog.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        private System.Windows.Forms.LinkLabel _LinkLabel3;

        /// <summary>
        /// The three link labels below follow the same detach-then-attach pattern, each bound to
        /// its own LinkClicked handler.
        /// </summary>
        internal virtual System.Windows.Forms.LinkLabel LinkLabel3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LinkLabel3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                if (_LinkLabel3 != null)
                {
                    _LinkLabel3.LinkClicked -= LinkLabel3_LinkClicked;
                }

                _LinkLabel3 = value;
                if (_LinkLabel3 != null)
                {
                    _LinkLabel3.LinkClicked += LinkLabel3_LinkClicked;
                }
            }
        }

        private System.Windows.Forms.LinkLabel _LinkLabel2;

        internal virtual System.Windows.Forms.LinkLabel LinkLabel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LinkLabel2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                if (_LinkLabel2 != null)
                {
                    _LinkLabel2.LinkClicked -= LinkLabel2_LinkClicked;
                }

                _LinkLabel2 = value;
                if (_LinkLabel2 != null)
                {
                    _LinkLabel2.LinkClicked += LinkLabel2_LinkClicked;
                }
            }
        }

        private System.Windows.Forms.LinkLabel _LinkLabel1;

        internal virtual System.Windows.Forms.LinkLabel LinkLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LinkLabel1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked -= LinkLabel1_LinkClicked;
                }

                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked += LinkLabel1_LinkClicked;
                }
            }
        }

        private System.Windows.Forms.LinkLabel _LinkLabel4;

        internal virtual System.Windows.Forms.LinkLabel LinkLabel4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LinkLabel4;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                if (_LinkLabel4 != null)
                {
                    _LinkLabel4.LinkClicked -= LinkLabel4_LinkClicked;
                }

                _LinkLabel4 = value;
                if (_LinkLabel4 != null)
                {
                    _LinkLabel4.LinkClicked += LinkLabel4_LinkClicked;
                }
            }
        }

        private System.Windows.Forms.Label _Label1;

        /// <summary>
        /// Plain labels and text boxes need no handlers, so their setters only store the control.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox_OuputDir;

        /// <summary>
        /// TextBox_OuputDir is read-only in the designer, so its text changes only through
        /// Ment_Load and Button3_Click.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox TextBox_OuputDir
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TextBox_OuputDir;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox_OuputDir = value;
            }
        }

        private System.Windows.Forms.Button _Button3;

        /// <summary>
        /// Click runs Button3_Click, the only place the output folder is changed from this form.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        private System.Windows.Forms.TextBox _TextBox_CustomGenerationFileName;

        /// <summary>
        /// The text of this box is saved only in Ment_Load's reverse step, Ment_FormClosing, not on
        /// each keystroke.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox TextBox_CustomGenerationFileName
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TextBox_CustomGenerationFileName;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox_CustomGenerationFileName = value;
            }
        }

        private System.Windows.Forms.Button _Button4;

        internal virtual System.Windows.Forms.Button Button4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button4;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Button4 = value;
            }
        }

        private System.Windows.Forms.Button _Button5;

        internal virtual System.Windows.Forms.Button Button5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button5;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Button5 = value;
            }
        }

        private System.Windows.Forms.RadioButton _CheckBox_CutomFileName;

        /// <summary>
        /// Although the name has a CheckBox prefix, the control is a RadioButton sharing the form
        /// as container with CheckBox_RandomFileName, so checking one unchecks the other and both
        /// raise CheckedChanged.
        /// </summary>
        internal virtual System.Windows.Forms.RadioButton CheckBox_CutomFileName
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CheckBox_CutomFileName;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                if (_CheckBox_CutomFileName != null)
                {
                    _CheckBox_CutomFileName.CheckedChanged -= CheckBox_CutomFileName_CheckedChanged;
                }

                _CheckBox_CutomFileName = value;
                if (_CheckBox_CutomFileName != null)
                {
                    _CheckBox_CutomFileName.CheckedChanged += CheckBox_CutomFileName_CheckedChanged;
                }
            }
        }

        private System.Windows.Forms.RadioButton _CheckBox_RandomFileName;

        internal virtual System.Windows.Forms.RadioButton CheckBox_RandomFileName
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CheckBox_RandomFileName;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                if (_CheckBox_RandomFileName != null)
                {
                    _CheckBox_RandomFileName.CheckedChanged -= CheckBox_RandomFileName_CheckedChanged;
                }

                _CheckBox_RandomFileName = value;
                if (_CheckBox_RandomFileName != null)
                {
                    _CheckBox_RandomFileName.CheckedChanged += CheckBox_RandomFileName_CheckedChanged;
                }
            }
        }

        private System.Windows.Forms.ComboBox _ComboBox_Skin;

        /// <summary>
        /// SelectedIndexChanged also fires when the code itself clears the list or sets
        /// SelectedIndex, which is why its handler checks VIsSkin.
        /// </summary>
        internal virtual System.Windows.Forms.ComboBox ComboBox_Skin
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ComboBox_Skin;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                if (_ComboBox_Skin != null)
                {
                    _ComboBox_Skin.SelectedIndexChanged -= ComboBox_Skin_SelectedIndexChanged;
                }

                _ComboBox_Skin = value;
                if (_ComboBox_Skin != null)
                {
                    _ComboBox_Skin.SelectedIndexChanged += ComboBox_Skin_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }
        /// <summary>
        /// Gate for ComboBox_Skin_SelectedIndexChanged: while false, selection changes neither
        /// attach a skin nor write system_color.
        /// </summary>
        public bool VIsSkin;

        public Ment()
        {
            //此调用是设计器所必需的。
            InitializeComponent();

            //在 InitializeComponent() 调用之后添加任何初始化。
            this.Load += this.Ment_Load;
            // FormClosing is where the custom file name text is saved, so every close path of the
            // form stores it.
            this.FormClosing += this.Ment_FormClosing;
            // Starts true so a selection change made before Load still applies; Ment_Load turns it
            // off only while it fills the list.
            this.VIsSkin = true;
        }

        /// <summary>
        /// Every hard-coded text, path part and config key marked by a number in this form comes
        /// through this helper as the result of ol99ukmDA, cast to string.
        /// </summary>
        private static string DecryptString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// Copies shared settings into the controls. Several assignments here raise CheckedChanged
        /// handlers, so loading the form can itself write config values.
        /// </summary>
        private void Ment_Load(object sender, EventArgs e)
        {
            // When Register.Basis.VerifyData succeeds, Button2's caption is replaced by the string
            // for 6314 before the form is shown.
            if (Register.Basis.VerifyData())
            {
                this.Button2.Text = DecryptString(6314);
            }

            // Reads OuputDir from MConfig with the Desktop folder path passed as the second
            // argument; only the text box is set here, not Module1.MFileOuputDir.
            this.TextBox_OuputDir.Text = Module1.MConfig.Read("OuputDir", Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // If the stored flag differs from the box's current state, this raises CheckedChanged,
            // which writes the same value straight back to MConfig.
            this.CheckBox_GenerationEdit.Checked = Module1.MIsGengerationEdit;
            this.TextBox_CustomGenerationFileName.Text = Module1.MGenerationCutomFileName;
            // Assigning true raises CheckBox_CutomFileName_CheckedChanged, which also sets these
            // flags and writes both naming keys; the branch below repeats the flag setup so it
            // holds even when no event fires.
            this.CheckBox_CutomFileName.Checked = Module1.MGenerationCutomFileNameCheck;
            if (this.CheckBox_CutomFileName.Checked)
            {
                Module1.MGenerationCutomFileNameCheck = true;
                Module1.MGenerationRandomFileName = false;
                this.TextBox_CustomGenerationFileName.Enabled = true;
            }
            else
            {
                // Falls back to random naming whenever custom naming is not stored as checked;
                // checking the random button raises its handler, which sets
                // MGenerationCutomFileNameCheck to false and saves both keys.
                Module1.MGenerationRandomFileName = true;
                this.CheckBox_RandomFileName.Checked = true;
                this.TextBox_CustomGenerationFileName.Enabled = false;
            }

            try
            {
                // Turned off so that clearing, refilling and selecting in the list below do not
                // call MSkins.AttachEx or rewrite system_color during loading.
                this.VIsSkin = false;
                // The stored value is compared against names without extension. A stored value
                // that still has its ".ssk" extension will not match any list
                // entry.
                string skinName = Module1.MConfig.Read("system_color", "Skin_ZhouHeiBai");
                // Clearing first keeps repeated loads of the form from listing each skin again.
                this.ComboBox_Skin.Items.Clear();
                // If the folder built from StartupPath is missing, GetFiles throws, the catch
                // below swallows it, the list stays empty and VIsSkin stays false, so later
                // selections are not applied.
                string[] skinFiles = Directory.GetFiles(Application.StartupPath + DecryptString(6324), DecryptString(6338));
                foreach (string skinFile in skinFiles)
                {
                    // Entries are file names without extension, and these same names are later
                    // joined with a folder part and a suffix to build the skin path.
                    this.ComboBox_Skin.Items.Add(Path.GetFileNameWithoutExtension(skinFile));
                }

                bool found = false;
                int lastIndex = this.ComboBox_Skin.Items.Count - 1;
                for (int index = 0; index <= lastIndex; index++)
                {
                    // CompareString with textCompare false is a binary, case-sensitive match: a
                    // stored "Skin_ZhouHeiBai" does not match an entry "skin_zhouheibai".
                    if (Operators.CompareString(this.ComboBox_Skin.Items[index].ToString(), skinName, false) == 0)
                    {
                        // break stops at the first match, so with duplicate names the earlier
                        // entry is selected.
                        this.ComboBox_Skin.SelectedIndex = index;
                        found = true;
                        break;
                    }
                }

                // An unknown stored name falls back to the first listed skin; with an empty list
                // nothing is selected and SelectedItem stays null.
                if (!found && this.ComboBox_Skin.Items.Count != 0)
                {
                    this.ComboBox_Skin.SelectedIndex = 0;
                }

                // Re-enabled only after a selection is made, so only user changes from here on
                // attach a skin and save it.
                this.VIsSkin = true;
            }
            catch (Exception ex)
            {
                // SetProjectError followed at once by ClearProjectError leaves no error recorded,
                // so any failure in the skin block is dropped without a message.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Each of the first three links passes its string from DecryptString to Process.Start, and
        /// nothing in these handlers catches a failure to start it.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(DecryptString(6352));
        }

        private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(DecryptString(6436));
        }

        private void LinkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(DecryptString(6492));
        }

        /// <summary>
        /// Builds the help text from fixed pieces chosen by Module1.MIsRegister; for a value other
        /// than 0, 1 or 2 the message stays empty and an empty box is shown.
        /// </summary>
        private void LinkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string message = "";
            if (Module1.MIsRegister == 0)
            {
                // State 0 uses five pieces ending with 6748; states 1 and 2 use six pieces, share
                // 6864 and 6916 at the end and differ only in their second piece, 6816 or 7010.
                message = message + DecryptString(6562);
                message = message + DecryptString(6574);
                message = message + DecryptString(6622);
                message = message + DecryptString(6698);
                message = message + DecryptString(6748);
            }
            else if (Module1.MIsRegister == 1)
            {
                message = message + DecryptString(6562);
                message = message + DecryptString(6816);
                message = message + DecryptString(6622);
                message = message + DecryptString(6698);
                message = message + DecryptString(6864);
                message = message + DecryptString(6916);
            }
            else if (Module1.MIsRegister == 2)
            {
                message = message + DecryptString(6562);
                message = message + DecryptString(7010);
                message = message + DecryptString(6622);
                message = message + DecryptString(6698);
                message = message + DecryptString(6864);
                message = message + DecryptString(6916);
            }

            // MsgBox with OkOnly blocks until the user closes it, and the empty title argument is
            // passed unchanged.
            Interaction.MsgBox(message, MsgBoxStyle.OkOnly, "");
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // The || short-circuits, so RegisterCode_Verification with MRsaPublic runs only when
            // Register.Basis.VerifyData returns false.
            if (Register.Basis.VerifyData() || Module1.MClient.RegisterCode_Verification(Module1.MRsaPublic))
            {
                Interaction.MsgBox(DecryptString(7058), MsgBoxStyle.OkOnly, "");
            }
            else
            {
                // A new NetRegister is created on each click and shown modally, so this form waits
                // until it closes.
                NetRegister netRegister = new NetRegister();
                netRegister.ShowDialog();
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Opens the shared default instance of s_生成大小 from My.MyProject.Forms modally, not a
            // new form per click.
            My.MyProject.Forms.s_生成大小.ShowDialog();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            // On Cancel nothing changes; on OK the path is written in three places that must stay
            // in step: MConfig under OuputDir, Module1.MFileOuputDir and the text box.
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                Module1.MConfig.Write("OuputDir", folderDialog.SelectedPath);
                Module1.MFileOuputDir = folderDialog.SelectedPath;
                this.TextBox_OuputDir.Text = folderDialog.SelectedPath;
            }
        }

        private void CheckBox_GenerationEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Checked.ToString() stores "True" or "False" under the key for 822, and the shared
            // flag is updated right after.
            Module1.MConfig.Write(DecryptString(822), this.CheckBox_GenerationEdit.Checked.ToString());
            Module1.MIsGengerationEdit = this.CheckBox_GenerationEdit.Checked;
        }

        private void CheckBox_CutomFileName_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button changes the flags; when this button is unchecked the
            // handler just rewrites the current values.
            if (this.CheckBox_CutomFileName.Checked)
            {
                Module1.MGenerationCutomFileNameCheck = true;
                Module1.MGenerationRandomFileName = false;
                this.TextBox_CustomGenerationFileName.Enabled = true;
            }

            // Switching buttons raises both handlers and each writes both keys (882 and 1046);
            // whichever runs last, the stored pair ends up matching the checked button, because
            // the other handler writes the flags unchanged.
            Module1.MConfig.Write(DecryptString(882), Module1.MGenerationCutomFileNameCheck.ToString());
            Module1.MConfig.Write(DecryptString(1046), Module1.MGenerationRandomFileName.ToString());
        }

        private void CheckBox_RandomFileName_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the custom-name handler: checking random sets MGenerationRandomFileName
            // true, clears the custom flag and disables the name box.
            if (this.CheckBox_RandomFileName.Checked)
            {
                Module1.MGenerationRandomFileName = true;
                Module1.MGenerationCutomFileNameCheck = false;
                this.TextBox_CustomGenerationFileName.Enabled = false;
            }

            Module1.MConfig.Write(DecryptString(882), Module1.MGenerationCutomFileNameCheck.ToString());
            Module1.MConfig.Write(DecryptString(1046), Module1.MGenerationRandomFileName.ToString());
        }

        private void Ment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The custom file name is saved here under the key for 958 and copied to
            // Module1.MGenerationCutomFileName, so text typed in the box is kept only once the
            // form closes.
            Module1.MConfig.Write(DecryptString(958), this.TextBox_CustomGenerationFileName.Text);
            Module1.MGenerationCutomFileName = this.TextBox_CustomGenerationFileName.Text;
        }

        private void ComboBox_Skin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When VIsSkin is false the handler returns at once, which also avoids calling
            // ToString on a null SelectedItem while the list is being cleared.
            if (this.VIsSkin)
            {
                // The skin path is StartupPath + the string for 550 + the selected name + the
                // string for 604, and it is applied through MSkins.AttachEx with an empty second
                // argument.
                Module1.MSkins.AttachEx(Application.StartupPath + DecryptString(550) + this.ComboBox_Skin.SelectedItem.ToString() + DecryptString(604), "");
                // The saved name has no extension, which is the form Ment_Load compares against
                // when it picks the selection on the next load.
                Module1.MConfig.Write("system_color", this.ComboBox_Skin.SelectedItem.ToString());
            }
        }
    }
}
