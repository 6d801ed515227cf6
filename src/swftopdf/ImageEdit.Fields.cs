using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace swftopdf
{
	public partial class ImageEdit : Form
	{
		/// <summary>
		/// Backing fields for the synchronized properties. Assigning them directly skips the
		/// handler moves done in the property setters.
		/// </summary>
		private FlowLayoutPanel _FlowLayoutPanel1;
		private Panel _Panel1, _Panel2, _Panel3, _Panel4, _Panel5, _Panel6, _Panel7, _Panel8, _Panel9, _Panel10, _Panel11, _Panel12, _Panel13, _Panel14;
		private Button _Button1, _Button2, _Button3, _Button4, _Button5, _Button6, _Button7, _Button8;
		private Label _Label1, _Label2, _Label3;
		private PictureBox _PictureBox1;
		private CheckBox _CheckBox1;
		private ContextMenuStrip _ContextMenuStrip1;
		/// <summary>
		/// These are plain fields with no property, so assigning them runs no handler wiring.
		/// </summary>
		internal ProgressBar ProgressBar1;
		internal Button Button_Error;
		internal Button Button9;
		internal ToolStripMenuItem 图片柔化ToolStripMenuItem, 图片锐化ToolStripMenuItem, 移动首页ToolStripMenuItem, 移动尾页ToolStripMenuItem, 恢复原图ToolStripMenuItem, 图片导出ToolStripMenuItem, 导出原始ToolStripMenuItem, 导出当前ToolStripMenuItem;

		// The pages whose capture failed, as CountErrorImages lists them, and the cursor that
		// NextErrorButton_Click steps through them; it starts before the first, so the first click
		// shows failed page 0.
		private List<Panel> ErrorPanels = new List<Panel>();
		private int ErrorPanelIndex = -1;

		// The page picture last right-clicked, which the page menu acts on.
		private PictureBox CurrentPictureBox;

		/// <summary>
		/// The two Click handlers are attached after InitializeComponent because Button_Error and
		/// Button9 stay null until it runs; attaching earlier would throw NullReferenceException.
		/// </summary>
		public ImageEdit()
		{
			InitializeComponent();
			this.Load += this.ImageEdit_Load;
			this.FormClosing += this.ImageEdit_FormClosing;
			this.Button_Error.Click += this.NextErrorButton_Click;
			this.Button9.Click += this.Button9_Click;
		}

		private void ImageEdit_Load(object sender, EventArgs e)
		{
			// The designer's sample tile and empty panels go; the flow panel holds one tile per page.
			ClearControls(GetControls(GetFlowLayoutPanel1(this)));
			// CountErrorImages runs last so it sees the tiles that LoadImages has just added.
			LoadImages();
			CountErrorImages();
		}

		// InitializeComponent names the controls by their place in the layout; they are the same
		// controls as the readable properties that the rest of the dialog uses.
		private Panel pnlImage01 { get { return Panel2; } set { Panel2 = value; } }
		/// <summary>
		/// flpImages writes through FlowLayoutPanel1, so setting it also moves the added and
		/// removed handlers.
		/// </summary>
		private FlowLayoutPanel flpImages { get { return FlowLayoutPanel1; } set { FlowLayoutPanel1 = value; } }
		private CheckBox chkSelect { get { return CheckBox1; } set { CheckBox1 = value; } }
		/// <summary>
		/// The cell numbering runs in reverse: btnCell1 is Button3 and btnCell3 is Button1.
		/// </summary>
		private Button btnCell1 { get { return Button3; } set { Button3 = value; } }
		private Button btnCell2 { get { return Button2; } set { Button2 = value; } }
		private Button btnCell3 { get { return Button1; } set { Button1 = value; } }
		private Label lblNumber { get { return Label1; } set { Label1 = value; } }
		private PictureBox picImage { get { return PictureBox1; } set { PictureBox1 = value; } }
		private ContextMenuStrip cmsImage { get { return ContextMenuStrip1; } set { ContextMenuStrip1 = value; } }
		/// <summary>
		/// The tsmMenu aliases read and write the same members as the static menu accessors.
		/// </summary>
		private ToolStripMenuItem tsmMenu1 { get { return 查看预览ToolStripMenuItem; } set { 查看预览ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu2 { get { return 图片翻转ToolStripMenuItem; } set { 图片翻转ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu2Sub1 { get { return 左右翻转ToolStripMenuItem; } set { 左右翻转ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu2Sub2 { get { return 上下翻转ToolStripMenuItem; } set { 上下翻转ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu3 { get { return 效果处理ToolStripMenuItem; } set { 效果处理ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu3Sub1 { get { return 黑白图片ToolStripMenuItem; } set { 黑白图片ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu3Sub2 { get { return 图片浮雕ToolStripMenuItem; } set { 图片浮雕ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu3Sub3 { get { return 图片雾化ToolStripMenuItem; } set { 图片雾化ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu3Sub4 { get { return 图片柔化ToolStripMenuItem; } set { 图片柔化ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu3Sub5 { get { return 图片锐化ToolStripMenuItem; } set { 图片锐化ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu3Sub6 { get { return 图片反色ToolStripMenuItem; } set { 图片反色ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu4 { get { return 添加水印ToolStripMenuItem; } set { 添加水印ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu4Sub1 { get { return 图片水印ToolStripMenuItem; } set { 图片水印ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu4Sub2 { get { return 文字水印ToolStripMenuItem; } set { 文字水印ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu5 { get { return 页面移动ToolStripMenuItem; } set { 页面移动ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu5Sub1 { get { return 移动首页ToolStripMenuItem; } set { 移动首页ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu5Sub2 { get { return 向上移动ToolStripMenuItem; } set { 向上移动ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu5Sub3 { get { return 向下移动ToolStripMenuItem; } set { 向下移动ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu5Sub4 { get { return 移动尾页ToolStripMenuItem; } set { 移动尾页ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu5Sub5 { get { return 自定位置ToolStripMenuItem; } set { 自定位置ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu6 { get { return 图片导出ToolStripMenuItem; } set { 图片导出ToolStripMenuItem = value; } }
		private Panel pnlImage02 { get { return Panel3; } set { Panel3 = value; } }
		private Panel pnlImage03 { get { return Panel4; } set { Panel4 = value; } }
		private Panel pnlImage04 { get { return Panel5; } set { Panel5 = value; } }
		private Panel pnlImage05 { get { return Panel6; } set { Panel6 = value; } }
		private Panel pnlImage06 { get { return Panel7; } set { Panel7 = value; } }
		private Panel pnlImage07 { get { return Panel8; } set { Panel8 = value; } }
		private Panel pnlImage08 { get { return Panel9; } set { Panel9 = value; } }
		private Panel pnlImage09 { get { return Panel10; } set { Panel10 = value; } }
		private Panel pnlImage10 { get { return Panel11; } set { Panel11 = value; } }
		private Panel pnlImage11 { get { return Panel12; } set { Panel12 = value; } }
		private Panel pnlImage12 { get { return Panel13; } set { Panel13 = value; } }
		private Panel pnlImage13 { get { return Panel14; } set { Panel14 = value; } }
		private Panel pnlSide { get { return Panel1; } set { Panel1 = value; } }
		/// <summary>
		/// btnSide1, 2, 4, 5 and 7 write through properties that move Click handlers. btnSide3,
		/// btnSide6 and pbSide write plain fields, so a new button assigned there gets no handler.
		/// </summary>
		private Button btnSide1 { get { return Button4; } set { Button4 = value; } }
		private ProgressBar pbSide { get { return ProgressBar1; } set { ProgressBar1 = value; } }
		private Button btnSide2 { get { return Button5; } set { Button5 = value; } }
		private Button btnSide3 { get { return Button9; } set { Button9 = value; } }
		private Button btnSide4 { get { return Button6; } set { Button6 = value; } }
		private Button btnSide5 { get { return Button7; } set { Button7 = value; } }
		private Label lblSide1 { get { return Label2; } set { Label2 = value; } }
		private Label lblSide2 { get { return Label3; } set { Label3 = value; } }
		private Button btnSide6 { get { return Button_Error; } set { Button_Error = value; } }
		private Button btnSide7 { get { return Button8; } set { Button8 = value; } }
		private ToolTip ttHint { get { return ToolTip1; } set { ToolTip1 = value; } }
		private ToolStripMenuItem tsmMenu6Sub1 { get { return 导出原始ToolStripMenuItem; } set { 导出原始ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu6Sub2 { get { return 导出当前ToolStripMenuItem; } set { 导出当前ToolStripMenuItem = value; } }
		private ToolStripMenuItem tsmMenu7 { get { return 恢复原图ToolStripMenuItem; } set { 恢复原图ToolStripMenuItem = value; } }

		// The hidden strings that InitializeComponent reads, through the same lookup.
		private static class ServerStringLiterals
		{
			/// <summary>
			/// All these lookups run together, once, no later than the first read of any field. If
			/// one lookup throws, the class fails with TypeInitializationException and stays
			/// unusable.
			/// </summary>
			internal static readonly string StrId_2096 = GetText(2096);
			internal static readonly string StrId_2150 = GetText(2150);
			internal static readonly string StrId_2240 = GetText(2240);
			internal static readonly string StrId_2268 = GetText(2268);
			internal static readonly string StrId_2284 = GetText(2284);
			internal static readonly string StrId_2300 = GetText(2300);
			internal static readonly string StrId_2460 = GetText(2460);
			internal static readonly string StrId_2508 = GetText(2508);
			internal static readonly string StrId_2556 = GetText(2556);
			internal static readonly string StrId_2620 = GetText(2620);
			internal static readonly string StrId_2664 = GetText(2664);
			internal static readonly string StrId_2780 = GetText(2780);
			internal static readonly string StrId_2816 = GetText(2816);
			internal static readonly string StrId_2832 = GetText(2832);
			internal static readonly string StrId_2854 = GetText(2854);
			internal static readonly string StrId_2862 = GetText(2862);
			internal static readonly string StrId_2870 = GetText(2870);
			internal static readonly string StrId_2878 = GetText(2878);
			internal static readonly string StrId_2892 = GetText(2892);
			internal static readonly string StrId_2918 = GetText(2918);
			internal static readonly string StrId_2964 = GetText(2964);
			internal static readonly string StrId_2976 = GetText(2976);
			internal static readonly string StrId_3022 = GetText(3022);
			internal static readonly string StrId_3034 = GetText(3034);
			internal static readonly string StrId_3080 = GetText(3080);
			internal static readonly string StrId_3092 = GetText(3092);
			internal static readonly string StrId_3138 = GetText(3138);
			internal static readonly string StrId_3150 = GetText(3150);
			internal static readonly string StrId_3196 = GetText(3196);
			internal static readonly string StrId_3208 = GetText(3208);
			internal static readonly string StrId_3254 = GetText(3254);
			internal static readonly string StrId_3266 = GetText(3266);
			internal static readonly string StrId_3312 = GetText(3312);
			internal static readonly string StrId_3324 = GetText(3324);
			internal static readonly string StrId_3370 = GetText(3370);
			internal static readonly string StrId_3382 = GetText(3382);
			internal static readonly string StrId_3428 = GetText(3428);
			internal static readonly string StrId_3440 = GetText(3440);
			internal static readonly string StrId_3486 = GetText(3486);
			internal static readonly string StrId_3498 = GetText(3498);
			internal static readonly string StrId_3544 = GetText(3544);
			internal static readonly string StrId_3556 = GetText(3556);
			internal static readonly string StrId_3602 = GetText(3602);
			internal static readonly string StrId_3614 = GetText(3614);
			internal static readonly string StrId_3660 = GetText(3660);
			internal static readonly string StrId_3672 = GetText(3672);
			internal static readonly string StrId_3718 = GetText(3718);
			internal static readonly string StrId_3730 = GetText(3730);
			internal static readonly string StrId_3776 = GetText(3776);
			internal static readonly string StrId_3788 = GetText(3788);
			internal static readonly string StrId_3834 = GetText(3834);
			internal static readonly string StrId_3846 = GetText(3846);
			internal static readonly string StrId_3892 = GetText(3892);
			internal static readonly string StrId_3904 = GetText(3904);
			internal static readonly string StrId_3950 = GetText(3950);
			internal static readonly string StrId_3962 = GetText(3962);
			internal static readonly string StrId_4008 = GetText(4008);
			internal static readonly string StrId_4020 = GetText(4020);
			internal static readonly string StrId_4066 = GetText(4066);
			internal static readonly string StrId_4078 = GetText(4078);
			internal static readonly string StrId_4124 = GetText(4124);
			internal static readonly string StrId_4136 = GetText(4136);
			internal static readonly string StrId_4152 = GetText(4152);
			internal static readonly string StrId_4168 = GetText(4168);
			internal static readonly string StrId_4184 = GetText(4184);
			internal static readonly string StrId_4200 = GetText(4200);
			internal static readonly string StrId_4216 = GetText(4216);
			internal static readonly string StrId_4232 = GetText(4232);
			internal static readonly string StrId_4248 = GetText(4248);
			internal static readonly string StrId_4266 = GetText(4266);
			internal static readonly string StrId_4284 = GetText(4284);
			internal static readonly string StrId_4302 = GetText(4302);
			internal static readonly string StrId_4320 = GetText(4320);
			internal static readonly string StrId_4338 = GetText(4338);
			internal static readonly string StrId_4354 = GetText(4354);
			internal static readonly string StrId_4382 = GetText(4382);
			internal static readonly string StrId_4404 = GetText(4404);
			internal static readonly string StrId_4452 = GetText(4452);
			internal static readonly string StrId_4464 = GetText(4464);
			internal static readonly string StrId_4510 = GetText(4510);
			internal static readonly string StrId_4528 = GetText(4528);
			internal static readonly string StrId_4540 = GetText(4540);
			internal static readonly string StrId_4558 = GetText(4558);
			internal static readonly string StrId_4570 = GetText(4570);
			internal static readonly string StrId_4582 = GetText(4582);
			internal static readonly string StrId_4598 = GetText(4598);
			internal static readonly string StrId_4626 = GetText(4626);
			internal static readonly string StrId_4640 = GetText(4640);
			internal static readonly string StrId_4652 = GetText(4652);
			internal static readonly string StrId_4662 = GetText(4662);
			internal static readonly string StrId_4708 = GetText(4708);
			internal static readonly string StrId_4720 = GetText(4720);
			internal static readonly string StrId_4766 = GetText(4766);
			internal static readonly string StrId_4778 = GetText(4778);
			internal static readonly string StrId_4824 = GetText(4824);
			internal static readonly string StrId_4836 = GetText(4836);
			internal static readonly string StrId_4858 = GetText(4858);
		}

		/// <summary>
		/// Does a fresh lookup on every call, with no caching here. A result that is not a string
		/// throws InvalidCastException.
		/// </summary>
		private static string GetText(int id)
		{
			return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}
	}
}
