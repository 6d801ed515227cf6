/*
 * Runs the registration paths with no licence present. The online NetRegister form and the
 * pasted-code Register dialog must both refuse and leave Module1.MIsRegister at 0. The
 * SecurityTransport pieces those paths use are checked directly: file-based code verification, MD5
 * strings, RSA signing and the disk-serial code. Module1.MClient is shared static state, so a test
 * that swaps it puts the old client back in finally.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SecurityTransport;
using SecurityTransport.Lh.Security;
using Xunit;

// Online and offline registration refuse, and the library rules they rest on. The hidden strings
// (server address, protocol IV, messages, file names) come from the stand-in lookup.
public class LicenceTests
{
    /// <summary>
    /// Expected texts are looked up by the same ids the program uses, so they match whatever the
    /// lookup returns.
    /// </summary>
    private static string Hidden(int id)
    {
        return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
    }

    [Fact]
    public void NetRegister_RefusesATypedCodeAndStaysUsable()
    {
        Client oldClient = swftopdf.Module1.MClient;
        using (swftopdf.NetRegister form = new swftopdf.NetRegister())
        {
            form.Show();
            // The new client is given the open form, through which its reply comes back.
            swftopdf.Module1.MClient = new Client(swftopdf.Module1.MApplicationToke, swftopdf.Module1.MVersion, form);
            try
            {
                form.TextBox1.Text = "ABCD-1234";
                form.Button1.PerformClick();
                // Right after the click, before any reply, the text box is disabled and the title
                // shows the waiting text.
                Assert.False(form.TextBox1.Enabled);
                Assert.Equal(Hidden(8474), form.Text);
                // The refusal comes back through Event_RegisterCode on this thread.
                DateTime end = DateTime.Now.AddSeconds(30);
                while (!form.Button1.Enabled && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.True(form.Button1.Enabled);
                Assert.True(form.TextBox1.Enabled);
                Assert.False(form.PictureBox1.Visible);
                Assert.Equal(Hidden(8302), form.Text);
                // A refused code leaves the program unregistered.
                Assert.Equal(0, swftopdf.Module1.MIsRegister);
            }
            finally
            {
                swftopdf.Module1.MClient = oldClient;
            }
        }
    }

    [Fact]
    public void RegisterDialog_RefusesAPastedCodeWithTheMessage()
    {
        // A licence-shaped code: the base64 of a 2048-bit signature, not made with the maker's key.
        string code = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(new string('x', 256)));
        string message = null;
        int step = 0;
        int ticks = 0;
        // A three-step state machine runs from a UI timer while ShowRegisterDialog blocks. Step 0
        // fills in and clicks the register dialog. Step 1 reads and closes the message box that
        // follows. Step 2 closes the dialog and stops the timer. After 100 ticks (20 seconds at
        // 200 ms) the later steps run anyway, so the test cannot hang.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            ticks++;
            foreach (Form f in Application.OpenForms)
            {
                Register.Register dialog = f as Register.Register;
                if (step == 0 && dialog != null)
                {
                    step = 1;
                    dialog.TextBox_RegisterCode.Text = code;
                    // BeginInvoke posts the click, so this tick returns first; the click's message
                    // box then opens in its own modal loop, where later ticks reach it.
                    dialog.BeginInvoke(new Action(dialog.Button1.PerformClick));
                    return;
                }
                if (dialog == null && (step == 1 || ticks > 100))
                {
                    // The text is read by reflection from the message box form. If the field is
                    // absent, ?. leaves message null and the assertion fails.
                    message = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
                    step = 2;
                    f.Close();
                    return;
                }
                if (dialog != null && (step == 2 || ticks > 100))
                {
                    timer.Stop();
                    f.Close();
                    return;
                }
            }
        };
        timer.Start();
        Register.Basis.ShowRegisterDialog();
        timer.Dispose();
        Assert.Equal(Hidden(296140), message);
        // The refused code must not leave a licence file beside the program.
        Assert.False(File.Exists(Application.StartupPath + Hidden(296120)));
    }

    [Fact]
    public void VerifyData_IsFalseWithoutALicenceFile()
    {
        // Precondition: there is no licence file, so VerifyData has nothing to accept.
        Assert.False(File.Exists(Application.StartupPath + Hidden(294880)));
        Assert.False(Register.Basis.VerifyData());
    }

    [Fact]
    public void RegisterCodeVerification_IsFalseForAMissingFileAndForFewerThanThreeParts()
    {
        string path = Application.StartupPath + Hidden(297626);
        Client client = new Client();
        Assert.False(File.Exists(path));
        // Verification is false both with no file at all and, below, with a file holding only two
        // '|'-separated parts. The file is deleted in finally so later tests see none.
        Assert.False(client.RegisterCode_Verification(RSA.GetRsaKey(1024)[1]));
        try
        {
            File.WriteAllText(path, "token|code");
            Assert.False(client.RegisterCode_Verification(RSA.GetRsaKey(1024)[1]));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void GetMd5_Gives32Or16HexDigitsAndNothingForOtherLengths()
    {
        // The 16-digit form is characters 8 to 23 of the 32-digit MD5 of "abc"; any other length
        // gives an empty string.
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Basis.GetMd5("abc", 32));
        Assert.Equal("3cd24fb0d6963f7d", Basis.GetMd5("abc", 16));
        Assert.Equal("", Basis.GetMd5("abc", 8));
    }

    [Fact]
    public void Signatures_VerifyForTheSignedTextOnly()
    {
        string[] keys = RSA.GetRsaKey(1024);
        string sign = RSA.GetSignHash(keys[0], "machine-code");
        Assert.True(RSA.verifydata(keys[1], "machine-code", sign));
        Assert.False(RSA.verifydata(keys[1], "machine-code2", sign));
        // An empty signature gives false rather than an exception.
        Assert.False(RSA.verifydata(keys[1], "machine-code", ""));

        DataInfo info = new DataInfo { UserName = "user" };
        try
        {
            Basis.Encrypt(info, keys[0]);
        }
        catch (FormatException)
        {
            // Encrypt signs first; the hidden protocol IV then stops the encryption.
        }
        // The signature that Encrypt left on info verifies with the public key. Changing UserName
        // afterwards breaks it, so the signature covers that field, and an unsigned DataInfo
        // fails.
        Assert.True(Basis.RsaVerifydata(info, keys[1]));
        info.UserName = "other";
        Assert.False(Basis.RsaVerifydata(info, keys[1]));
        Assert.False(Basis.RsaVerifydata(new DataInfo(), keys[1]));
    }

    [Fact]
    public void RegisterCodeGetHddCode_FallsBackToTheFixedSerialWithoutAnAtaDisk()
    {
        // "WAREHOUSEMD2H1ZQYK": each byte times 25 in hex, cut to 40 characters.
        Assert.Equal("87F6598026BD7087B784D81B6BD7856A44E27084", new Client().RegisterCode_GetHddCode());
    }
}
