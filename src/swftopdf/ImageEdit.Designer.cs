namespace swftopdf
{
	public partial class ImageEdit : global::System.Windows.Forms.Form
	{
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this.pnlImage01 = new global::System.Windows.Forms.Panel();
			this.flpImages = new global::System.Windows.Forms.FlowLayoutPanel();
			this.chkSelect = new global::System.Windows.Forms.CheckBox();
			this.btnCell1 = new global::System.Windows.Forms.Button();
			this.btnCell2 = new global::System.Windows.Forms.Button();
			this.btnCell3 = new global::System.Windows.Forms.Button();
			this.lblNumber = new global::System.Windows.Forms.Label();
			this.picImage = new global::System.Windows.Forms.PictureBox();
			this.cmsImage = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmMenu1 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu2 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu2Sub1 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu2Sub2 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu3 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu3Sub1 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu3Sub2 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu3Sub3 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu3Sub4 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu3Sub5 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu3Sub6 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu4 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu4Sub1 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu4Sub2 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu5 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu5Sub1 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu5Sub2 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu5Sub3 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu5Sub4 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu5Sub5 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu6 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.pnlImage02 = new global::System.Windows.Forms.Panel();
			this.pnlImage03 = new global::System.Windows.Forms.Panel();
			this.pnlImage04 = new global::System.Windows.Forms.Panel();
			this.pnlImage05 = new global::System.Windows.Forms.Panel();
			this.pnlImage06 = new global::System.Windows.Forms.Panel();
			this.pnlImage07 = new global::System.Windows.Forms.Panel();
			this.pnlImage08 = new global::System.Windows.Forms.Panel();
			this.pnlImage09 = new global::System.Windows.Forms.Panel();
			this.pnlImage10 = new global::System.Windows.Forms.Panel();
			this.pnlImage11 = new global::System.Windows.Forms.Panel();
			this.pnlImage12 = new global::System.Windows.Forms.Panel();
			this.pnlImage13 = new global::System.Windows.Forms.Panel();
			this.pnlSide = new global::System.Windows.Forms.Panel();
			this.btnSide1 = new global::System.Windows.Forms.Button();
			this.pbSide = new global::System.Windows.Forms.ProgressBar();
			this.btnSide2 = new global::System.Windows.Forms.Button();
			this.btnSide3 = new global::System.Windows.Forms.Button();
			this.btnSide4 = new global::System.Windows.Forms.Button();
			this.btnSide5 = new global::System.Windows.Forms.Button();
			this.lblSide1 = new global::System.Windows.Forms.Label();
			this.lblSide2 = new global::System.Windows.Forms.Label();
			this.btnSide6 = new global::System.Windows.Forms.Button();
			this.btnSide7 = new global::System.Windows.Forms.Button();
			this.ttHint = new global::System.Windows.Forms.ToolTip(this.components);
			this.tsmMenu6Sub1 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu6Sub2 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tsmMenu7 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.flpImages.SuspendLayout();
			this.pnlImage01.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.picImage).BeginInit();
			this.cmsImage.SuspendLayout();
			this.pnlSide.SuspendLayout();
			this.SuspendLayout();
			this.flpImages.AutoScroll = true;
			this.flpImages.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.flpImages.Controls.Add(this.pnlImage01);
			this.flpImages.Controls.Add(this.pnlImage02);
			this.flpImages.Controls.Add(this.pnlImage03);
			this.flpImages.Controls.Add(this.pnlImage04);
			this.flpImages.Controls.Add(this.pnlImage05);
			this.flpImages.Controls.Add(this.pnlImage06);
			this.flpImages.Controls.Add(this.pnlImage07);
			this.flpImages.Controls.Add(this.pnlImage08);
			this.flpImages.Controls.Add(this.pnlImage09);
			this.flpImages.Controls.Add(this.pnlImage10);
			this.flpImages.Controls.Add(this.pnlImage11);
			this.flpImages.Controls.Add(this.pnlImage12);
			this.flpImages.Controls.Add(this.pnlImage13);
			this.flpImages.Location = new global::System.Drawing.Point(12, 12);
			this.flpImages.Name = ServerStringLiterals.StrId_2780;
			this.flpImages.Padding = new global::System.Windows.Forms.Padding(2);
			this.flpImages.Size = new global::System.Drawing.Size(680, 518);
			this.flpImages.TabIndex = 0;
			this.pnlImage01.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage01.Controls.Add(this.chkSelect);
			this.pnlImage01.Controls.Add(this.btnCell1);
			this.pnlImage01.Controls.Add(this.btnCell2);
			this.pnlImage01.Controls.Add(this.btnCell3);
			this.pnlImage01.Controls.Add(this.lblNumber);
			this.pnlImage01.Controls.Add(this.picImage);
			this.pnlImage01.Location = new global::System.Drawing.Point(5, 5);
			this.pnlImage01.Name = ServerStringLiterals.StrId_2816;
			this.pnlImage01.Size = new global::System.Drawing.Size(213, 141);
			this.pnlImage01.TabIndex = 0;
			this.chkSelect.CheckAlign = global::System.Drawing.ContentAlignment.TopCenter;
			this.chkSelect.Checked = true;
			this.chkSelect.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.chkSelect.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(0, 0, 64);
			this.chkSelect.FlatAppearance.BorderSize = 0;
			this.chkSelect.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.FromArgb(128, 255, 128);
			this.chkSelect.Location = new global::System.Drawing.Point(11, 11);
			this.chkSelect.Name = ServerStringLiterals.StrId_2832;
			this.chkSelect.Size = new global::System.Drawing.Size(18, 18);
			this.chkSelect.TabIndex = 5;
			this.chkSelect.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.btnCell1.Location = new global::System.Drawing.Point(161, 109);
			this.btnCell1.Name = ServerStringLiterals.StrId_2556;
			this.btnCell1.Size = new global::System.Drawing.Size(44, 25);
			this.btnCell1.TabIndex = 4;
			this.btnCell1.Text = ServerStringLiterals.StrId_2854;
			this.btnCell1.UseVisualStyleBackColor = true;
			this.btnCell2.Location = new global::System.Drawing.Point(161, 47);
			this.btnCell2.Name = ServerStringLiterals.StrId_2096;
			this.btnCell2.Size = new global::System.Drawing.Size(44, 25);
			this.btnCell2.TabIndex = 3;
			this.btnCell2.Text = ServerStringLiterals.StrId_2862;
			this.btnCell2.UseVisualStyleBackColor = true;
			this.btnCell3.Location = new global::System.Drawing.Point(161, 78);
			this.btnCell3.Name = ServerStringLiterals.StrId_2508;
			this.btnCell3.Size = new global::System.Drawing.Size(44, 25);
			this.btnCell3.TabIndex = 2;
			this.btnCell3.Text = ServerStringLiterals.StrId_2870;
			this.btnCell3.UseVisualStyleBackColor = true;
			this.lblNumber.BackColor = global::System.Drawing.Color.Transparent;
			this.lblNumber.Location = new global::System.Drawing.Point(159, 13);
			this.lblNumber.Name = ServerStringLiterals.StrId_2268;
			this.lblNumber.Size = new global::System.Drawing.Size(46, 22);
			this.lblNumber.TabIndex = 1;
			this.lblNumber.Text = ServerStringLiterals.StrId_2878;
			this.lblNumber.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.picImage.ContextMenuStrip = this.cmsImage;
			this.picImage.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.picImage.Location = new global::System.Drawing.Point(4, 4);
			this.picImage.Name = ServerStringLiterals.StrId_2892;
			this.picImage.Size = new global::System.Drawing.Size(149, 128);
			this.picImage.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picImage.TabIndex = 0;
			this.picImage.TabStop = false;
			this.cmsImage.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.tsmMenu1,
				this.tsmMenu2,
				this.tsmMenu3,
				this.tsmMenu4,
				this.tsmMenu5,
				this.tsmMenu6,
				this.tsmMenu7
			});
			this.cmsImage.Name = ServerStringLiterals.StrId_2664;
			this.cmsImage.Size = new global::System.Drawing.Size(125, 158);
			this.tsmMenu1.Name = ServerStringLiterals.StrId_2918;
			this.tsmMenu1.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu1.Text = ServerStringLiterals.StrId_2964;
			this.tsmMenu1.Tag = "打开图片编辑";
			this.tsmMenu2.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.tsmMenu2Sub1,
				this.tsmMenu2Sub2
			});
			this.tsmMenu2.Name = ServerStringLiterals.StrId_2976;
			this.tsmMenu2.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu2.Text = ServerStringLiterals.StrId_3022;
			this.tsmMenu2Sub1.Name = ServerStringLiterals.StrId_3034;
			this.tsmMenu2Sub1.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu2Sub1.Text = ServerStringLiterals.StrId_3080;
			this.tsmMenu2Sub1.Tag = "水平翻转";
			this.tsmMenu2Sub2.Name = ServerStringLiterals.StrId_3092;
			this.tsmMenu2Sub2.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu2Sub2.Text = ServerStringLiterals.StrId_3138;
			this.tsmMenu2Sub2.Tag = "垂直翻转";
			this.tsmMenu3.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.tsmMenu3Sub1,
				this.tsmMenu3Sub2,
				this.tsmMenu3Sub3,
				this.tsmMenu3Sub4,
				this.tsmMenu3Sub5,
				this.tsmMenu3Sub6
			});
			this.tsmMenu3.Name = ServerStringLiterals.StrId_3150;
			this.tsmMenu3.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu3.Text = ServerStringLiterals.StrId_3196;
			this.tsmMenu3Sub1.Name = ServerStringLiterals.StrId_3208;
			this.tsmMenu3Sub1.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu3Sub1.Text = ServerStringLiterals.StrId_3254;
			this.tsmMenu3Sub1.Tag = "黑白";
			this.tsmMenu3Sub2.Name = ServerStringLiterals.StrId_3266;
			this.tsmMenu3Sub2.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu3Sub2.Text = ServerStringLiterals.StrId_3312;
			this.tsmMenu3Sub2.Tag = "浮雕";
			this.tsmMenu3Sub3.Name = ServerStringLiterals.StrId_3324;
			this.tsmMenu3Sub3.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu3Sub3.Text = ServerStringLiterals.StrId_3370;
			this.tsmMenu3Sub4.Name = ServerStringLiterals.StrId_3382;
			this.tsmMenu3Sub4.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu3Sub4.Text = ServerStringLiterals.StrId_3428;
			this.tsmMenu3Sub4.Tag = "柔化";
			this.tsmMenu3Sub4.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			this.tsmMenu3Sub5.Name = ServerStringLiterals.StrId_3440;
			this.tsmMenu3Sub5.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu3Sub5.Text = ServerStringLiterals.StrId_3486;
			this.tsmMenu3Sub5.Tag = "锐化";
			this.tsmMenu3Sub5.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			this.tsmMenu3Sub6.Name = ServerStringLiterals.StrId_3498;
			this.tsmMenu3Sub6.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu3Sub6.Text = ServerStringLiterals.StrId_3544;
			this.tsmMenu3Sub6.Tag = "底片";
			this.tsmMenu4.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.tsmMenu4Sub1,
				this.tsmMenu4Sub2
			});
			this.tsmMenu4.Name = ServerStringLiterals.StrId_3556;
			this.tsmMenu4.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu4.Text = ServerStringLiterals.StrId_3602;
			this.tsmMenu4Sub1.Name = ServerStringLiterals.StrId_3614;
			this.tsmMenu4Sub1.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu4Sub1.Text = ServerStringLiterals.StrId_3660;
			this.tsmMenu4Sub1.Tag = "图形水印";
			this.tsmMenu4Sub2.Name = ServerStringLiterals.StrId_3672;
			this.tsmMenu4Sub2.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu4Sub2.Text = ServerStringLiterals.StrId_3718;
			this.tsmMenu4Sub2.Tag = "文字水印";
			this.tsmMenu5.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.tsmMenu5Sub1,
				this.tsmMenu5Sub2,
				this.tsmMenu5Sub3,
				this.tsmMenu5Sub4,
				this.tsmMenu5Sub5
			});
			this.tsmMenu5.Name = ServerStringLiterals.StrId_3730;
			this.tsmMenu5.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu5.Text = ServerStringLiterals.StrId_3776;
			this.tsmMenu5Sub1.Name = ServerStringLiterals.StrId_3788;
			this.tsmMenu5Sub1.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu5Sub1.Text = ServerStringLiterals.StrId_3834;
			this.tsmMenu5Sub1.Tag = "移到最前";
			this.tsmMenu5Sub1.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			this.tsmMenu5Sub2.Name = ServerStringLiterals.StrId_3846;
			this.tsmMenu5Sub2.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu5Sub2.Text = ServerStringLiterals.StrId_3892;
			this.tsmMenu5Sub2.Tag = "上一页";
			this.tsmMenu5Sub3.Name = ServerStringLiterals.StrId_3904;
			this.tsmMenu5Sub3.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu5Sub3.Text = ServerStringLiterals.StrId_3950;
			this.tsmMenu5Sub3.Tag = "下一页";
			this.tsmMenu5Sub4.Name = ServerStringLiterals.StrId_3962;
			this.tsmMenu5Sub4.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu5Sub4.Text = ServerStringLiterals.StrId_4008;
			this.tsmMenu5Sub4.Tag = "移到最后";
			this.tsmMenu5Sub4.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			this.tsmMenu5Sub5.Name = ServerStringLiterals.StrId_4020;
			this.tsmMenu5Sub5.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu5Sub5.Text = ServerStringLiterals.StrId_4066;
			this.tsmMenu5Sub5.Tag = "跳到";
			this.tsmMenu7.Name = ServerStringLiterals.StrId_4078;
			this.tsmMenu7.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu7.Text = ServerStringLiterals.StrId_4124;
			this.tsmMenu7.Tag = "重设";
			this.tsmMenu7.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			this.pnlImage02.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage02.Location = new global::System.Drawing.Point(224, 5);
			this.pnlImage02.Name = ServerStringLiterals.StrId_4136;
			this.pnlImage02.Size = new global::System.Drawing.Size(213, 155);
			this.pnlImage02.TabIndex = 1;
			this.pnlImage03.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage03.Location = new global::System.Drawing.Point(443, 5);
			this.pnlImage03.Name = ServerStringLiterals.StrId_4152;
			this.pnlImage03.Size = new global::System.Drawing.Size(213, 155);
			this.pnlImage03.TabIndex = 2;
			this.pnlImage04.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage04.Location = new global::System.Drawing.Point(5, 166);
			this.pnlImage04.Name = ServerStringLiterals.StrId_4168;
			this.pnlImage04.Size = new global::System.Drawing.Size(213, 155);
			this.pnlImage04.TabIndex = 3;
			this.pnlImage05.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage05.Location = new global::System.Drawing.Point(224, 166);
			this.pnlImage05.Name = ServerStringLiterals.StrId_4184;
			this.pnlImage05.Size = new global::System.Drawing.Size(213, 155);
			this.pnlImage05.TabIndex = 4;
			this.pnlImage06.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage06.Location = new global::System.Drawing.Point(443, 166);
			this.pnlImage06.Name = ServerStringLiterals.StrId_4200;
			this.pnlImage06.Size = new global::System.Drawing.Size(213, 155);
			this.pnlImage06.TabIndex = 5;
			this.pnlImage07.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage07.Location = new global::System.Drawing.Point(5, 327);
			this.pnlImage07.Name = ServerStringLiterals.StrId_4216;
			this.pnlImage07.Size = new global::System.Drawing.Size(213, 155);
			this.pnlImage07.TabIndex = 6;
			this.pnlImage08.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage08.Location = new global::System.Drawing.Point(224, 327);
			this.pnlImage08.Name = ServerStringLiterals.StrId_4232;
			this.pnlImage08.Size = new global::System.Drawing.Size(213, 155);
			this.pnlImage08.TabIndex = 7;
			this.pnlImage09.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage09.Location = new global::System.Drawing.Point(443, 327);
			this.pnlImage09.Name = ServerStringLiterals.StrId_4248;
			this.pnlImage09.Size = new global::System.Drawing.Size(213, 155);
			this.pnlImage09.TabIndex = 8;
			this.pnlImage10.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage10.Location = new global::System.Drawing.Point(5, 488);
			this.pnlImage10.Name = ServerStringLiterals.StrId_4266;
			this.pnlImage10.Size = new global::System.Drawing.Size(213, 155);
			this.pnlImage10.TabIndex = 9;
			this.pnlImage11.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage11.Location = new global::System.Drawing.Point(224, 488);
			this.pnlImage11.Name = ServerStringLiterals.StrId_4284;
			this.pnlImage11.Size = new global::System.Drawing.Size(213, 155);
			this.pnlImage11.TabIndex = 10;
			this.pnlImage12.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage12.Location = new global::System.Drawing.Point(443, 488);
			this.pnlImage12.Name = ServerStringLiterals.StrId_4302;
			this.pnlImage12.Size = new global::System.Drawing.Size(213, 155);
			this.pnlImage12.TabIndex = 11;
			this.pnlImage13.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImage13.Location = new global::System.Drawing.Point(5, 649);
			this.pnlImage13.Name = ServerStringLiterals.StrId_4320;
			this.pnlImage13.Size = new global::System.Drawing.Size(213, 155);
			this.pnlImage13.TabIndex = 12;
			this.pnlSide.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSide.Controls.Add(this.btnSide6);
			this.pnlSide.Controls.Add(this.pbSide);
			this.pnlSide.Controls.Add(this.btnSide3);
			this.pnlSide.Controls.Add(this.btnSide7);
			this.pnlSide.Controls.Add(this.btnSide5);
			this.pnlSide.Controls.Add(this.btnSide4);
			this.pnlSide.Controls.Add(this.lblSide2);
			this.pnlSide.Controls.Add(this.lblSide1);
			this.pnlSide.Controls.Add(this.btnSide2);
			this.pnlSide.Controls.Add(this.btnSide1);
			this.pnlSide.Location = new global::System.Drawing.Point(698, 12);
			this.pnlSide.Name = ServerStringLiterals.StrId_4338;
			this.pnlSide.Size = new global::System.Drawing.Size(127, 518);
			this.pnlSide.TabIndex = 1;
			this.btnSide6.Location = new global::System.Drawing.Point(9, 395);
			this.btnSide6.Name = ServerStringLiterals.StrId_4354;
			this.btnSide6.Size = new global::System.Drawing.Size(108, 39);
			this.btnSide6.TabIndex = 11;
			this.btnSide6.Text = ServerStringLiterals.StrId_4382;
			this.ttHint.SetToolTip(this.btnSide6, ServerStringLiterals.StrId_4404);
			this.btnSide6.UseVisualStyleBackColor = true;
			this.pbSide.Location = new global::System.Drawing.Point(9, 256);
			this.pbSide.Name = ServerStringLiterals.StrId_2240;
			this.pbSide.Size = new global::System.Drawing.Size(108, 16);
			this.pbSide.TabIndex = 2;
			this.btnSide3.Location = new global::System.Drawing.Point(9, 211);
			this.btnSide3.Name = ServerStringLiterals.StrId_2300;
			this.btnSide3.Size = new global::System.Drawing.Size(108, 39);
			this.btnSide3.TabIndex = 10;
			this.btnSide3.Text = ServerStringLiterals.StrId_4452;
			this.ttHint.SetToolTip(this.btnSide3, ServerStringLiterals.StrId_4464);
			this.btnSide3.UseVisualStyleBackColor = true;
			this.btnSide7.Location = new global::System.Drawing.Point(9, 461);
			this.btnSide7.Name = ServerStringLiterals.StrId_4510;
			this.btnSide7.Size = new global::System.Drawing.Size(108, 39);
			this.btnSide7.TabIndex = 9;
			this.btnSide7.Text = ServerStringLiterals.StrId_4528;
			this.btnSide7.UseVisualStyleBackColor = true;
			this.btnSide5.Location = new global::System.Drawing.Point(9, 336);
			this.btnSide5.Name = ServerStringLiterals.StrId_4540;
			this.btnSide5.Size = new global::System.Drawing.Size(108, 39);
			this.btnSide5.TabIndex = 8;
			this.btnSide5.Text = ServerStringLiterals.StrId_4558;
			this.btnSide5.UseVisualStyleBackColor = true;
			this.btnSide4.Location = new global::System.Drawing.Point(9, 291);
			this.btnSide4.Name = ServerStringLiterals.StrId_2150;
			this.btnSide4.Size = new global::System.Drawing.Size(108, 39);
			this.btnSide4.TabIndex = 7;
			this.btnSide4.Text = ServerStringLiterals.StrId_4570;
			this.btnSide4.UseVisualStyleBackColor = true;
			this.lblSide2.Location = new global::System.Drawing.Point(7, 116);
			this.lblSide2.Name = ServerStringLiterals.StrId_4582;
			this.lblSide2.Size = new global::System.Drawing.Size(110, 23);
			this.lblSide2.TabIndex = 6;
			this.lblSide2.Text = ServerStringLiterals.StrId_4598;
			this.lblSide2.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSide1.Location = new global::System.Drawing.Point(7, 75);
			this.lblSide1.Name = ServerStringLiterals.StrId_2284;
			this.lblSide1.Size = new global::System.Drawing.Size(110, 23);
			this.lblSide1.TabIndex = 0;
			this.lblSide1.Text = ServerStringLiterals.StrId_4626;
			this.lblSide1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSide2.Location = new global::System.Drawing.Point(9, 166);
			this.btnSide2.Name = ServerStringLiterals.StrId_2620;
			this.btnSide2.Size = new global::System.Drawing.Size(108, 39);
			this.btnSide2.TabIndex = 5;
			this.btnSide2.Text = ServerStringLiterals.StrId_4640;
			this.btnSide2.UseVisualStyleBackColor = true;
			this.btnSide1.Location = new global::System.Drawing.Point(9, 11);
			this.btnSide1.Name = ServerStringLiterals.StrId_2460;
			this.btnSide1.Size = new global::System.Drawing.Size(108, 39);
			this.btnSide1.TabIndex = 4;
			this.btnSide1.Text = ServerStringLiterals.StrId_4652;
			this.btnSide1.UseVisualStyleBackColor = true;
			this.tsmMenu6.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.tsmMenu6Sub1,
				this.tsmMenu6Sub2
			});
			this.tsmMenu6.Name = ServerStringLiterals.StrId_4662;
			this.tsmMenu6.Size = new global::System.Drawing.Size(124, 22);
			this.tsmMenu6.Text = ServerStringLiterals.StrId_4708;
			this.tsmMenu6Sub1.Name = ServerStringLiterals.StrId_4720;
			this.tsmMenu6Sub1.Size = new global::System.Drawing.Size(152, 22);
			this.tsmMenu6Sub1.Text = ServerStringLiterals.StrId_4766;
			this.tsmMenu6Sub1.Tag = "保存原图";
			this.tsmMenu6Sub1.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			this.tsmMenu6Sub2.Name = ServerStringLiterals.StrId_4778;
			this.tsmMenu6Sub2.Size = new global::System.Drawing.Size(152, 22);
			this.tsmMenu6Sub2.Text = ServerStringLiterals.StrId_4824;
			this.tsmMenu6Sub2.Tag = "保存本页";
			this.tsmMenu6Sub2.Click += new global::System.EventHandler(this.ImageMenuItem_Click);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(831, 542);
			this.Controls.Add(this.pnlSide);
			this.Controls.Add(this.flpImages);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = ServerStringLiterals.StrId_4836;
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = ServerStringLiterals.StrId_4858;
			this.flpImages.ResumeLayout(false);
			this.pnlImage01.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.picImage).EndInit();
			this.cmsImage.ResumeLayout(false);
			this.pnlSide.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
