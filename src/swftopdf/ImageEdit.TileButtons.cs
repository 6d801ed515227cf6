using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace swftopdf
{
	public partial class ImageEdit : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// One handler serves all tile buttons and branches on the button's Text.
		/// </summary>
		private void Button3_Click(object sender, global::System.EventArgs e)
		{
			global::System.Windows.Forms.Button button = (global::System.Windows.Forms.Button)sender;
			object buttonObject = button;
			ImageInfo curItem = this.GetImageInfoByPanel(ref buttonObject);
			button = (global::System.Windows.Forms.Button)buttonObject;
			global::System.Windows.Forms.Panel panel = (global::System.Windows.Forms.Panel)button.Parent;
			global::System.Windows.Forms.PictureBox pictureBox = (global::System.Windows.Forms.PictureBox)panel.Controls.Find(GetText(4936), true)[0];
			string buttonText = button.Text;
			if (Operators.CompareString(buttonText, "使用选中图片", false) == 0)
			{
				// VSelectImage stays null when nothing is picked, and then the tile is left
				// unchanged.
				SelectImage selectImage = new SelectImage(curItem.SourceSwfFile);
				selectImage.ShowDialog();
				if (!Information.IsNothing(selectImage.VSelectImage))
				{
					try
					{
						curItem.WordImage = selectImage.VSelectImage;
						curItem.WordImagePath = selectImage.VSelectImagePath;
						pictureBox.Image = curItem.WordImage;
					}
					catch (global::System.Exception ex)
					{
						// VB-style error state is set and cleared around the message, so Err does
						// not keep a stale error.
						ProjectData.SetProjectError(ex);
						Interaction.MsgBox("发生错误:" + global::swftopdf.Module1.GetExceptionDetailInfo(ex), MsgBoxStyle.OkCancel, "");
						ProjectData.ClearProjectError();
					}
				}
				selectImage.Dispose();
			}
			else
			{
				if (Operators.CompareString(buttonText, "插入", false) == 0)
				{
					global::System.Windows.Forms.OpenFileDialog openFileDialog = new global::System.Windows.Forms.OpenFileDialog();
					openFileDialog.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
					if (openFileDialog.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
					{
						try
						{
							string text = "";
							DateTime now = DateTime.Now;
							text = global::swftopdf.Module1.TempFolder + now.ToString("yyyyMMddHHmmss");
							if (!Directory.Exists(text))
							{
								Directory.CreateDirectory(text);
							}
							// The picked image is converted to a PDF at the current page size.
							// WordImagePath then names that PDF, and WordImage is only a 150x130
							// thumbnail.
							text = Path.Combine(text, "-temp-" + now.ToString("yyyyMMddHHmmss") + ".pdf");
							global::swftopdf.Module1.ConvertImage(openFileDialog.FileName, text, Module1.MPageSize.Width, Module1.MPageSize.Height);
							// Disposing the loaded image releases the lock on the user's file.
							// Resize must finish inside the using block.
							using (Image inserted = Image.FromFile(openFileDialog.FileName))
							{
								curItem.WordImage = global::swftopdf.Module1.Resize((global::System.Drawing.Bitmap)inserted, 150, 130);
							}
							// The path is set after conversion and resizing succeed, so a failure
							// leaves the tile's path as it was.
							curItem.WordImagePath = text;
							pictureBox.Image = curItem.WordImage;
						}
						catch (global::System.Exception ex)
						{
							ProjectData.SetProjectError(ex);
							Interaction.MsgBox("发生错误:" + global::swftopdf.Module1.GetExceptionDetailInfo(ex), MsgBoxStyle.OkCancel, "");
							ProjectData.ClearProjectError();
						}
					}
				}
				else
				{
					if (Operators.CompareString(buttonText, "使用原比例", false) == 0)
					{
						// Removing a tile relays out the panel, so the scroll position is kept and
						// pages are renumbered.
						int scrollValue = this.FlowLayoutPanel1.VerticalScroll.Value;
						this.FlowLayoutPanel1.Controls.Remove(panel);
						this.FlowLayoutPanel1.VerticalScroll.Value = scrollValue;
						this.ReloadPageIndex();
					}
				}
			}
		}

		/// <summary>
		/// A right-click records which tile the context menu acts on. A left-click toggles that
		/// tile's check box.
		/// </summary>
		private void PictureBox1_MouseDown(object sender, global::System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == global::System.Windows.Forms.MouseButtons.Right)
			{
				this.CurrentPictureBox = (global::System.Windows.Forms.PictureBox)sender;
			}
			else
			{
				if (e.Button == global::System.Windows.Forms.MouseButtons.Left)
				{
					global::System.Windows.Forms.CheckBox checkBox = this.GetRadioButtonByPanel(ref sender);
					if (checkBox.Checked)
					{
						checkBox.Checked = false;
					}
					else
					{
						checkBox.Checked = true;
					}
				}
			}
		}

		/// <summary>
		/// Every item and sub-item routes to ImageMenuItem_Click, which dispatches on Tag rather
		/// than Text. Parent items with drop-downs raise Click as well.
		/// </summary>
		private global::System.Windows.Forms.ContextMenuStrip CreateContextMenu()
		{
			global::System.Windows.Forms.ContextMenuStrip contextMenuStrip = new global::System.Windows.Forms.ContextMenuStrip();
			global::System.Windows.Forms.ToolStripMenuItem menuItem;
			global::System.Windows.Forms.ToolStripMenuItem subItem;

			menuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			contextMenuStrip.Items.Add(menuItem);
			menuItem.Text = "播放闪存";
			menuItem.Font = contextMenuStrip.Font;
			menuItem.Click += new EventHandler(this.ImageMenuItem_Click);

			menuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			contextMenuStrip.Items.Add(menuItem);
			menuItem.Text = "设置闪存图片";
			menuItem.Font = contextMenuStrip.Font;
			menuItem.Click += new EventHandler(this.ImageMenuItem_Click);
			subItem = new global::System.Windows.Forms.ToolStripMenuItem();
			menuItem.DropDownItems.Add(subItem);
			subItem.Text = "闪存最后使用原比例图片";
			subItem.Font = contextMenuStrip.Font;
			subItem.Click += new EventHandler(this.ImageMenuItem_Click);
			subItem = new global::System.Windows.Forms.ToolStripMenuItem();
			menuItem.DropDownItems.Add(subItem);
			subItem.Text = "闪存最后使用当前图片";
			subItem.Font = contextMenuStrip.Font;
			subItem.Click += new EventHandler(this.ImageMenuItem_Click);

			menuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			contextMenuStrip.Items.Add(menuItem);
			menuItem.Text = "选项3";
			menuItem.Font = contextMenuStrip.Font;
			menuItem.Click += new EventHandler(this.ImageMenuItem_Click);
			subItem = new global::System.Windows.Forms.ToolStripMenuItem();
			menuItem.DropDownItems.Add(subItem);
			subItem.Text = "闪存播放后替换当前闪存页图片为原比例图片";
			subItem.Font = contextMenuStrip.Font;
			subItem.Click += new EventHandler(this.ImageMenuItem_Click);
			subItem = new global::System.Windows.Forms.ToolStripMenuItem();
			menuItem.DropDownItems.Add(subItem);
			subItem.Text = "闪存播放结束后替换当前闪存页图片为原比例图片";
			subItem.Font = contextMenuStrip.Font;
			subItem.Click += new EventHandler(this.ImageMenuItem_Click);
			subItem = new global::System.Windows.Forms.ToolStripMenuItem();
			menuItem.DropDownItems.Add(subItem);
			subItem.Text = "闪存播放结束后替换当前闪存页图片为当前图片";
			subItem.Font = contextMenuStrip.Font;
			subItem.Click += new EventHandler(this.ImageMenuItem_Click);
			subItem = new global::System.Windows.Forms.ToolStripMenuItem();
			menuItem.DropDownItems.Add(subItem);
			subItem.Text = "选项3-4";
			subItem.Font = contextMenuStrip.Font;
			subItem.Click += new EventHandler(this.ImageMenuItem_Click);

			menuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			contextMenuStrip.Items.Add(menuItem);
			menuItem.Text = "选项4";
			menuItem.Font = contextMenuStrip.Font;
			menuItem.Click += new EventHandler(this.ImageMenuItem_Click);
			subItem = new global::System.Windows.Forms.ToolStripMenuItem();
			menuItem.DropDownItems.Add(subItem);
			subItem.Text = "选项4-1";
			subItem.Font = contextMenuStrip.Font;
			subItem.Click += new EventHandler(this.ImageMenuItem_Click);
			subItem = new global::System.Windows.Forms.ToolStripMenuItem();
			menuItem.DropDownItems.Add(subItem);
			subItem.Text = "选项4-2";
			subItem.Font = contextMenuStrip.Font;
			subItem.Click += new EventHandler(this.ImageMenuItem_Click);

			menuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			contextMenuStrip.Items.Add(menuItem);
			menuItem.Text = "选项5";
			menuItem.Font = contextMenuStrip.Font;
			menuItem.Click += new EventHandler(this.ImageMenuItem_Click);
			subItem = new global::System.Windows.Forms.ToolStripMenuItem();
			menuItem.DropDownItems.Add(subItem);
			subItem.Text = "选项5-1";
			subItem.Font = contextMenuStrip.Font;
			subItem.Click += new EventHandler(this.ImageMenuItem_Click);
			subItem = new global::System.Windows.Forms.ToolStripMenuItem();
			menuItem.DropDownItems.Add(subItem);
			subItem.Text = "选项5-2";
			subItem.Font = contextMenuStrip.Font;
			subItem.Click += new EventHandler(this.ImageMenuItem_Click);
			subItem = new global::System.Windows.Forms.ToolStripMenuItem();
			menuItem.DropDownItems.Add(subItem);
			subItem.Text = "选项5-3";
			subItem.Font = contextMenuStrip.Font;
			subItem.Click += new EventHandler(this.ImageMenuItem_Click);

			menuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			contextMenuStrip.Items.Add(menuItem);
			menuItem.Text = "选项6";
			menuItem.Font = contextMenuStrip.Font;
			menuItem.Click += new EventHandler(this.ImageMenuItem_Click);

			return contextMenuStrip;
		}
	}
}
