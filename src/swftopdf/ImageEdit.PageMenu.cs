using Microsoft.VisualBasic;

using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace swftopdf {
    
    public partial class ImageEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles every context-menu action for the tile whose PictureBox was last right-clicked.
        /// Edits write a new full-size JPEG to a fresh temp path and give the tile a new thumbnail.
        /// </summary>
        private void ImageMenuItem_Click(object sender, System.EventArgs args)
        {
            try { 
	            // Resizing images and reordering tiles relays out the panel. The scroll position
	            // is restored at the end, but only when a case ends with break.
	            int scrollValue = this.FlowLayoutPanel1.VerticalScroll.Value;
	            System.Windows.Forms.PictureBox pictureBox = this.CurrentPictureBox;
	            // CurrentPictureBox is set on right mouse-down, so it is the tile the menu was
	            // opened on.
	            System.Windows.Forms.Panel pagePanel = (System.Windows.Forms.Panel)pictureBox.Parent;
	            object boxObject = pictureBox;
	            ImageInfo info = this.GetImageInfoByPanel(ref boxObject);
	            pictureBox = (System.Windows.Forms.PictureBox)boxObject;
	            // The item's Tag, not its Text, selects the action. A tag that matches no case
	            // changes nothing.
	            string tag = (string)((System.Windows.Forms.ToolStripMenuItem)sender).Tag;
            switch (tag) {
	            case "打开图片编辑":
			    {
		            Process viewer = Process.Start("rundll32.exe", Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\shimgvw.dll,ImageView_Fullscreen " + info.WordImagePath);
		            // Close only releases this process handle; the viewer keeps running.
		            viewer.Close();
		            break;
			    }

	            case "水平翻转":
			    {
		            if (!File.Exists(info.WordImagePath)) {
		                return;
		            }
		            // The folder and the file are each named by a 17-digit timestamp down to
		            // milliseconds. Every edit gets a new path, and SourceImagePath is never
		            // overwritten.
		            string tmpPath = Path.GetTempPath() + DateTime.Now.ToString("yyyyMMddHHmmssfff");
		            if (!Directory.Exists(tmpPath)) {
		                Directory.CreateDirectory(tmpPath);
		            }
		            tmpPath = Path.Combine(tmpPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
		            // The thumbnail is flipped as a copy, so SourceImage, which reset restores, is left as it was.
		            info.WordImage = (System.Drawing.Image)info.WordImage.Clone();
		            info.WordImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
		            pictureBox.Image = info.WordImage;
		            // The full-size file is flipped separately from the thumbnail. The file holds
		            // the edit, while WordImage only displays it.
		            System.Drawing.Image tmpImage = System.Drawing.Image.FromFile(info.WordImagePath);
		            tmpImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
		            System.IO.Stream tmpStream = File.Create(tmpPath);
		            tmpImage.Save(tmpStream, ImageFormat.Jpeg);
		            tmpStream.Close();
		            // Image.FromFile keeps the file locked until Dispose.
		            tmpImage.Dispose();
		            // The path is switched only after the save, so a failed save leaves
		            // WordImagePath pointing at the previous file.
		            info.WordImagePath = tmpPath;
		            break;
			    }

	            case "垂直翻转":
			    {
		            if (!File.Exists(info.WordImagePath)) {
		                return;
		            }
		            string tmpPath = Path.GetTempPath() + DateTime.Now.ToString("yyyyMMddHHmmssfff");
		            if (!Directory.Exists(tmpPath)) {
		                Directory.CreateDirectory(tmpPath);
		            }
		            tmpPath = Path.Combine(tmpPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
		            info.WordImage = (System.Drawing.Image)info.WordImage.Clone();
		            // Rotate180FlipX gives the same result as RotateNoneFlipY, a vertical flip.
		            info.WordImage.RotateFlip(RotateFlipType.Rotate180FlipX);
		            pictureBox.Image = info.WordImage;
		            System.Drawing.Image tmpImage = System.Drawing.Image.FromFile(info.WordImagePath);
		            tmpImage.RotateFlip(RotateFlipType.Rotate180FlipX);
		            System.IO.Stream tmpStream = File.Create(tmpPath);
		            tmpImage.Save(tmpStream, ImageFormat.Jpeg);
		            tmpStream.Close();
		            tmpImage.Dispose();
		            info.WordImagePath = tmpPath;
		            break;
			    }

	            case "镜像":
			    {
		            if (!File.Exists(info.WordImagePath)) {
		                return;
		            }
		            string tmpPath = Path.GetTempPath() + DateTime.Now.ToString("yyyyMMddHHmmssfff");
		            if (!Directory.Exists(tmpPath)) {
		                Directory.CreateDirectory(tmpPath);
		            }
		            tmpPath = Path.Combine(tmpPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
		            // The effect is applied to a full-size copy of the current file. ZoomImage
		            // with "FIT" then makes a thumbnail sized to the PictureBox.
		            Bitmap bitmap = new Bitmap(System.Drawing.Image.FromFile(info.WordImagePath));
		            bitmap = swftopdf.Lh.Image.ImageClass.Mirror(bitmap, 0);
		            info.WordImage = swftopdf.Lh.Image.ImageClass.ZoomImage(bitmap, pictureBox.Width, pictureBox.Height, "FIT");
		            pictureBox.Image = info.WordImage;
		            Stream stream = File.Create(tmpPath);
		            bitmap.Save(stream, ImageFormat.Jpeg);
		            stream.Close();
		            bitmap.Dispose();
		            info.WordImagePath = tmpPath;
		            break;
			    }

	            case "黑白":
			    {
		            if (!File.Exists(info.WordImagePath)) {
		                return;
		            }
		            string tmpPath = Path.GetTempPath() + DateTime.Now.ToString("yyyyMMddHHmmssfff");
		            if (!Directory.Exists(tmpPath)) {
		                Directory.CreateDirectory(tmpPath);
		            }
		            tmpPath = Path.Combine(tmpPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
		            Bitmap bitmap = new Bitmap(System.Drawing.Image.FromFile(info.WordImagePath));
		            bitmap = swftopdf.Lh.Image.ImageClass.Grayscale(bitmap);
		            info.WordImage = swftopdf.Lh.Image.ImageClass.ZoomImage(bitmap, pictureBox.Width, pictureBox.Height, "FIT");
		            pictureBox.Image = info.WordImage;
		            Stream stream = File.Create(tmpPath);
		            bitmap.Save(stream, ImageFormat.Jpeg);
		            stream.Close();
		            bitmap.Dispose();
		            info.WordImagePath = tmpPath;
		            break;
			    }

	            case "底片":
			    {
		            if (!File.Exists(info.WordImagePath)) {
		                return;
		            }
		            string tmpPath = Path.GetTempPath() + DateTime.Now.ToString("yyyyMMddHHmmssfff");
		            if (!Directory.Exists(tmpPath)) {
		                Directory.CreateDirectory(tmpPath);
		            }
		            tmpPath = Path.Combine(tmpPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
		            Bitmap bitmap = new Bitmap(System.Drawing.Image.FromFile(info.WordImagePath));
		            bitmap = swftopdf.Lh.Image.ImageClass.Negative(bitmap);
		            info.WordImage = swftopdf.Lh.Image.ImageClass.ZoomImage(bitmap, pictureBox.Width, pictureBox.Height, "FIT");
		            pictureBox.Image = info.WordImage;
		            Stream stream = File.Create(tmpPath);
		            bitmap.Save(stream, ImageFormat.Jpeg);
		            stream.Close();
		            bitmap.Dispose();
		            info.WordImagePath = tmpPath;
		            break;
			    }

	            case "浮雕":
			    {
		            if (!File.Exists(info.WordImagePath)) {
		                return;
		            }
		            string tmpPath = Path.GetTempPath() + DateTime.Now.ToString("yyyyMMddHHmmssfff");
		            if (!Directory.Exists(tmpPath)) {
		                Directory.CreateDirectory(tmpPath);
		            }
		            tmpPath = Path.Combine(tmpPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
		            Bitmap bitmap = new Bitmap(System.Drawing.Image.FromFile(info.WordImagePath));
		            bitmap = swftopdf.Lh.Image.ImageClass.Emboss(bitmap);
		            info.WordImage = swftopdf.Lh.Image.ImageClass.ZoomImage(bitmap, pictureBox.Width, pictureBox.Height, "FIT");
		            pictureBox.Image = info.WordImage;
		            Stream stream = File.Create(tmpPath);
		            bitmap.Save(stream, ImageFormat.Jpeg);
		            stream.Close();
		            bitmap.Dispose();
		            info.WordImagePath = tmpPath;
		            break;
			    }

	            case "柔化":
			    {
		            if (!File.Exists(info.WordImagePath)) {
		                return;
		            }
		            string tmpPath = Path.GetTempPath() + DateTime.Now.ToString("yyyyMMddHHmmssfff");
		            if (!Directory.Exists(tmpPath)) {
		                Directory.CreateDirectory(tmpPath);
		            }
		            tmpPath = Path.Combine(tmpPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
		            Bitmap bitmap = new Bitmap(System.Drawing.Image.FromFile(info.WordImagePath));
		            bitmap = swftopdf.Lh.Image.ImageClass.Soften(bitmap);
		            info.WordImage = swftopdf.Lh.Image.ImageClass.ZoomImage(bitmap, pictureBox.Width, pictureBox.Height, "FIT");
		            pictureBox.Image = info.WordImage;
		            Stream stream = File.Create(tmpPath);
		            bitmap.Save(stream, ImageFormat.Jpeg);
		            stream.Close();
		            bitmap.Dispose();
		            info.WordImagePath = tmpPath;
		            break;
			    }

	            case "锐化":
			    {
		            if (!File.Exists(info.WordImagePath)) {
		                return;
		            }
		            string tmpPath = Path.GetTempPath() + DateTime.Now.ToString("yyyyMMddHHmmssfff");
		            if (!Directory.Exists(tmpPath)) {
		                Directory.CreateDirectory(tmpPath);
		            }
		            tmpPath = Path.Combine(tmpPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
		            Bitmap bitmap = new Bitmap(System.Drawing.Image.FromFile(info.WordImagePath));
		            bitmap = swftopdf.Lh.Image.ImageClass.Sharpen(bitmap);
		            info.WordImage = swftopdf.Lh.Image.ImageClass.ZoomImage(bitmap, pictureBox.Width, pictureBox.Height, "FIT");
		            pictureBox.Image = info.WordImage;
		            Stream stream = File.Create(tmpPath);
		            bitmap.Save(stream, ImageFormat.Jpeg);
		            stream.Close();
		            bitmap.Dispose();
		            info.WordImagePath = tmpPath;
		            break;
			    }

	            case "图形水印":
			    {
		            // The watermark file is chosen before the page file is checked, so a missing
		            // page file discards the choice silently.
		            OpenFileDialog fileDialog = new OpenFileDialog();
		            fileDialog.Title = "选择水印文件";
		            if (fileDialog.ShowDialog() != DialogResult.OK) {
		                return;
		            }
		            if (!File.Exists(info.WordImagePath)) {
		                return;
		            }
		            string tmpPath = Path.GetTempPath() + DateTime.Now.ToString("yyyyMMddHHmmssfff");
		            if (!Directory.Exists(tmpPath)) {
		                Directory.CreateDirectory(tmpPath);
		            }
		            tmpPath = Path.Combine(tmpPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
		            Bitmap bitmap = new Bitmap(System.Drawing.Image.FromFile(info.WordImagePath));
		            System.Drawing.Image mark = System.Drawing.Image.FromFile(fileDialog.FileName);
		            bitmap = (Bitmap)swftopdf.Lh.Image.ImageClass.MarkWorkMark(bitmap, mark);
		            // Releases the lock that FromFile holds on the watermark file.
		            mark.Dispose();
		            info.WordImage = swftopdf.Lh.Image.ImageClass.ZoomImage(bitmap, pictureBox.Width, pictureBox.Height, "FIT");
		            pictureBox.Image = info.WordImage;
		            Stream stream = File.Create(tmpPath);
		            bitmap.Save(stream, ImageFormat.Jpeg);
		            stream.Close();
		            bitmap.Dispose();
		            info.WordImagePath = tmpPath;
		            break;
			    }

	            case "文字水印":
			    {
		            string strWaterMark = Interaction.InputBox("请输入文字水印", "水印", "", -1, -1);
		            // InputBox returns an empty string on Cancel, so cancelling and entering
		            // nothing both abort.
		            if (string.IsNullOrEmpty(strWaterMark)) {
		                return;
		            }
		            if (!File.Exists(info.WordImagePath)) {
		                return;
		            }
		            string tmpPath = Path.GetTempPath() + DateTime.Now.ToString("yyyyMMddHHmmssfff");
		            if (!Directory.Exists(tmpPath)) {
		                Directory.CreateDirectory(tmpPath);
		            }
		            tmpPath = Path.Combine(tmpPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
		            Bitmap bitmap = new Bitmap(System.Drawing.Image.FromFile(info.WordImagePath));
		            bitmap = swftopdf.Lh.Image.ImageClass.LetterWatermark(bitmap, strWaterMark, FontFamily.GenericSansSerif, 24, "#E80C0C");
		            info.WordImage = swftopdf.Lh.Image.ImageClass.ZoomImage(bitmap, pictureBox.Width, pictureBox.Height, "FIT");
		            pictureBox.Image = info.WordImage;
		            Stream stream = File.Create(tmpPath);
		            bitmap.Save(stream, ImageFormat.Jpeg);
		            stream.Close();
		            bitmap.Dispose();
		            info.WordImagePath = tmpPath;
		            break;
			    }

	            case "移到最前":
			    {
		            // Moves the tile to the front; the renumbering updates every label.
		            this.FlowLayoutPanel1.Controls.SetChildIndex(pagePanel, 0);
		            this.ReloadPageIndex();
		            break;
			    }

	            case "上一页":
			    {
		            int pageIndex = this.FlowLayoutPanel1.Controls.GetChildIndex(pagePanel);
		            // Clamps at the first slot; a tile at index 1 moves to 0.
		            if (checked(pageIndex - 1) <= 0) {
		                this.FlowLayoutPanel1.Controls.SetChildIndex(pagePanel, 0);
		            } else {
		                this.FlowLayoutPanel1.Controls.SetChildIndex(pagePanel, checked(pageIndex - 1));
		            }
		            this.ReloadPageIndex();
		            break;
			    }

	            case "下一页":
			    {
		            int pageIndex = this.FlowLayoutPanel1.Controls.GetChildIndex(pagePanel);
		            int lastIndex = checked(this.FlowLayoutPanel1.Controls.Count - 1);
		            // Clamps at the end. With 5 tiles, lastIndex is 4 and a tile at index 3 moves
		            // to 4.
		            if (checked(pageIndex + 1) >= lastIndex) {
		                this.FlowLayoutPanel1.Controls.SetChildIndex(pagePanel, lastIndex);
		            } else {
		                this.FlowLayoutPanel1.Controls.SetChildIndex(pagePanel, checked(pageIndex + 1));
		            }
		            this.ReloadPageIndex();
		            break;
			    }

	            case "跳到":
			    {
		            // The prompt is one-based. Entering 15 with 10 tiles gives index 14, which is
		            // clamped to 9. Entering 0 gives -1, which is clamped to 0.
		            int position = checked(this.FlowLayoutPanel1.Controls.GetChildIndex(pagePanel) + 1);
		            string input = Interaction.InputBox("请输入新位置", "跳到", position.ToString(), -1, -1);
		            // Cancel returns an empty string, which fails TryParse and leaves the order
		            // unchanged.
		            if (!int.TryParse(input, out position)) {
		                return;
		            }
		            // For int.MinValue the checked subtraction throws OverflowException, which the
		            // outer catch reports.
		            position = checked(position - 1);
		            if (position <= 0) {
		                this.FlowLayoutPanel1.Controls.SetChildIndex(pagePanel, 0);
		            } else {
		                int lastIndex = checked(this.FlowLayoutPanel1.Controls.Count - 1);
		                if (position >= lastIndex) {
		                    this.FlowLayoutPanel1.Controls.SetChildIndex(pagePanel, lastIndex);
		                } else {
		                    this.FlowLayoutPanel1.Controls.SetChildIndex(pagePanel, position);
		                }
		            }
		            this.ReloadPageIndex();
		            break;
			    }

	            case "移到最后":
			    {
		            this.FlowLayoutPanel1.Controls.SetChildIndex(pagePanel, checked(this.FlowLayoutPanel1.Controls.Count - 1));
		            this.ReloadPageIndex();
		            break;
			    }

	            case "保存原图":
			    {
		            SaveFileDialog saveDialog = new SaveFileDialog();
		            saveDialog.Title = "保存图片";
		            saveDialog.DefaultExt = ".jpg";
		            saveDialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmss");
		            if (saveDialog.ShowDialog() != DialogResult.OK) {
		                return;
		            }
		            try {
		                // The file is copied byte for byte, so the .jpg default extension does not
		                // change the actual format.
		                FileSystem.FileCopy(info.SourceImagePath, saveDialog.FileName);
		            }
		            catch (Exception ex) {
		                Interaction.MsgBox("保存失败：" + ex.Message, MsgBoxStyle.OkOnly, "");
		            }
		            break;
			    }

	            case "保存本页":
			    {
		            SaveFileDialog saveDialog = new SaveFileDialog();
		            saveDialog.Title = "保存图片";
		            saveDialog.DefaultExt = ".jpg";
		            saveDialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmss");
		            if (saveDialog.ShowDialog() != DialogResult.OK) {
		                return;
		            }
		            try {
		                FileSystem.FileCopy(info.WordImagePath, saveDialog.FileName);
		            }
		            catch (Exception ex) {
		                Interaction.MsgBox("保存失败：" + ex.Message, MsgBoxStyle.OkOnly, "");
		            }
		            break;
			    }

	            case "重设":
			    {
		            // Points the tile back at the untouched source image and path, undoing every
		            // edit at once.
		            pictureBox.Image = info.SourceImage;
		            info.WordImagePath = info.SourceImagePath;
		            info.WordImage = info.SourceImage;
		            break;
			    }

	            case "":
		            break;

            }
	            this.FlowLayoutPanel1.VerticalScroll.Value = scrollValue;
            } catch (Exception ex) { 
	            Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, "");
            }
        }
    }
}
