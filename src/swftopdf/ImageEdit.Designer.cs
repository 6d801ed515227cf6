namespace swftopdf
{
	public partial class ImageEdit : global::System.Windows.Forms.Form
	{
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this.Panel2 = new global::System.Windows.Forms.Panel();
			this.FlowLayoutPanel1 = new global::System.Windows.Forms.FlowLayoutPanel();
			this.CheckBox1 = new global::System.Windows.Forms.CheckBox();
			this.Button3 = new global::System.Windows.Forms.Button();
			this.Button2 = new global::System.Windows.Forms.Button();
			this.Button1 = new global::System.Windows.Forms.Button();
			this.Label1 = new global::System.Windows.Forms.Label();
			this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
			this.ContextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.查看预览ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.图片翻转ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.左右翻转ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.上下翻转ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.效果处理ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.黑白图片ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.图片浮雕ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.图片雾化ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.图片柔化ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.图片锐化ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.图片反色ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.添加水印ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.图片水印ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.文字水印ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.页面移动ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.移动首页ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.向上移动ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.向下移动ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.移动尾页ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.自定位置ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.图片导出ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.Panel3 = new global::System.Windows.Forms.Panel();
			this.Panel4 = new global::System.Windows.Forms.Panel();
			this.Panel5 = new global::System.Windows.Forms.Panel();
			this.Panel6 = new global::System.Windows.Forms.Panel();
			this.Panel7 = new global::System.Windows.Forms.Panel();
			this.Panel8 = new global::System.Windows.Forms.Panel();
			this.Panel9 = new global::System.Windows.Forms.Panel();
			this.Panel10 = new global::System.Windows.Forms.Panel();
			this.Panel11 = new global::System.Windows.Forms.Panel();
			this.Panel12 = new global::System.Windows.Forms.Panel();
			this.Panel13 = new global::System.Windows.Forms.Panel();
			this.Panel14 = new global::System.Windows.Forms.Panel();
			this.Panel1 = new global::System.Windows.Forms.Panel();
			this.Button4 = new global::System.Windows.Forms.Button();
			this.ProgressBar1 = new global::System.Windows.Forms.ProgressBar();
			this.Button5 = new global::System.Windows.Forms.Button();
			this.Button9 = new global::System.Windows.Forms.Button();
			this.Button6 = new global::System.Windows.Forms.Button();
			this.Button7 = new global::System.Windows.Forms.Button();
			this.Label2 = new global::System.Windows.Forms.Label();
			this.Label3 = new global::System.Windows.Forms.Label();
			this.Button_Error = new global::System.Windows.Forms.Button();
			this.Button8 = new global::System.Windows.Forms.Button();
			this.ToolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
			this.导出原始ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.导出当前ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.恢复原图ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.FlowLayoutPanel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			this.ContextMenuStrip1.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			this.FlowLayoutPanel1.AutoScroll = true;
			this.FlowLayoutPanel1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.FlowLayoutPanel1.Controls.Add(this.Panel2);
			this.FlowLayoutPanel1.Controls.Add(this.Panel3);
			this.FlowLayoutPanel1.Controls.Add(this.Panel4);
			this.FlowLayoutPanel1.Controls.Add(this.Panel5);
			this.FlowLayoutPanel1.Controls.Add(this.Panel6);
			this.FlowLayoutPanel1.Controls.Add(this.Panel7);
			this.FlowLayoutPanel1.Controls.Add(this.Panel8);
			this.FlowLayoutPanel1.Controls.Add(this.Panel9);
			this.FlowLayoutPanel1.Controls.Add(this.Panel10);
			this.FlowLayoutPanel1.Controls.Add(this.Panel11);
			this.FlowLayoutPanel1.Controls.Add(this.Panel12);
			this.FlowLayoutPanel1.Controls.Add(this.Panel13);
			this.FlowLayoutPanel1.Controls.Add(this.Panel14);
			this.FlowLayoutPanel1.Location = new global::System.Drawing.Point(12, 12);
			this.FlowLayoutPanel1.Name = K2pYaAfpHarU488q4Bj(2780);
			this.FlowLayoutPanel1.Padding = new global::System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel1.Size = new global::System.Drawing.Size(680, 518);
			this.FlowLayoutPanel1.TabIndex = 0;
			this.Panel2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel2.Controls.Add(this.CheckBox1);
			this.Panel2.Controls.Add(this.Button3);
			this.Panel2.Controls.Add(this.Button2);
			this.Panel2.Controls.Add(this.Button1);
			this.Panel2.Controls.Add(this.Label1);
			this.Panel2.Controls.Add(this.PictureBox1);
			this.Panel2.Location = new global::System.Drawing.Point(5, 5);
			this.Panel2.Name = K2pYaAfpHarU488q4Bj(2816);
			this.Panel2.Size = new global::System.Drawing.Size(213, 141);
			this.Panel2.TabIndex = 0;
			this.CheckBox1.CheckAlign = global::System.Drawing.ContentAlignment.TopCenter;
			this.CheckBox1.Checked = true;
			this.CheckBox1.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.CheckBox1.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(0, 0, 64);
			this.CheckBox1.FlatAppearance.BorderSize = 0;
			this.CheckBox1.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckBox1.Location = new global::System.Drawing.Point(11, 11);
			this.CheckBox1.Name = K2pYaAfpHarU488q4Bj(2832);
			this.CheckBox1.Size = new global::System.Drawing.Size(18, 18);
			this.CheckBox1.TabIndex = 5;
			this.CheckBox1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.Button3.Location = new global::System.Drawing.Point(161, 109);
			this.Button3.Name = K2pYaAfpHarU488q4Bj(2556);
			this.Button3.Size = new global::System.Drawing.Size(44, 25);
			this.Button3.TabIndex = 4;
			this.Button3.Text = K2pYaAfpHarU488q4Bj(2854);
			this.Button3.UseVisualStyleBackColor = true;
			this.Button2.Location = new global::System.Drawing.Point(161, 47);
			this.Button2.Name = K2pYaAfpHarU488q4Bj(2096);
			this.Button2.Size = new global::System.Drawing.Size(44, 25);
			this.Button2.TabIndex = 3;
			this.Button2.Text = K2pYaAfpHarU488q4Bj(2862);
			this.Button2.UseVisualStyleBackColor = true;
			this.Button1.Location = new global::System.Drawing.Point(161, 78);
			this.Button1.Name = K2pYaAfpHarU488q4Bj(2508);
			this.Button1.Size = new global::System.Drawing.Size(44, 25);
			this.Button1.TabIndex = 2;
			this.Button1.Text = K2pYaAfpHarU488q4Bj(2870);
			this.Button1.UseVisualStyleBackColor = true;
			this.Label1.BackColor = global::System.Drawing.Color.Transparent;
			this.Label1.Location = new global::System.Drawing.Point(159, 13);
			this.Label1.Name = K2pYaAfpHarU488q4Bj(2268);
			this.Label1.Size = new global::System.Drawing.Size(46, 22);
			this.Label1.TabIndex = 1;
			this.Label1.Text = K2pYaAfpHarU488q4Bj(2878);
			this.Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.PictureBox1.ContextMenuStrip = this.ContextMenuStrip1;
			this.PictureBox1.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.PictureBox1.Location = new global::System.Drawing.Point(4, 4);
			this.PictureBox1.Name = K2pYaAfpHarU488q4Bj(2892);
			this.PictureBox1.Size = new global::System.Drawing.Size(149, 128);
			this.PictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PictureBox1.TabIndex = 0;
			this.PictureBox1.TabStop = false;
			this.ContextMenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.查看预览ToolStripMenuItem,
				this.图片翻转ToolStripMenuItem,
				this.效果处理ToolStripMenuItem,
				this.添加水印ToolStripMenuItem,
				this.页面移动ToolStripMenuItem,
				this.图片导出ToolStripMenuItem,
				this.恢复原图ToolStripMenuItem
			});
			this.ContextMenuStrip1.Name = K2pYaAfpHarU488q4Bj(2664);
			this.ContextMenuStrip1.Size = new global::System.Drawing.Size(125, 158);
			this.查看预览ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(2918);
			this.查看预览ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.查看预览ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(2964);
			this.查看预览ToolStripMenuItem.Tag = "打开图片编辑";
			this.图片翻转ToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.左右翻转ToolStripMenuItem,
				this.上下翻转ToolStripMenuItem
			});
			this.图片翻转ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(2976);
			this.图片翻转ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.图片翻转ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3022);
			this.左右翻转ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3034);
			this.左右翻转ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.左右翻转ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3080);
			this.左右翻转ToolStripMenuItem.Tag = "水平翻转";
			this.上下翻转ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3092);
			this.上下翻转ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.上下翻转ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3138);
			this.上下翻转ToolStripMenuItem.Tag = "垂直翻转";
			this.效果处理ToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.黑白图片ToolStripMenuItem,
				this.图片浮雕ToolStripMenuItem,
				this.图片雾化ToolStripMenuItem,
				this.图片柔化ToolStripMenuItem,
				this.图片锐化ToolStripMenuItem,
				this.图片反色ToolStripMenuItem
			});
			this.效果处理ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3150);
			this.效果处理ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.效果处理ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3196);
			this.黑白图片ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3208);
			this.黑白图片ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.黑白图片ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3254);
			this.黑白图片ToolStripMenuItem.Tag = "黑白";
			this.图片浮雕ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3266);
			this.图片浮雕ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.图片浮雕ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3312);
			this.图片浮雕ToolStripMenuItem.Tag = "浮雕";
			this.图片雾化ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3324);
			this.图片雾化ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.图片雾化ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3370);
			this.图片柔化ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3382);
			this.图片柔化ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.图片柔化ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3428);
			this.图片柔化ToolStripMenuItem.Tag = "柔化";
			this.图片柔化ToolStripMenuItem.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			this.图片锐化ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3440);
			this.图片锐化ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.图片锐化ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3486);
			this.图片锐化ToolStripMenuItem.Tag = "锐化";
			this.图片锐化ToolStripMenuItem.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			this.图片反色ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3498);
			this.图片反色ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.图片反色ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3544);
			this.图片反色ToolStripMenuItem.Tag = "底片";
			this.添加水印ToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.图片水印ToolStripMenuItem,
				this.文字水印ToolStripMenuItem
			});
			this.添加水印ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3556);
			this.添加水印ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.添加水印ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3602);
			this.图片水印ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3614);
			this.图片水印ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.图片水印ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3660);
			this.图片水印ToolStripMenuItem.Tag = "图形水印";
			this.文字水印ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3672);
			this.文字水印ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.文字水印ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3718);
			this.文字水印ToolStripMenuItem.Tag = "文字水印";
			this.页面移动ToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.移动首页ToolStripMenuItem,
				this.向上移动ToolStripMenuItem,
				this.向下移动ToolStripMenuItem,
				this.移动尾页ToolStripMenuItem,
				this.自定位置ToolStripMenuItem
			});
			this.页面移动ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3730);
			this.页面移动ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.页面移动ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3776);
			this.移动首页ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3788);
			this.移动首页ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.移动首页ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3834);
			this.移动首页ToolStripMenuItem.Tag = "移到最前";
			this.移动首页ToolStripMenuItem.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			this.向上移动ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3846);
			this.向上移动ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.向上移动ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3892);
			this.向上移动ToolStripMenuItem.Tag = "上一页";
			this.向下移动ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3904);
			this.向下移动ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.向下移动ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(3950);
			this.向下移动ToolStripMenuItem.Tag = "下一页";
			this.移动尾页ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(3962);
			this.移动尾页ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.移动尾页ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(4008);
			this.移动尾页ToolStripMenuItem.Tag = "移到最后";
			this.移动尾页ToolStripMenuItem.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			this.自定位置ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(4020);
			this.自定位置ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.自定位置ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(4066);
			this.自定位置ToolStripMenuItem.Tag = "跳到";
			this.恢复原图ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(4078);
			this.恢复原图ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.恢复原图ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(4124);
			this.恢复原图ToolStripMenuItem.Tag = "重设";
			this.恢复原图ToolStripMenuItem.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			this.Panel3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel3.Location = new global::System.Drawing.Point(224, 5);
			this.Panel3.Name = K2pYaAfpHarU488q4Bj(4136);
			this.Panel3.Size = new global::System.Drawing.Size(213, 155);
			this.Panel3.TabIndex = 1;
			this.Panel4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel4.Location = new global::System.Drawing.Point(443, 5);
			this.Panel4.Name = K2pYaAfpHarU488q4Bj(4152);
			this.Panel4.Size = new global::System.Drawing.Size(213, 155);
			this.Panel4.TabIndex = 2;
			this.Panel5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel5.Location = new global::System.Drawing.Point(5, 166);
			this.Panel5.Name = K2pYaAfpHarU488q4Bj(4168);
			this.Panel5.Size = new global::System.Drawing.Size(213, 155);
			this.Panel5.TabIndex = 3;
			this.Panel6.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel6.Location = new global::System.Drawing.Point(224, 166);
			this.Panel6.Name = K2pYaAfpHarU488q4Bj(4184);
			this.Panel6.Size = new global::System.Drawing.Size(213, 155);
			this.Panel6.TabIndex = 4;
			this.Panel7.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel7.Location = new global::System.Drawing.Point(443, 166);
			this.Panel7.Name = K2pYaAfpHarU488q4Bj(4200);
			this.Panel7.Size = new global::System.Drawing.Size(213, 155);
			this.Panel7.TabIndex = 5;
			this.Panel8.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel8.Location = new global::System.Drawing.Point(5, 327);
			this.Panel8.Name = K2pYaAfpHarU488q4Bj(4216);
			this.Panel8.Size = new global::System.Drawing.Size(213, 155);
			this.Panel8.TabIndex = 6;
			this.Panel9.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel9.Location = new global::System.Drawing.Point(224, 327);
			this.Panel9.Name = K2pYaAfpHarU488q4Bj(4232);
			this.Panel9.Size = new global::System.Drawing.Size(213, 155);
			this.Panel9.TabIndex = 7;
			this.Panel10.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel10.Location = new global::System.Drawing.Point(443, 327);
			this.Panel10.Name = K2pYaAfpHarU488q4Bj(4248);
			this.Panel10.Size = new global::System.Drawing.Size(213, 155);
			this.Panel10.TabIndex = 8;
			this.Panel11.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel11.Location = new global::System.Drawing.Point(5, 488);
			this.Panel11.Name = K2pYaAfpHarU488q4Bj(4266);
			this.Panel11.Size = new global::System.Drawing.Size(213, 155);
			this.Panel11.TabIndex = 9;
			this.Panel12.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel12.Location = new global::System.Drawing.Point(224, 488);
			this.Panel12.Name = K2pYaAfpHarU488q4Bj(4284);
			this.Panel12.Size = new global::System.Drawing.Size(213, 155);
			this.Panel12.TabIndex = 10;
			this.Panel13.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel13.Location = new global::System.Drawing.Point(443, 488);
			this.Panel13.Name = K2pYaAfpHarU488q4Bj(4302);
			this.Panel13.Size = new global::System.Drawing.Size(213, 155);
			this.Panel13.TabIndex = 11;
			this.Panel14.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel14.Location = new global::System.Drawing.Point(5, 649);
			this.Panel14.Name = K2pYaAfpHarU488q4Bj(4320);
			this.Panel14.Size = new global::System.Drawing.Size(213, 155);
			this.Panel14.TabIndex = 12;
			this.Panel1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel1.Controls.Add(this.Button_Error);
			this.Panel1.Controls.Add(this.ProgressBar1);
			this.Panel1.Controls.Add(this.Button9);
			this.Panel1.Controls.Add(this.Button8);
			this.Panel1.Controls.Add(this.Button7);
			this.Panel1.Controls.Add(this.Button6);
			this.Panel1.Controls.Add(this.Label3);
			this.Panel1.Controls.Add(this.Label2);
			this.Panel1.Controls.Add(this.Button5);
			this.Panel1.Controls.Add(this.Button4);
			this.Panel1.Location = new global::System.Drawing.Point(698, 12);
			this.Panel1.Name = K2pYaAfpHarU488q4Bj(4338);
			this.Panel1.Size = new global::System.Drawing.Size(127, 518);
			this.Panel1.TabIndex = 1;
			this.Button_Error.Location = new global::System.Drawing.Point(9, 395);
			this.Button_Error.Name = K2pYaAfpHarU488q4Bj(4354);
			this.Button_Error.Size = new global::System.Drawing.Size(108, 39);
			this.Button_Error.TabIndex = 11;
			this.Button_Error.Text = K2pYaAfpHarU488q4Bj(4382);
			this.ToolTip1.SetToolTip(this.Button_Error, K2pYaAfpHarU488q4Bj(4404));
			this.Button_Error.UseVisualStyleBackColor = true;
			this.ProgressBar1.Location = new global::System.Drawing.Point(9, 256);
			this.ProgressBar1.Name = K2pYaAfpHarU488q4Bj(2240);
			this.ProgressBar1.Size = new global::System.Drawing.Size(108, 16);
			this.ProgressBar1.TabIndex = 2;
			this.Button9.Location = new global::System.Drawing.Point(9, 211);
			this.Button9.Name = K2pYaAfpHarU488q4Bj(2300);
			this.Button9.Size = new global::System.Drawing.Size(108, 39);
			this.Button9.TabIndex = 10;
			this.Button9.Text = K2pYaAfpHarU488q4Bj(4452);
			this.ToolTip1.SetToolTip(this.Button9, K2pYaAfpHarU488q4Bj(4464));
			this.Button9.UseVisualStyleBackColor = true;
			this.Button8.Location = new global::System.Drawing.Point(9, 461);
			this.Button8.Name = K2pYaAfpHarU488q4Bj(4510);
			this.Button8.Size = new global::System.Drawing.Size(108, 39);
			this.Button8.TabIndex = 9;
			this.Button8.Text = K2pYaAfpHarU488q4Bj(4528);
			this.Button8.UseVisualStyleBackColor = true;
			this.Button7.Location = new global::System.Drawing.Point(9, 336);
			this.Button7.Name = K2pYaAfpHarU488q4Bj(4540);
			this.Button7.Size = new global::System.Drawing.Size(108, 39);
			this.Button7.TabIndex = 8;
			this.Button7.Text = K2pYaAfpHarU488q4Bj(4558);
			this.Button7.UseVisualStyleBackColor = true;
			this.Button6.Location = new global::System.Drawing.Point(9, 291);
			this.Button6.Name = K2pYaAfpHarU488q4Bj(2150);
			this.Button6.Size = new global::System.Drawing.Size(108, 39);
			this.Button6.TabIndex = 7;
			this.Button6.Text = K2pYaAfpHarU488q4Bj(4570);
			this.Button6.UseVisualStyleBackColor = true;
			this.Label3.Location = new global::System.Drawing.Point(7, 116);
			this.Label3.Name = K2pYaAfpHarU488q4Bj(4582);
			this.Label3.Size = new global::System.Drawing.Size(110, 23);
			this.Label3.TabIndex = 6;
			this.Label3.Text = K2pYaAfpHarU488q4Bj(4598);
			this.Label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.Label2.Location = new global::System.Drawing.Point(7, 75);
			this.Label2.Name = K2pYaAfpHarU488q4Bj(2284);
			this.Label2.Size = new global::System.Drawing.Size(110, 23);
			this.Label2.TabIndex = 0;
			this.Label2.Text = K2pYaAfpHarU488q4Bj(4626);
			this.Label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.Button5.Location = new global::System.Drawing.Point(9, 166);
			this.Button5.Name = K2pYaAfpHarU488q4Bj(2620);
			this.Button5.Size = new global::System.Drawing.Size(108, 39);
			this.Button5.TabIndex = 5;
			this.Button5.Text = K2pYaAfpHarU488q4Bj(4640);
			this.Button5.UseVisualStyleBackColor = true;
			this.Button4.Location = new global::System.Drawing.Point(9, 11);
			this.Button4.Name = K2pYaAfpHarU488q4Bj(2460);
			this.Button4.Size = new global::System.Drawing.Size(108, 39);
			this.Button4.TabIndex = 4;
			this.Button4.Text = K2pYaAfpHarU488q4Bj(4652);
			this.Button4.UseVisualStyleBackColor = true;
			this.图片导出ToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.导出原始ToolStripMenuItem,
				this.导出当前ToolStripMenuItem
			});
			this.图片导出ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(4662);
			this.图片导出ToolStripMenuItem.Size = new global::System.Drawing.Size(124, 22);
			this.图片导出ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(4708);
			this.导出原始ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(4720);
			this.导出原始ToolStripMenuItem.Size = new global::System.Drawing.Size(152, 22);
			this.导出原始ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(4766);
			this.导出原始ToolStripMenuItem.Tag = "保存原图";
			this.导出原始ToolStripMenuItem.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			this.导出当前ToolStripMenuItem.Name = K2pYaAfpHarU488q4Bj(4778);
			this.导出当前ToolStripMenuItem.Size = new global::System.Drawing.Size(152, 22);
			this.导出当前ToolStripMenuItem.Text = K2pYaAfpHarU488q4Bj(4824);
			this.导出当前ToolStripMenuItem.Tag = "保存本页";
			this.导出当前ToolStripMenuItem.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(831, 542);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.FlowLayoutPanel1);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = K2pYaAfpHarU488q4Bj(4836);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = K2pYaAfpHarU488q4Bj(4858);
			this.FlowLayoutPanel1.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			this.ContextMenuStrip1.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
