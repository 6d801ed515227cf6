/*
 * Checks whether a file in the application's startup folder verifies against this machine:
 * VerifyData builds the path, reads the file's text and passes it, with an identifier from a WMI
 * query and Module1.RsaPublicKey, to an RSA verification call. GetHardwareId falls back to a fixed
 * string when the query throws. ShowRegisterDialog opens a Register form modally. Every literal
 * string comes from DecryptString by numeric id.
 */
namespace Register
{
    public class Basis
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public Basis()
        {
        }

        public static bool VerifyData()
        {
            string licensePath = System.Windows.Forms.Application.StartupPath + DecryptString(294880);
            // A missing file returns false without calling the verifier.
            if (!System.IO.File.Exists(licensePath))
            {
                return false;
            }
            return global::SecurityTransport.Lh.Security.RSA.verifydata(
                Module1.RsaPublicKey,
                GetHardwareId(),
                global::Register.My.MyProject.Computer.FileSystem.ReadAllText(licensePath));
        }

        private static string GetHardwareId()
        {
            string result;
            string text = string.Empty;
            try
            {
                System.Management.ManagementObjectSearcher managementObjectSearcher = new System.Management.ManagementObjectSearcher(DecryptString(294900));
                System.Management.ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
                System.Management.ManagementObjectCollection.ManagementObjectEnumerator managementObjectEnumerator = managementObjectCollection.GetEnumerator();
                try
                {
                    // Only the first result of the query is read; with no results the text stays
                    // empty.
                    if (managementObjectEnumerator.MoveNext())
                    {
                        System.Management.ManagementBaseObject managementBaseObject = managementObjectEnumerator.Current;
                        text = managementBaseObject[DecryptString(294970)].ToString().Trim();
                    }
                }
                finally
                {
                    if (managementObjectEnumerator != null)
                    {
                        managementObjectEnumerator.Dispose();
                    }
                }
                // Values shorter than ten characters get a fixed suffix appended.
                if (text.Length < 10)
                {
                    text = text + DecryptString(294998);
                }
                result = text;
            }
            catch (System.Exception)
            {
                // Any exception in the query or property read yields a fixed fallback value
                // instead of propagating.
                result = DecryptString(295022);
            }
            return result;
        }

        public static void ShowRegisterDialog()
        {
            Register register = new Register();
            // ShowDialog blocks until the form closes, and its result is ignored.
            register.ShowDialog();
        }

        private static string DecryptString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
