/*
 * Drives Form1 through its buttons: adding SWF files through the file dialog, moving and clearing
 * rows, the list limit, starting and stopping a run, generating a PDF, and reading saved settings
 * at start. Each PerformClick that opens a modal dialog blocks until the dialog closes. For that
 * reason WhileModal answers dialogs from a UI timer that ticks inside the modal loop;
 * ImageEditTests uses it too. Settings in Module1 are shared static state, so tests that change
 * them save and restore them in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using swftopdf;
using Xunit;

namespace tests
{
    public class MainWindowTests
    {
        // Runs act and, from a timer on this thread, hands each modal form that opens meanwhile to answer,
        // once it takes input: ImageEdit pumps events while it loads, before its modal loop runs.
        internal static void WhileModal(Action act, Action<Form> answer)
        {
            // A Windows Forms timer ticks on this thread, so it fires inside any modal loop that
            // act starts.
            var timer = new Timer { Interval = 200 };
            // Forms already open before act are excluded, and each answered form is added, so
            // every new dialog is answered once.
            var open = Application.OpenForms.Cast<Form>().ToList();
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, since answer may open or close forms while the loop
                // runs.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Enabled).Except(open).ToList())
                {
                    // The timer is stopped while answer runs, so a nested modal loop inside answer
                    // does not re-enter this handler.
                    timer.Stop();
                    open.Add(form);
                    answer(form);
                    timer.Start();
                }
            };
            timer.Start();
            try { act(); } finally { timer.Dispose(); }
        }

        // Fills Mono's file dialog with quoted full paths and presses its open button.
        private static void AddFiles(Form1 form, IEnumerable<string> files)
        {
            WhileModal(() => form.Button9.PerformClick(), dialog =>
            {
                var controls = All(dialog).ToList();
                // The first editable combo box is the file-name field; two files give "\"a.swf\"
                // \"b.swf\"" with their full paths.
                controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = string.Join(" ", files.Select(f => "\"" + f + "\""));
                controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        /// <summary>
        /// Walks the control tree depth-first, parent before children, since the dialog's fields
        /// sit inside nested containers.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in All(c)) yield return inner;
            }
        }

        internal static string[] MakeSwfFiles(int count)
        {
            // A fresh GUID-named folder per call keeps file paths from clashing between tests.
            string dir = Path.Combine(Path.GetTempPath(), "swf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Enumerable.Range(1, count).Select(i =>
            {
                // Two-digit numbering (page01, page02, …) keeps name order the same as creation
                // order for up to 99 files.
                string file = Path.Combine(dir, "page" + i.ToString("00") + ".swf");
                File.WriteAllBytes(file, new byte[] { 0x46, 0x57, 0x53, 10 });
                return file;
            }).ToArray();
        }

        private static string[] Rows(Form1 form)
        {
            return form.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void ListJobsAddMoveAndClear()
        {
            using (var form = new Form1())
            {
                form.Show();
                string[] files = MakeSwfFiles(2);
                AddFiles(form, files);
                // Rows show the full paths in the order the files were given.
                Assert.Equal(files, Rows(form));
                Assert.Equal("文件序列", form.ColumnHeader1.Text);

                form.ListView1.Items[1].Selected = true;
                // Button2 moves the selected row up and Button6 moves it down. A second press at
                // the top or bottom changes nothing.
                form.Button2.PerformClick();
                Assert.Equal(new[] { files[1], files[0] }, Rows(form));
                form.Button2.PerformClick();
                Assert.Equal(new[] { files[1], files[0] }, Rows(form));
                form.Button6.PerformClick();
                Assert.Equal(files, Rows(form));
                form.Button6.PerformClick();
                Assert.Equal(files, Rows(form));

                // Button3 clears every row.
                form.Button3.PerformClick();
                Assert.Empty(Rows(form));
            }
        }

        [Fact]
        public void AddingPastTheLimitKeepsFiftyAndSaysSo()
        {
            using (var form = new Form1())
            {
                form.Show();
                // One file more than the limit is offered; only the first MAllowCount are listed,
                // and the header says the maximum was reached.
                string[] files = MakeSwfFiles(51);
                AddFiles(form, files);
                Assert.Equal(files.Take(Module1.MAllowCount), Rows(form));
                Assert.Contains("达到最大允许量", form.ColumnHeader1.Text);
            }
        }

        [Fact]
        public void GeneratingAnEmptyListDoesNothing()
        {
            using (var form = new Form1())
            {
                form.Show();
                // With no rows, Button4 returns at once, stays enabled and reports zero pictures.
                form.Button4.PerformClick();
                Assert.True(form.Button4.Enabled);
                Assert.Equal("当前图片数:0", form.Label1.Text);
            }
        }

        [Fact]
        public void StopEndsARunAndEnablesTheButtons()
        {
            using (var form = new Form1())
            {
                form.Show();
                AddFiles(form, MakeSwfFiles(1));
                // Starting a run disables adding files (Button9). Button1 stops it and re-enables
                // Button9, Button4 and Button5.
                form.Button4.PerformClick();
                Assert.False(form.Button9.Enabled);
                form.Button1.PerformClick();
                Assert.True(form.Button9.Enabled && form.Button4.Enabled && form.Button5.Enabled);
                Assert.Equal("已停止", form.Label1.Text);
            }
        }

        // Generates the listed files through the generate button and answers the completion question with No.
        internal static void Generate(Form1 form, string[] files)
        {
            AddFiles(form, files);
            form.Button4.PerformClick();
            // Allows 150 seconds per file plus 60, for example 210 seconds for one file, before
            // giving up.
            DateTime end = DateTime.Now.AddSeconds(150 * files.Length + 60);
            while (!form.Button4.Enabled && DateTime.Now < end)
            {
                Application.DoEvents();
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Setting DialogResult closes the box; Invoke does it on the thread that owns
                    // the box.
                    box.Invoke((MethodInvoker)(() => box.DialogResult = DialogResult.No));
                }
                System.Threading.Thread.Sleep(50);
            }
            // A run that never finished reports the status label in the failure.
            Assert.True(form.Button4.Enabled, "the run did not finish: " + form.Label1.Text);
        }

        [Theory]
        [InlineData(true, "report")]
        [InlineData(true, " ")]
        public void GeneratingWritesOnePdfPagePerFile(bool customName, string name)
        {
            string output = Path.Combine(Path.GetTempPath(), "out-" + Guid.NewGuid().ToString("N"));
            // Saves the four Module1 settings this test overrides, for the finally block to
            // restore.
            var saved = Tuple.Create(Module1.MFileOuputDir, Module1.MGenerationCutomFileNameCheck, Module1.MGenerationCutomFileName, Module1.MPageSize);
            try
            {
                using (var form = new Form1())
                {
                    form.Show();
                    Module1.MFileOuputDir = output;
                    Module1.MGenerationCutomFileNameCheck = customName;
                    Module1.MGenerationCutomFileName = name;
                    // The 600×800 page size is expected back as the PDF page's width and height.
                    Module1.MPageSize = new System.Drawing.Size(600, 800);
                    string[] before = Directory.GetDirectories(Path.GetTempPath());
                    DateTime start = DateTime.Now;
                    Generate(form, MakeSwfFiles(1));

                    string pdf = Directory.GetFiles(output).Single();
                    string stem = Path.GetFileNameWithoutExtension(pdf);
                    if (string.IsNullOrWhiteSpace(name))
                        Assert.InRange(DateTime.ParseExact(stem, "yyyyMMddHHmmss", null), start.AddSeconds(-1), DateTime.Now);
                    else
                        Assert.Equal(name, stem);
                    var reader = new iTextSharp.text.pdf.PdfReader(pdf);
                    Assert.Equal(1, reader.NumberOfPages);
                    Assert.Equal(600f, reader.GetPageSize(1).Width);
                    Assert.Equal(800f, reader.GetPageSize(1).Height);
                    reader.Close();
                    // The run must leave no 14-digit, timestamp-named folder behind in the temp
                    // directory.
                    Assert.DoesNotContain(Directory.GetDirectories(Path.GetTempPath()).Except(before), d => System.Text.RegularExpressions.Regex.IsMatch(Path.GetFileName(d), "^[0-9]{14}$"));
                }
            }
            finally
            {
                Module1.MFileOuputDir = saved.Item1;
                Module1.MGenerationCutomFileNameCheck = saved.Item2;
                Module1.MGenerationCutomFileName = saved.Item3;
                Module1.MPageSize = saved.Item4;
            }
        }

        [Fact]
        public void StartReadsTheFolderAndPageSizeTheDialogsSaved()
        {
            var saved = Tuple.Create(Module1.MConfig.XmlDocument.OuterXml, Module1.MFileOuputDir, Module1.MPageSize);
            try
            {
                // Values written to the shared config must reach Module1 through Intial. The
                // finally block reloads the old XML and saves it back to xmldata.xml.
                Module1.MConfig.Write("OuputDir", "/tmp/saved-out");
                Module1.MConfig.Write("触摸板宽度", "600");
                Module1.MConfig.Write("触摸板高度", "800");
                using (var form = new Form1())
                {
                    form.Intial();
                }
                Assert.Equal("/tmp/saved-out", Module1.MFileOuputDir);
                Assert.Equal(new System.Drawing.Size(600, 800), Module1.MPageSize);
            }
            finally
            {
                Module1.MConfig.XmlDocument.LoadXml(saved.Item1);
                Module1.MConfig.XmlDocument.Save(Application.StartupPath + "/xmldata.xml");
                Module1.MFileOuputDir = saved.Item2;
                Module1.MPageSize = saved.Item3;
            }
        }

        [Fact]
        public void PagesSortByPageIndex()
        {
            // Sort goes through ImageInfo.CompareTo, which orders by PageIndex, so 2,0,1 become
            // 0,1,2, and equal indexes compare as 0.
            var pages = new List<ImageInfo> { new ImageInfo { PageIndex = 2 }, new ImageInfo { PageIndex = 0 }, new ImageInfo { PageIndex = 1 } };
            pages.Sort();
            Assert.Equal(new[] { 0, 1, 2 }, pages.Select(p => p.PageIndex));
            Assert.Equal(0, pages[1].CompareTo(new ImageInfo { PageIndex = 1 }));
        }
    }
}
