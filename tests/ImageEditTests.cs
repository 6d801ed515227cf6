/*
 * Drives the ImageEdit dialog that Form1 opens through HandlerInfo(0, "AddImage") over two
 * generated pages. It then checks what the dialog's clicks leave in Module1.MImageList and on
 * disk. WithImageEdit fills the shared page list, opens the dialog modally and hands it to a
 * callback from a timer. It restores the list however the test ends. The checks run only after the
 * modal call has returned. One test edits through mouse and context-menu clicks; the other exports
 * ticked pages as PNG through a folder dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using swftopdf;
using Xunit;

public class ImageEditTests
{
    /// <summary>
    /// OnMouseDown is protected, so it is invoked by reflection to raise the control's MouseDown
    /// handlers as a press at (5,5) would.
    /// </summary>
    static void Mouse(Control c, MouseButtons button)
    {
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(c, new object[] { new MouseEventArgs(button, 1, 5, 5, 0) });
    }

    // Lists a red and a blue page, runs AddImage as Form1 does, and hands the open ImageEdit to answer.
    static void WithImageEdit(string dir, Action<ImageEdit> answer, Action check)
    {
        Directory.CreateDirectory(dir);
        // MImageList is static and shared by every test, so its contents are copied here and put
        // back in the finally block.
        var saved = new List<ImageInfo>(Module1.MImageList);
        Module1.MImageList.Clear();
        for (int n = 0; n < 2; n++)
        {
            string path = Path.Combine(dir, n + ".jpg");
            using (var bmp = new Bitmap(40, 30))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(n == 0 ? Color.Red : Color.Blue);
                    // The black 6×6 square marks the top-left corner, so a left-right flip shows
                    // up as dark pixels moving from x = 2 to x = 37 on the 40-wide page.
                    g.FillRectangle(Brushes.Black, 0, 0, 6, 6);
                }
                bmp.Save(path, ImageFormat.Jpeg);
            }
            var thumb = new Bitmap(Image.FromFile(path));
            // SourceImage and WordImage start out as one and the same bitmap object.
            Module1.MImageList.Add(new ImageInfo { PageIndex = n, SourceImage = thumb, WordImage = thumb, SourceImagePath = path, WordImagePath = path });
        }
        // Under Mono a form must exist before the timer, or the dialog never ends after Close.
        var form1 = new Form1();
        try
        {
            // The answer callback runs from WhileModal's timer inside the dialog's modal loop.
            // check runs only after the dialog has closed and HandlerInfo has returned.
            tests.MainWindowTests.WhileModal(() => form1.HandlerInfo(0, "AddImage"), dialog => answer((ImageEdit)dialog));
            check();
        }
        finally
        {
            Module1.MImageList.Clear();
            // Restores the list whether the dialog work or check succeeded or threw.
            Module1.MImageList.AddRange(saved);
        }
    }

    [Fact]
    public void AddImage_EditsInTheDialogReachThePages()
    {
        string dir = Path.Combine(Path.GetTempPath(), "imageedit-test");
        int tiles = 0;
        bool toggled = false;
        WithImageEdit(dir, edit =>
        {
            // Values are captured inside the dialog and asserted later in check, after the modal
            // loop has ended.
            tiles = edit.FlowLayoutPanel1.Controls.Count;
            var first = (Panel)edit.FlowLayoutPanel1.Controls[0];
            var picture = first.Controls.OfType<PictureBox>().Single();
            var check = first.Controls.OfType<CheckBox>().Single();
            bool before = check.Checked;
            // A left click on a tile's picture toggles that tile's checkbox. The right click then
            // targets the same tile for the menu items clicked next.
            Mouse(picture, MouseButtons.Left);
            toggled = check.Checked != before;
            Mouse(picture, MouseButtons.Right);
            // With the first (red) tile targeted, the grey effect is applied to it and then it is
            // moved to the end.
            edit.黑白图片ToolStripMenuItem.PerformClick();
            edit.移动尾页ToolStripMenuItem.PerformClick();
            // A flip after a reset leaves the page's source picture as it was.
            Mouse(edit.FlowLayoutPanel1.Controls[0].Controls.OfType<PictureBox>().Single(), MouseButtons.Right);
            edit.恢复原图ToolStripMenuItem.PerformClick();
            edit.左右翻转ToolStripMenuItem.PerformClick();
            edit.Close();
        }, () =>
        {
            Module1.MImageList.Sort();
            Assert.Equal(2, tiles);
            Assert.True(toggled);
            // Sorted by PageIndex, the blue page (1.jpg) now comes first, so the moved red page
            // has the later index.
            Assert.Equal(Path.Combine(dir, "1.jpg"), Module1.MImageList[0].SourceImagePath);
            using (var page = new Bitmap(Module1.MImageList[1].WordImagePath))
            {
                Color c = page.GetPixel(20, 15);
                // A luminance grey of pure red is about 0.299 × 255 ≈ 76. The 50–110 window with
                // equal channels leaves room for JPEG loss.
                Assert.True(c.R == c.G && c.G == c.B && c.R > 50 && c.R < 110, c.ToString());
            }
            ImageInfo flipped = Module1.MImageList[0];
            // The blue page's source keeps its dark mark at (2,2), while its word image has the
            // mark mirrored to x = 40 − 1 − 2 = 37.
            Assert.True(((Bitmap)flipped.SourceImage).GetPixel(2, 2).B < 100);
            Assert.True(((Bitmap)flipped.WordImage).GetPixel(37, 2).B < 100);
        });
    }

    [Fact]
    public void ExportingTickedPagesWritesPngsIntoTheChosenFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "imageedit-export");
        string target = Path.Combine(dir, "png");
        // The target folder is emptied first, so the file list asserted at the end holds only this
        // run's output.
        if (Directory.Exists(target)) Directory.Delete(target, true);
        Directory.CreateDirectory(target);
        bool stillOpen = false;
        WithImageEdit(dir, edit =>
        {
            var second = (Panel)edit.FlowLayoutPanel1.Controls[1];
            // Only the second tile (the blue page, 1.jpg) is ticked, so exactly one PNG named
            // after it is expected.
            second.Controls.OfType<CheckBox>().Single().Checked = true;
            // Button7 opens dialogs one after another. The nested WhileModal answers any message
            // box with OK, and the folder browser by setting its path and pressing OK.
            tests.MainWindowTests.WhileModal(() => edit.Button7.PerformClick(), dialog =>
            {
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    dialog.DialogResult = DialogResult.OK;
                    return;
                }
                // Mono's folder dialog keeps its FolderBrowserDialog in the tree view's parentDialog.
                var tree = dialog.Controls.OfType<TreeView>().Single();
                var folder = (FolderBrowserDialog)tree.GetType().GetField("parentDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
                folder.SelectedPath = target;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
            // Records that the export leaves ImageEdit open and taking input.
            stillOpen = edit.Visible && edit.Enabled;
            edit.Close();
        }, () =>
        {
            Assert.True(stillOpen);
            Assert.Equal(new[] { Path.Combine(target, "1.png") }, Directory.GetFiles(target));
        });
    }
}
