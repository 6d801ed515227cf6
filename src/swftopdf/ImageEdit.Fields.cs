using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace swftopdf
{
	public partial class ImageEdit : Form
	{
		private FlowLayoutPanel _FlowLayoutPanel1;
		private Panel _Panel1, _Panel2, _Panel3, _Panel4, _Panel5, _Panel6, _Panel7, _Panel8, _Panel9, _Panel10, _Panel11, _Panel12, _Panel13, _Panel14;
		private Button _Button1, _Button2, _Button3, _Button4, _Button5, _Button6, _Button7, _Button8;
		private Label _Label1, _Label2, _Label3;
		private PictureBox _PictureBox1;
		private CheckBox _CheckBox1;
		private ContextMenuStrip _ContextMenuStrip1;
		internal ProgressBar ProgressBar1;
		internal Button Button_Error;
		internal Button Button9;
		internal ToolStripMenuItem 图片柔化ToolStripMenuItem, 图片锐化ToolStripMenuItem, 移动首页ToolStripMenuItem, 移动尾页ToolStripMenuItem, 恢复原图ToolStripMenuItem, 图片导出ToolStripMenuItem, 导出原始ToolStripMenuItem, 导出当前ToolStripMenuItem;

		// The pages whose capture failed, as CountErrorImages lists them, and the cursor that
		// NextErrorButton_Click steps through them; it starts before the first, so the first click
		// shows failed page 0.
		private List<Panel> FfIRk4513V = new List<Panel>();
		private int OgdRXZevcp = -1;

		// The page picture last right-clicked, which the page menu acts on.
		private PictureBox CurrentPictureBox;

		public ImageEdit()
		{
			InitializeComponent();
			this.Load += this.ImageEdit_Load;
			this.FormClosing += this.ImageEdit_FormClosing1;
			this.Button_Error.Click += this.NextErrorButton_Click;
			this.Button9.Click += this.Button9_Click;
		}

		private void ImageEdit_Load(object sender, EventArgs e)
		{
			// The designer's sample tile and empty panels go; the flow panel holds one tile per page.
			ClearControls(GetControls(GetFlowLayoutPanel1(this)));
			LoadImages();
			CountErrorImages();
		}

		private static string K2pYaAfpHarU488q4Bj(int id)
		{
			return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}
	}
}
