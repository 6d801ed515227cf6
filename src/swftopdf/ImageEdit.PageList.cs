using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace swftopdf
{
    public partial class ImageEdit : Form
    {
        /// <summary>
        /// Takes any control inside a page tile and steps up to its parent panel. The search is
        /// recursive, and [0] throws if the panel has no control of that name.
        /// </summary>
        CheckBox GetRadioButtonByPanel(ref object panel)
        {
            Control control = (Control)panel;
            Panel current = (Panel)control.Parent;
            return (CheckBox)current.Controls.Find(GetText(4972), true)[0];
        }

        CheckBox GetRadioButtonByPanel(ref Panel panel)
        {
            return (CheckBox)panel.Controls.Find(GetText(4972), true)[0];
        }

        /// <summary>
        /// Each page tile panel keeps its ImageInfo in Tag. This overload expects a direct child of
        /// the tile, such as its PictureBox or Button.
        /// </summary>
        ImageInfo GetImageInfoByPanel(ref object panel)
        {
            Control control = (Control)panel;
            Panel current = (Panel)control.Parent;
            return (ImageInfo)current.Tag;
        }

        ImageInfo GetImageInfoByPanel(ref Panel panel)
        {
            return (ImageInfo)panel.Tag;
        }

        /// <summary>
        /// Renumbers every tile after an add, remove or move. PageIndex is zero-based and the label
        /// is one-based, so the third tile gets PageIndex 2 and shows "3". Export names files by
        /// PageIndex, so that tile becomes "2.png".
        /// </summary>
        void ReloadPageIndex()
        {
            var panel = default(Panel);
            int n = default;
            var enumerator = FlowLayoutPanel1.Controls.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    panel = (Panel)enumerator.Current;
                    // IndexOf is the live child order, so this must run after any SetChildIndex or
                    // Remove for the numbers to match the layout.
                    n = FlowLayoutPanel1.Controls.IndexOf(panel);
                    GetImageInfoByPanel(ref panel).PageIndex = n;
                    var pageLabel = (Label)panel.Controls.Find(GetText(4992), true)[0];
                    pageLabel.Text = checked(n + 1).ToString();
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
        }

        void FlowLayoutPanel1_ControlAdded(object sender, ControlEventArgs e)
        {
            // Fires on every add and remove, including each removal in the delete loop, so the
            // count label stays current.
            Label3.Text = FlowLayoutPanel1.Controls.Count.ToString();
        }

        void FlowLayoutPanel1_ControlRemoved(object sender, ControlEventArgs e)
        {
            Label3.Text = FlowLayoutPanel1.Controls.Count.ToString();
        }

        /// <summary>
        /// Inverts each tile's check state rather than clearing all.
        /// </summary>
        void Button4_Click(object sender, EventArgs e)
        {
            var panel = default(Panel);
            var enumerator = FlowLayoutPanel1.Controls.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    panel = (Panel)enumerator.Current;
                    if (GetRadioButtonByPanel(ref panel).Checked)
                    {
                        GetRadioButtonByPanel(ref panel).Checked = false;
                    }
                    else
                    {
                        GetRadioButtonByPanel(ref panel).Checked = true;
                    }
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
        }

        void Button5_Click(object sender, EventArgs e)
        {
            var panel = default(Panel);
            var enumerator = FlowLayoutPanel1.Controls.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    panel = (Panel)enumerator.Current;
                    GetRadioButtonByPanel(ref panel).Checked = true;
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes every checked tile. The scan restarts at index 0 after each removal because
        /// removing shifts the later tiles down. With no tiles, last is -1 and the loop never runs.
        /// </summary>
        void Button6_Click(object sender, EventArgs e)
        {
            int last = checked(FlowLayoutPanel1.Controls.Count - 1);
            int n = 0;
            while (n <= last)
            {
                var panel = (Panel)FlowLayoutPanel1.Controls[n];
                if (GetRadioButtonByPanel(ref panel).Checked)
                {
                    FlowLayoutPanel1.Controls.Remove(FlowLayoutPanel1.Controls[n]);
                    panel.Dispose();
                    // The bound is recomputed because Count has just dropped by one.
                    last = checked(FlowLayoutPanel1.Controls.Count - 1);
                    n = 0;
                }
                else
                {
                    n = checked(n + 1);
                }
            }

            // Renumbers once, after all removals, so the numbering has no gaps.
            ReloadPageIndex();
        }

        /// <summary>
        /// Exports checked pages as PNG. The first pass only counts them, to size the progress bar
        /// and to skip the folder prompt when nothing is checked.
        /// </summary>
        void Button7_Click(object sender, EventArgs e)
        {
            int n = 0;
            var panel = default(Panel);
            var enumerator = FlowLayoutPanel1.Controls.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    panel = (Panel)enumerator.Current;
                    if (GetRadioButtonByPanel(ref panel).Checked)
                    {
                        n = checked(n + 1);
                    }
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }

            if (n <= 0)
                return;

            var folderDialog = new FolderBrowserDialog();
            folderDialog.ShowNewFolderButton = true;
            if (folderDialog.ShowDialog() != DialogResult.OK)
                return;

            // Disabling the form stops clicks that DoEvents would otherwise deliver while tiles
            // are being saved.
            Enabled = false;
            ProgressBar1.Maximum = n;
            int saved = 0;
            var exportEnumerator = FlowLayoutPanel1.Controls.GetEnumerator();
            try
            {
                while (exportEnumerator.MoveNext())
                {
                    panel = (Panel)exportEnumerator.Current;
                    Application.DoEvents();
                    // Checked tiles with no WordImage are counted in Maximum but are not saved, so
                    // the bar can stop short of full.
                    if (GetRadioButtonByPanel(ref panel).Checked && GetImageInfoByPanel(ref panel).WordImage != null)
                    {
                        saved = checked(saved + 1);
                        ProgressBar1.Value = saved;
                        GetImageInfoByPanel(ref panel).WordImage.Save(Path.Combine(folderDialog.SelectedPath, GetImageInfoByPanel(ref panel).PageIndex.ToString() + ".png"), ImageFormat.Png);
                    }
                }
            }
            finally
            {
                // A failed save still hands the form back to the user.
                Enabled = true;
                if (exportEnumerator is IDisposable)
                {
                    (exportEnumerator as IDisposable).Dispose();
                }
            }

            Text = "递入图片中...";
            Interaction.MsgBox("载入已经选择的图片完成", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "");
            ProgressBar1.Value = 0;
            // Failing to open the folder does not turn a finished export into an error.
            try { Process.Start("explorer.exe", folderDialog.SelectedPath); } catch (Win32Exception) { }
        }

        /// <summary>
        /// Rebuilds MImageList in display order, so deletions and moves made here persist after the
        /// form closes. The list is cleared first so entries are not duplicated.
        /// </summary>
        void ImageEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            Module1.MImageList.Clear();
            foreach (Panel panel in FlowLayoutPanel1.Controls)
            {
                Module1.MImageList.Add((ImageInfo)panel.Tag);
            }
        }

        void Button8_Click(object sender, EventArgs e)
        {
            // When MIsRegister is 0 and there are already 50 or more tiles, a message is shown and
            // nothing is pasted.
            if (Module1.MIsRegister == 0 && FlowLayoutPanel1.Controls.Count >= 50)
            {
                Interaction.MsgBox("打开图片比较多时操作会比较慢。" + "确定打开", Microsoft.VisualBasic.MsgBoxStyle.OkCancel, "");
                return;
            }

            var pastedPage = new ImageInfo();
            // Clipboard.GetImage returns null when the clipboard holds no image, which leaves the
            // new tile without images.
            pastedPage.SourceImage = Clipboard.GetImage();
            pastedPage.WordImage = Clipboard.GetImage();
            FlowLayoutPanel1.Controls.Add(CreateImagePanel(ref pastedPage));
            // Add appends at the end, so the new tile is the last child.
            FlowLayoutPanel1.ScrollControlIntoView(FlowLayoutPanel1.Controls[checked(FlowLayoutPanel1.Controls.Count - 1)]);
            ReloadPageIndex();
        }
    }
}
