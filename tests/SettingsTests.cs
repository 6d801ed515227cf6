/*
 * Tests the Ment and s_生成大小 dialogs and Xml_Config, reading their effects from Module1's shared
 * settings and the saved config file. xUnit builds a new instance per test, so the field
 * initialisers capture every Module1 value the tests touch. Dispose then puts them back, rewrites
 * xmldata.xml and drops the cached page-size form, so each test starts from the same state.
 * Dialogs opened by a blocking click are handled by WhenOpen from a timer. The Xml_Config rules
 * are checked on throw-away files in the temp folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using swftopdf;
using swftopdf.Lh.Config;
using Xunit;

// The settings dialog Ment, the page-size dialog s_生成大小 and the Xml_Config rules they rest on.
public class SettingsTests : IDisposable
{
    /// <summary>
    /// These run when xUnit creates the instance for a test, before the test changes anything.
    /// </summary>
    private readonly string savedXml = Module1.MConfig.XmlDocument.OuterXml;
    private readonly string savedDir = Module1.MFileOuputDir;
    private readonly string savedName = Module1.MGenerationCutomFileName;
    private readonly bool savedCustom = Module1.MGenerationCutomFileNameCheck;
    private readonly bool savedRandom = Module1.MGenerationRandomFileName;
    private readonly bool savedEdit = Module1.MIsGengerationEdit;
    private readonly Size savedSize = Module1.MPageSize;
    private readonly SecurityTransport.Client savedClient = Module1.MClient;

    public void Dispose()
    {
        Module1.MFileOuputDir = savedDir;
        Module1.MGenerationCutomFileName = savedName;
        Module1.MGenerationCutomFileNameCheck = savedCustom;
        Module1.MGenerationRandomFileName = savedRandom;
        Module1.MIsGengerationEdit = savedEdit;
        Module1.MPageSize = savedSize;
        Module1.MClient = savedClient;
        Module1.MConfig.XmlDocument.LoadXml(savedXml);
        Module1.MConfig.XmlDocument.Save(Application.StartupPath + "/xmldata.xml");
        // With the cached form set to null, the My.Forms property builds a new dialog on next use,
        // so no test sees another's closed or altered form.
        swftopdf.My.MyProject.Forms.s_生成大小 = null;
    }

    private static string Hidden(int id)
    {
        return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
    }

    // Runs act on the first open form that match accepts, from a timer tick, so a modal dialog can be handled.
    private static void WhenOpen(Func<Form, bool> match, Action<Form> act)
    {
        // Must be started before the click that opens the dialog, since that click blocks in the
        // modal loop the tick runs inside. It acts on the first match only and then stops.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
            if (form != null)
            {
                timer.Stop();
                act(form);
            }
        };
        timer.Start();
    }

    private static Ment OpenMent()
    {
        Ment ment = new Ment();
        ment.Show();
        // DoEvents lets the form's Load and Shown handlers run before the test reads its controls.
        Application.DoEvents();
        return ment;
    }

    [Fact]
    public void Ment_FolderButton_SetsOutputFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "settings-out");
        Directory.CreateDirectory(dir);
        Ment ment = OpenMent();
        // Mono's FolderBrowserDialog is a form whose "owner" field is the dialog: select the folder, press OK.
        WhenOpen(f => f.GetType().Name == "DialogForm", f =>
        {
            FolderBrowserDialog dialog = (FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
            dialog.SelectedPath = dir;
            ((Button)typeof(FolderBrowserDialog).GetField("okButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
        });
        ment.Button3.PerformClick();
        ment.Close();

        // The folder reaches three places: Module1, the in-memory config, and the file on disk,
        // read back by a fresh Xml_Config.
        Assert.Equal(dir, Module1.MFileOuputDir);
        Assert.Equal(dir, Module1.MConfig.Read("OuputDir"));
        Assert.Equal(dir, new Xml_Config().Read("OuputDir"));
        ment = OpenMent();
        Assert.Equal(dir, ment.TextBox_OuputDir.Text);
        ment.Close();
    }

    [Fact]
    public void Ment_CustomName_KeptOnClose()
    {
        Module1.MGenerationCutomFileNameCheck = false;
        Ment ment = OpenMent();
        // With the custom-name flag off, the dialog opens with random naming checked and the name
        // box disabled.
        Assert.True(ment.CheckBox_RandomFileName.Checked);
        Assert.False(ment.TextBox_CustomGenerationFileName.Enabled);

        ment.CheckBox_CutomFileName.PerformClick();
        Assert.True(ment.TextBox_CustomGenerationFileName.Enabled);
        ment.TextBox_CustomGenerationFileName.Text = "report";
        ment.Close();

        // After Close, Module1 and the config entry both hold the custom name.
        Assert.True(Module1.MGenerationCutomFileNameCheck);
        Assert.False(Module1.MGenerationRandomFileName);
        Assert.Equal("report", Module1.MGenerationCutomFileName);
        Assert.Equal("report", Module1.MConfig.Read(Hidden(958)));

        ment = OpenMent();
        Assert.True(ment.CheckBox_CutomFileName.Checked);
        // The two checkboxes work as a pair: clicking random clears the custom flag at once, while
        // the dialog is still open.
        ment.CheckBox_RandomFileName.PerformClick();
        Assert.False(Module1.MGenerationCutomFileNameCheck);
        Assert.True(Module1.MGenerationRandomFileName);
        Assert.False(ment.TextBox_CustomGenerationFileName.Enabled);
        ment.Close();
    }

    [Fact]
    public void Ment_EditCheckBox_SetsEditBeforeGenerating()
    {
        Module1.MIsGengerationEdit = false;
        Ment ment = OpenMent();
        // Each Checked change runs the handler, which updates Module1 and writes "True" or "False"
        // to the config straight away.
        ment.CheckBox_GenerationEdit.Checked = !ment.CheckBox_GenerationEdit.Checked;
        Assert.True(Module1.MIsGengerationEdit);
        Assert.Equal("True", Module1.MConfig.Read(Hidden(822)));
        ment.CheckBox_GenerationEdit.Checked = !ment.CheckBox_GenerationEdit.Checked;
        Assert.False(Module1.MIsGengerationEdit);
        ment.Close();
    }

    [Fact]
    public void Ment_RegisterButton_OpensNetRegisterWhileUnregistered()
    {
        Ment ment = OpenMent();
        // A new Client is unregistered, so Button2 should open NetRegister; Dispose puts the
        // previous client back.
        Module1.MClient = new SecurityTransport.Client(Module1.MApplicationToke, Module1.MVersion, ment);
        bool opened = false;
        WhenOpen(f => f is NetRegister, f => { opened = true; f.Close(); });
        ment.Button2.PerformClick();
        ment.Close();
        Assert.True(opened);
    }

    [Fact]
    public void PageSize_TextBoxes_ClampTo100To5000()
    {
        s_生成大小 form = swftopdf.My.MyProject.Forms.s_生成大小;
        form.Show();
        // Typed key by key at the caret, 250 is not clamped on its first digit.
        form.TextBox_With.Text = "";
        foreach (string key in new[] { "2", "5", "0" })
        {
            // SelectedText inserts at the caret and each insert changes Text. "2" and "25" are
            // below 100, yet they are left alone until the full 250 is there.
            form.TextBox_With.SelectedText = key;
        }
        Assert.Equal("250", form.TextBox_With.Text);
        Assert.Equal(250, form.TrackBar1.Value);
        // "050" parses as 50, below the minimum, so the box is rewritten to 100 and the slider
        // follows; 6000 is cut to 5000.
        form.TextBox_With.Text = "050";
        Assert.Equal("100", form.TextBox_With.Text);
        Assert.Equal(100, form.TrackBar1.Value);
        form.TextBox_With.Text = "6000";
        Assert.Equal("5000", form.TextBox_With.Text);
        Assert.Equal(5000, form.TrackBar1.Value);
        form.TextBox_Height.Text = "050";
        Assert.Equal(100, form.TrackBar2.Value);
        form.TextBox_Height.Text = "6000";
        Assert.Equal("5000", form.TextBox_Height.Text);
        Assert.Equal(5000, form.TrackBar2.Value);
        // Text that is not a number leaves the slider at its last value, 5000.
        form.TextBox_Height.Text = "abc";
        Assert.Equal(5000, form.TrackBar2.Value);
        form.Close();
    }

    [Fact]
    public void PageSize_Presets_SetSlidersAndPageSize()
    {
        s_生成大小 form = swftopdf.My.MyProject.Forms.s_生成大小;
        form.Show();
        Button[] presets = { form.Button1, form.Button2, form.Button3, form.Button4 };
        // Each preset sets both sliders and Module1.MPageSize, and the label shows "width:" and
        // the width, for example "width:327".
        Size[] sizes = { new Size(327, 669), new Size(1027, 1369), new Size(2480, 3508), new Size(2980, 4008) };
        for (int i = 0; i < presets.Length; i++)
        {
            presets[i].PerformClick();
            Assert.Equal(sizes[i], new Size(form.TrackBar1.Value, form.TrackBar2.Value));
            Assert.Equal(sizes[i], Module1.MPageSize);
            Assert.Equal("width:" + sizes[i].Width, form.Label1_wiht.Text);
        }
        form.Close();
    }

    [Fact]
    public void PageSize_OpenedFromMent_SavesAndCloses()
    {
        Ment ment = OpenMent();
        WhenOpen(f => f is s_生成大小, f =>
        {
            s_生成大小 dialog = (s_生成大小)f;
            dialog.TextBox_With.Text = "600";
            dialog.TextBox_Height.Text = "800";
            // Button5 saves and closes the dialog, which ends the modal loop started by Ment's
            // Button1.
            dialog.Button5.PerformClick();
        });
        ment.Button1.PerformClick();
        ment.Close();

        // After Button5 the cached dialog is no longer visible.
        Assert.False(swftopdf.My.MyProject.Forms.s_生成大小.Visible);
        Assert.Equal(new Size(600, 800), Module1.MPageSize);
        Xml_Config reloaded = new Xml_Config();
        // The size is saved under the same two keys that Intial reads at start.
        Assert.Equal("600", reloaded.Read("触摸板宽度"));
        Assert.Equal("800", reloaded.Read("触摸板高度"));

        // Opened again, the dialog shows the saved size.
        Module1.MPageSize = savedSize;
        // A new dialog reads the saved size instead of MPageSize, which was reset first, and
        // opening it sets MPageSize back to 600×800.
        swftopdf.My.MyProject.Forms.s_生成大小 = null;
        s_生成大小 again = swftopdf.My.MyProject.Forms.s_生成大小;
        again.Show();
        Assert.Equal("600", again.TextBox_With.Text);
        Assert.Equal(new Size(600, 800), Module1.MPageSize);
        again.Close();
    }

    private static Xml_Config TempConfig(out string file)
    {
        // A GUID file name gives each test its own config file, which it deletes at the end.
        file = Path.Combine(Path.GetTempPath(), "settings-test-" + Guid.NewGuid().ToString("N") + ".xml");
        return new Xml_Config(file);
    }

    [Fact]
    public void XmlConfig_NestedPath_WrittenAndReadBack()
    {
        Xml_Config config = TempConfig(out string file);
        config.Write("a/b", "one");
        config.Write("a/c", "two");
        config.Write("a/b", "three");
        Xml_Config reloaded = new Xml_Config(file);
        Assert.Equal("three", reloaded.Read("a/b"));
        Assert.Equal("two", reloaded.Read("a/c"));
        // Writing a/b twice overwrites the value, and a/b and a/c share one <a> element, so the
        // root has a single child.
        Assert.Single(reloaded.XmlDocument.DocumentElement.ChildNodes);
        File.Delete(file);
    }

    [Fact]
    public void XmlConfig_MissingOrBlankValue_GivesDefault()
    {
        Xml_Config config = TempConfig(out string file);
        // A value of only whitespace counts as missing. Without a default, Read gives an empty
        // string.
        config.Write("blank", " ");
        Assert.Equal("d", config.Read("missing", "d"));
        Assert.Equal("d", config.Read("a/missing", "d"));
        Assert.Equal("d", config.Read("blank", "d"));
        Assert.Equal("", config.Read("missing"));
        File.Delete(file);
    }

    [Fact]
    public void XmlConfig_Attribute_WrittenAndReadBack()
    {
        Xml_Config config = TempConfig(out string file);
        config.Write_Attribute("a/b", "k", "v1");
        config.Write_Attribute("a/b", "k", "v2");
        Xml_Config reloaded = new Xml_Config(file);
        // The second Write_Attribute overwrites the first; a missing attribute or a missing path
        // gives the default.
        Assert.Equal("v2", reloaded.Read_Attribute("a/b", "k"));
        Assert.Equal("d", reloaded.Read_Attribute("a/b", "other", "d"));
        Assert.Equal("d", reloaded.Read_Attribute("x/y", "k", "d"));
        File.Delete(file);
    }

    [Fact]
    public void XmlConfig_Remove_DropsTheEntry()
    {
        Xml_Config config = TempConfig(out string file);
        config.Write("keep", "1");
        config.Write("gone", "2");
        config.Remove("gone");
        Assert.Equal("d", config.Read("gone", "d"));
        Assert.Equal("1", config.Read("keep"));
        // A two-level path removes only the named child, and the removal is saved.
        config.Write("group/a", "3");
        config.Write("group/b", "4");
        config.Remove("group/a");
        Xml_Config reloaded = new Xml_Config(file);
        // Remove("group/a") deletes only that child, and the reload shows the removals were saved
        // to the file.
        Assert.Equal("d", reloaded.Read("group/a", "d"));
        Assert.Equal("4", reloaded.Read("group/b"));
        Assert.Equal("d", reloaded.Read("gone", "d"));
        File.Delete(file);
    }
}
