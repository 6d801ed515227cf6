namespace swftopdf
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ImageEdit : global::System.Windows.Forms.Form
	{
		
		//Form 重写 Dispose，以清理组件列表。
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
		
		//Windows 窗体设计器所必需的
		private System.ComponentModel.IContainer components;
		
		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改它。
		//不要使用代码编辑器修改它。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(swftopdf.ImageEdit));
			this._转换全部_Button0 = new System.Windows.Forms.Button();
			this._上一页_Button1 = new System.Windows.Forms.Button();
			this._下一页_Button2 = new System.Windows.Forms.Button();
			this._旋转_Button3 = new System.Windows.Forms.Button();
			this._删除_Button4 = new System.Windows.Forms.Button();
			this._重置_Button6 = new System.Windows.Forms.Button();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this._确定_Button5 = new System.Windows.Forms.Button();
			this.Img_PicEdit0 = new System.Windows.Forms.PictureBox();
			this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.美化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.效果处理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.黑白图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.图片反色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.图片浮雕ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.图片雾化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.添加水印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.文字水印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.图片水印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.自定位置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
			this.OpenFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.图片翻转ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.左右翻转ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.上下翻转ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.页面移动ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.向上移动ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.向下移动ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.查看预览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.Img_PicEdit0)).BeginInit();
			this.SuspendLayout();
			//
			//_转换全部_Button0
			//
			this._转换全部_Button0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._转换全部_Button0.BackColor = System.Drawing.Color.White;
			this._转换全部_Button0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this._转换全部_Button0.Location = new System.Drawing.Point(607, 476);
			this._转换全部_Button0.Name = "_转换全部_Button0";
			this._转换全部_Button0.Size = new System.Drawing.Size(68, 30);
			this._转换全部_Button0.TabIndex = 30;
			this._转换全部_Button0.Text = "转换全部";
			this.ToolTip1.SetToolTip(this._转换全部_Button0, "启用此选项，将删除该图片并且用编辑过的图片替换掉原文件。");
			this._转换全部_Button0.UseVisualStyleBackColor = false;
			//
			//_上一页_Button1
			//
			this._上一页_Button1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._上一页_Button1.BackColor = System.Drawing.Color.White;
			this._上一页_Button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this._上一页_Button1.Location = new System.Drawing.Point(258, 31);
			this._上一页_Button1.Name = "_上一页_Button1";
			this._上一页_Button1.Size = new System.Drawing.Size(34, 414);
			this._上一页_Button1.TabIndex = 31;
			this._上一页_Button1.Text = "<";
			this.ToolTip1.SetToolTip(this._上一页_Button1, "点击进入上一张图片编辑");
			this._上一页_Button1.UseVisualStyleBackColor = false;
			//
			//_下一页_Button2
			//
			this._下一页_Button2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._下一页_Button2.BackColor = System.Drawing.Color.White;
			this._下一页_Button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this._下一页_Button2.Location = new System.Drawing.Point(298, 31);
			this._下一页_Button2.Name = "_下一页_Button2";
			this._下一页_Button2.Size = new System.Drawing.Size(34, 414);
			this._下一页_Button2.TabIndex = 32;
			this._下一页_Button2.Text = ">";
			this.ToolTip1.SetToolTip(this._下一页_Button2, "点击进入下一张图片编辑");
			this._下一页_Button2.UseVisualStyleBackColor = false;
			//
			//_旋转_Button3
			//
			this._旋转_Button3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._旋转_Button3.BackColor = System.Drawing.Color.White;
			this._旋转_Button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this._旋转_Button3.Location = new System.Drawing.Point(523, 476);
			this._旋转_Button3.Name = "_旋转_Button3";
			this._旋转_Button3.Size = new System.Drawing.Size(68, 30);
			this._旋转_Button3.TabIndex = 33;
			this._旋转_Button3.Text = "旋转";
			this.ToolTip1.SetToolTip(this._旋转_Button3, "将编辑图片顺时针旋转90度。");
			this._旋转_Button3.UseVisualStyleBackColor = false;
			//
			//_删除_Button4
			//
			this._删除_Button4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._删除_Button4.BackColor = System.Drawing.Color.White;
			this._删除_Button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this._删除_Button4.Location = new System.Drawing.Point(175, 476);
			this._删除_Button4.Name = "_删除_Button4";
			this._删除_Button4.Size = new System.Drawing.Size(68, 30);
			this._删除_Button4.TabIndex = 34;
			this._删除_Button4.Text = "删除";
			this.ToolTip1.SetToolTip(this._删除_Button4, "将编辑图片删除，作为PDF文档中的空白页。");
			this._删除_Button4.UseVisualStyleBackColor = false;
			//
			//_重置_Button6
			//
			this._重置_Button6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._重置_Button6.BackColor = System.Drawing.Color.White;
			this._重置_Button6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this._重置_Button6.Location = new System.Drawing.Point(365, 476);
			this._重置_Button6.Name = "_重置_Button6";
			this._重置_Button6.Size = new System.Drawing.Size(68, 30);
			this._重置_Button6.TabIndex = 36;
			this._重置_Button6.Text = "重置";
			this.ToolTip1.SetToolTip(this._重置_Button6, "将该图片恢复到初始状态。");
			this._重置_Button6.UseVisualStyleBackColor = false;
			//
			//_确定_Button5
			//
			this._确定_Button5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._确定_Button5.BackColor = System.Drawing.Color.White;
			this._确定_Button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this._确定_Button5.Location = new System.Drawing.Point(439, 476);
			this._确定_Button5.Name = "_确定_Button5";
			this._确定_Button5.Size = new System.Drawing.Size(68, 30);
			this._确定_Button5.TabIndex = 35;
			this._确定_Button5.Text = "保存";
			this.ToolTip1.SetToolTip(this._确定_Button5, "对该图片保存编辑操作。");
			this._确定_Button5.UseVisualStyleBackColor = false;
			//
			//Img_PicEdit0
			//
			this.Img_PicEdit0.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.Img_PicEdit0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.Img_PicEdit0.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Img_PicEdit0.Location = new System.Drawing.Point(181, 0);
			this.Img_PicEdit0.Name = "Img_PicEdit0";
			this.Img_PicEdit0.Size = new System.Drawing.Size(434, 470);
			this.Img_PicEdit0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.Img_PicEdit0.TabIndex = 40;
			this.Img_PicEdit0.TabStop = false;
			//
			//文件ToolStripMenuItem
			//
			this.文件ToolStripMenuItem.BackColor = System.Drawing.Color.White;
			this.文件ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
			this.文件ToolStripMenuItem.Size = new System.Drawing.Size(46, 26);
			this.文件ToolStripMenuItem.Text = "文件";
			//
			//保存ToolStripMenuItem
			//
			this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
			this.保存ToolStripMenuItem.Size = new System.Drawing.Size(46, 26);
			this.保存ToolStripMenuItem.Text = "保存";
			//
			//美化ToolStripMenuItem
			//
			this.美化ToolStripMenuItem.BackColor = System.Drawing.Color.White;
			this.美化ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.美化ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.效果处理ToolStripMenuItem,
			this.添加水印ToolStripMenuItem,
			this.图片翻转ToolStripMenuItem,
			this.页面移动ToolStripMenuItem,
			this.查看预览ToolStripMenuItem});
			this.美化ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.美化ToolStripMenuItem.Name = "美化ToolStripMenuItem";
			this.美化ToolStripMenuItem.Size = new System.Drawing.Size(46, 26);
			this.美化ToolStripMenuItem.Text = "美化";
			//
			//效果处理ToolStripMenuItem
			//
			this.效果处理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.黑白图片ToolStripMenuItem,
			this.图片反色ToolStripMenuItem,
			this.图片浮雕ToolStripMenuItem,
			this.图片雾化ToolStripMenuItem});
			this.效果处理ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.效果处理ToolStripMenuItem.Name = "效果处理ToolStripMenuItem";
			this.效果处理ToolStripMenuItem.Size = new System.Drawing.Size(123, 26);
			this.效果处理ToolStripMenuItem.Text = "效果处理";
			//
			//黑白图片ToolStripMenuItem
			//
			this.黑白图片ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.黑白图片ToolStripMenuItem.Name = "黑白图片ToolStripMenuItem";
			this.黑白图片ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
			this.黑白图片ToolStripMenuItem.Text = "黑白图片";
			//
			//图片反色ToolStripMenuItem
			//
			this.图片反色ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.图片反色ToolStripMenuItem.Name = "图片反色ToolStripMenuItem";
			this.图片反色ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
			this.图片反色ToolStripMenuItem.Text = "图片反色";
			//
			//图片浮雕ToolStripMenuItem
			//
			this.图片浮雕ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.图片浮雕ToolStripMenuItem.Name = "图片浮雕ToolStripMenuItem";
			this.图片浮雕ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
			this.图片浮雕ToolStripMenuItem.Text = "图片浮雕";
			//
			//图片雾化ToolStripMenuItem
			//
			this.图片雾化ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.图片雾化ToolStripMenuItem.Name = "图片雾化ToolStripMenuItem";
			this.图片雾化ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
			this.图片雾化ToolStripMenuItem.Text = "图片雾化";
			//
			//添加水印ToolStripMenuItem
			//
			this.添加水印ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.文字水印ToolStripMenuItem,
			this.图片水印ToolStripMenuItem,
			this.自定位置ToolStripMenuItem});
			this.添加水印ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.添加水印ToolStripMenuItem.Name = "添加水印ToolStripMenuItem";
			this.添加水印ToolStripMenuItem.Size = new System.Drawing.Size(123, 26);
			this.添加水印ToolStripMenuItem.Text = "添加水印";
			//
			//文字水印ToolStripMenuItem
			//
			this.文字水印ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.文字水印ToolStripMenuItem.Name = "文字水印ToolStripMenuItem";
			this.文字水印ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
			this.文字水印ToolStripMenuItem.Text = "文字水印";
			//
			//图片水印ToolStripMenuItem
			//
			this.图片水印ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.图片水印ToolStripMenuItem.Name = "图片水印ToolStripMenuItem";
			this.图片水印ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
			this.图片水印ToolStripMenuItem.Text = "图片水印";
			//
			//自定位置ToolStripMenuItem
			//
			this.自定位置ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.自定位置ToolStripMenuItem.Name = "自定位置ToolStripMenuItem";
			this.自定位置ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
			this.自定位置ToolStripMenuItem.Text = "自定位置";
			//
			//RichTextBox1
			//
			this.RichTextBox1.Location = new System.Drawing.Point(45, 27);
			this.RichTextBox1.Name = "RichTextBox1";
			this.RichTextBox1.Size = new System.Drawing.Size(119, 91);
			this.RichTextBox1.TabIndex = 1;
			this.RichTextBox1.Text = "";
			this.RichTextBox1.Visible = false;
			//
			//OpenFileDialog2
			//
			this.OpenFileDialog2.CheckFileExists = false;
			//
			//图片翻转ToolStripMenuItem
			//
			this.图片翻转ToolStripMenuItem.BackColor = System.Drawing.Color.White;
			this.图片翻转ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.左右翻转ToolStripMenuItem,
			this.上下翻转ToolStripMenuItem});
			this.图片翻转ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.图片翻转ToolStripMenuItem.Name = "图片翻转ToolStripMenuItem";
			this.图片翻转ToolStripMenuItem.Size = new System.Drawing.Size(123, 26);
			this.图片翻转ToolStripMenuItem.Text = "图片翻转";
			//
			//左右翻转ToolStripMenuItem
			//
			this.左右翻转ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.左右翻转ToolStripMenuItem.Name = "左右翻转ToolStripMenuItem";
			this.左右翻转ToolStripMenuItem.Size = new System.Drawing.Size(148, 26);
			this.左右翻转ToolStripMenuItem.Text = "左右翻转";
			//
			//上下翻转ToolStripMenuItem
			//
			this.上下翻转ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.上下翻转ToolStripMenuItem.Name = "上下翻转ToolStripMenuItem";
			this.上下翻转ToolStripMenuItem.Size = new System.Drawing.Size(148, 26);
			this.上下翻转ToolStripMenuItem.Text = "上下翻转";
			//
			//页面移动ToolStripMenuItem
			//
			this.页面移动ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.向上移动ToolStripMenuItem,
			this.向下移动ToolStripMenuItem});
			this.页面移动ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.页面移动ToolStripMenuItem.Name = "页面移动ToolStripMenuItem";
			this.页面移动ToolStripMenuItem.Size = new System.Drawing.Size(123, 26);
			this.页面移动ToolStripMenuItem.Text = "页面移动";
			//
			//向上移动ToolStripMenuItem
			//
			this.向上移动ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.向上移动ToolStripMenuItem.Name = "向上移动ToolStripMenuItem";
			this.向上移动ToolStripMenuItem.Size = new System.Drawing.Size(148, 26);
			this.向上移动ToolStripMenuItem.Text = "向上移动";
			//
			//向下移动ToolStripMenuItem
			//
			this.向下移动ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.向下移动ToolStripMenuItem.Name = "向下移动ToolStripMenuItem";
			this.向下移动ToolStripMenuItem.Size = new System.Drawing.Size(148, 26);
			this.向下移动ToolStripMenuItem.Text = "向下移动";
			//
			//查看预览ToolStripMenuItem
			//
			this.查看预览ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.查看预览ToolStripMenuItem.Name = "查看预览ToolStripMenuItem";
			this.查看预览ToolStripMenuItem.Size = new System.Drawing.Size(123, 26);
			this.查看预览ToolStripMenuItem.Text = "查看预览";
			//
			//ImageEdit
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 17.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(615, 510);
			this.Controls.Add(this._重置_Button6);
			this.Controls.Add(this._确定_Button5);
			this.Controls.Add(this._删除_Button4);
			this.Controls.Add(this._旋转_Button3);
			this.Controls.Add(this._上一页_Button1);
			this.Controls.Add(this._下一页_Button2);
			this.Controls.Add(this._转换全部_Button0);
			this.Controls.Add(this.RichTextBox1);
			this.Controls.Add(this.Img_PicEdit0);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Location = new System.Drawing.Point(167, 88);
			this.Name = "ImageEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "编辑图片";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)(this.Img_PicEdit0)).EndInit();
			this.ResumeLayout(false);
			
		}
		
		private System.Windows.Forms.Button _转换全部_Button0;
		
		internal System.Windows.Forms.Button 转换全部_Button0 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _转换全部_Button0; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler obj = new System.EventHandler(转换全部_Button0_Click);
				if (_转换全部_Button0 != null) {
					this._转换全部_Button0.Click -= obj;
				}
				_转换全部_Button0 = value;
				if (_转换全部_Button0 != null) {
					this._转换全部_Button0.Click += obj;
				}
			}
		}

		private System.Windows.Forms.Button _上一页_Button1;
		
		internal System.Windows.Forms.Button 上一页_Button1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _上一页_Button1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler obj = new System.EventHandler(上一页_Button1_Click);
				if (_上一页_Button1 != null) {
					this._上一页_Button1.Click -= obj;
				}
				_上一页_Button1 = value;
				if (_上一页_Button1 != null) {
					this._上一页_Button1.Click += obj;
				}
			}
		}

		private System.Windows.Forms.Button _下一页_Button2;
		
		internal System.Windows.Forms.Button 下一页_Button2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _下一页_Button2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler obj = new System.EventHandler(下一页_Button2_Click);
				if (_下一页_Button2 != null) {
					this._下一页_Button2.Click -= obj;
				}
				_下一页_Button2 = value;
				if (_下一页_Button2 != null) {
					this._下一页_Button2.Click += obj;
				}
			}
		}

		private System.Windows.Forms.Button _旋转_Button3;
		
		internal System.Windows.Forms.Button 旋转_Button3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _旋转_Button3; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler obj = new System.EventHandler(旋转_Button3_Click);
				if (_旋转_Button3 != null) {
					this._旋转_Button3.Click -= obj;
				}
				_旋转_Button3 = value;
				if (_旋转_Button3 != null) {
					this._旋转_Button3.Click += obj;
				}
			}
		}

		private System.Windows.Forms.Button _删除_Button4;
		
		internal System.Windows.Forms.Button 删除_Button4 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _删除_Button4; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler obj = new System.EventHandler(删除_Button4_Click);
				if (_删除_Button4 != null) {
					this._删除_Button4.Click -= obj;
				}
				_删除_Button4 = value;
				if (_删除_Button4 != null) {
					this._删除_Button4.Click += obj;
				}
			}
		}

		private System.Windows.Forms.Button _重置_Button6;
		
		internal System.Windows.Forms.Button 重置_Button6 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _重置_Button6; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler obj = new System.EventHandler(重置_Button6_Click);
				if (_重置_Button6 != null) {
					this._重置_Button6.Click -= obj;
				}
				_重置_Button6 = value;
				if (_重置_Button6 != null) {
					this._重置_Button6.Click += obj;
				}
			}
		}

		internal System.Windows.Forms.ToolTip ToolTip1;

		private System.Windows.Forms.Button _确定_Button5;
		
		internal System.Windows.Forms.Button 确定_Button5 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _确定_Button5; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler obj = new System.EventHandler(确定_Button5_Click);
				if (_确定_Button5 != null) {
					this._确定_Button5.Click -= obj;
				}
				_确定_Button5 = value;
				if (_确定_Button5 != null) {
					this._确定_Button5.Click += obj;
				}
			}
		}

		internal System.Windows.Forms.PictureBox Img_PicEdit0;

		internal System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;

		internal System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 美化ToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem _效果处理ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 效果处理ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _效果处理ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_效果处理ToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _黑白图片ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 黑白图片ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _黑白图片ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler obj = new System.EventHandler(美化菜单_Click);
				if (_黑白图片ToolStripMenuItem != null) {
					this._黑白图片ToolStripMenuItem.Click -= obj;
				}
				_黑白图片ToolStripMenuItem = value;
				if (_黑白图片ToolStripMenuItem != null) {
					this._黑白图片ToolStripMenuItem.Click += obj;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _图片反色ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 图片反色ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _图片反色ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler obj = new System.EventHandler(美化菜单_Click);
				if (_图片反色ToolStripMenuItem != null) {
					this._图片反色ToolStripMenuItem.Click -= obj;
				}
				_图片反色ToolStripMenuItem = value;
				if (_图片反色ToolStripMenuItem != null) {
					this._图片反色ToolStripMenuItem.Click += obj;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _图片浮雕ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 图片浮雕ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _图片浮雕ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler obj = new System.EventHandler(美化菜单_Click);
				if (_图片浮雕ToolStripMenuItem != null) {
					this._图片浮雕ToolStripMenuItem.Click -= obj;
				}
				_图片浮雕ToolStripMenuItem = value;
				if (_图片浮雕ToolStripMenuItem != null) {
					this._图片浮雕ToolStripMenuItem.Click += obj;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _图片雾化ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 图片雾化ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _图片雾化ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler obj = new System.EventHandler(美化菜单_Click);
				if (_图片雾化ToolStripMenuItem != null) {
					this._图片雾化ToolStripMenuItem.Click -= obj;
				}
				_图片雾化ToolStripMenuItem = value;
				if (_图片雾化ToolStripMenuItem != null) {
					this._图片雾化ToolStripMenuItem.Click += obj;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _添加水印ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 添加水印ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _添加水印ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_添加水印ToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _文字水印ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 文字水印ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _文字水印ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler obj = new System.EventHandler(美化菜单_Click);
				if (_文字水印ToolStripMenuItem != null) {
					this._文字水印ToolStripMenuItem.Click -= obj;
				}
				_文字水印ToolStripMenuItem = value;
				if (_文字水印ToolStripMenuItem != null) {
					this._文字水印ToolStripMenuItem.Click += obj;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _图片水印ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 图片水印ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _图片水印ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler obj = new System.EventHandler(美化菜单_Click);
				if (_图片水印ToolStripMenuItem != null) {
					this._图片水印ToolStripMenuItem.Click -= obj;
				}
				_图片水印ToolStripMenuItem = value;
				if (_图片水印ToolStripMenuItem != null) {
					this._图片水印ToolStripMenuItem.Click += obj;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _自定位置ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 自定位置ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _自定位置ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler obj = new System.EventHandler(美化菜单_Click);
				if (_自定位置ToolStripMenuItem != null) {
					this._自定位置ToolStripMenuItem.Click -= obj;
				}
				_自定位置ToolStripMenuItem = value;
				if (_自定位置ToolStripMenuItem != null) {
					this._自定位置ToolStripMenuItem.Click += obj;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _图片翻转ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 图片翻转ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _图片翻转ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_图片翻转ToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _左右翻转ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 左右翻转ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _左右翻转ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler obj = new System.EventHandler(美化菜单_Click);
				if (_左右翻转ToolStripMenuItem != null) {
					this._左右翻转ToolStripMenuItem.Click -= obj;
				}
				_左右翻转ToolStripMenuItem = value;
				if (_左右翻转ToolStripMenuItem != null) {
					this._左右翻转ToolStripMenuItem.Click += obj;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _上下翻转ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 上下翻转ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _上下翻转ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler obj = new System.EventHandler(美化菜单_Click);
				if (_上下翻转ToolStripMenuItem != null) {
					this._上下翻转ToolStripMenuItem.Click -= obj;
				}
				_上下翻转ToolStripMenuItem = value;
				if (_上下翻转ToolStripMenuItem != null) {
					this._上下翻转ToolStripMenuItem.Click += obj;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _页面移动ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 页面移动ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _页面移动ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_页面移动ToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _向上移动ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 向上移动ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _向上移动ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler obj = new System.EventHandler(美化菜单_Click);
				if (_向上移动ToolStripMenuItem != null) {
					this._向上移动ToolStripMenuItem.Click -= obj;
				}
				_向上移动ToolStripMenuItem = value;
				if (_向上移动ToolStripMenuItem != null) {
					this._向上移动ToolStripMenuItem.Click += obj;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _向下移动ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 向下移动ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _向下移动ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler obj = new System.EventHandler(美化菜单_Click);
				if (_向下移动ToolStripMenuItem != null) {
					this._向下移动ToolStripMenuItem.Click -= obj;
				}
				_向下移动ToolStripMenuItem = value;
				if (_向下移动ToolStripMenuItem != null) {
					this._向下移动ToolStripMenuItem.Click += obj;
				}
			}
		}

		internal System.Windows.Forms.RichTextBox RichTextBox1;

		private System.Windows.Forms.ToolStripMenuItem _查看预览ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 查看预览ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _查看预览ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler obj = new System.EventHandler(美化菜单_Click);
				if (_查看预览ToolStripMenuItem != null) {
					this._查看预览ToolStripMenuItem.Click -= obj;
				}
				_查看预览ToolStripMenuItem = value;
				if (_查看预览ToolStripMenuItem != null) {
					this._查看预览ToolStripMenuItem.Click += obj;
				}
			}
		}

		internal System.Windows.Forms.OpenFileDialog OpenFileDialog2;
	}
}
