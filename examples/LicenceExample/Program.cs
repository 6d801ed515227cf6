using System;
using System.Windows.Forms;
using SecurityTransport;

namespace LicenceExample
{
    // Asks both licence libraries what they know about this machine.
    // Run with "register" to open the offline registration dialog as well.
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Console.WriteLine("Offline licence (Register.Basis.VerifyData): " + Register.Basis.VerifyData());

            Client client = new Client("LicenceExample", "1.0", (Form)null);
            Console.WriteLine("Registration code (Client.RegisterCode_GetHddCode): " + client.RegisterCode_GetHddCode());

            DataInfo login = client.UserLoginNotify("user", "password");
            Console.WriteLine("Login (Client.UserLoginNotify): IsSucceed=" + login.IsSucceed + " ErrorInfo=" + login.ErrorInfo);

            if (args.Length > 0 && args[0] == "register")
            {
                Register.Basis.ShowRegisterDialog();
            }
        }
    }
}
