/*
 * Appends timestamped text entries to a log file under the application's startup folder, taking
 * path pieces and time formats as strings from GetText.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace SecurityTransport {
    [StandardModule()]
    internal sealed class Module1 {
        public static void MLog(string VContent) {
            try {
                if (string.IsNullOrWhiteSpace(VContent)) return;
                string LogDir = string.Concat(Application.StartupPath, GetText(297824));
                if (Directory.Exists(LogDir) == false) Directory.CreateDirectory(LogDir);
                // The file name embeds the current time in a format from GetText, so entries whose
                // times format alike share one file; WriteAllText with append true creates the
                // file if absent.
                string FileLog = string.Concat(Application.StartupPath, GetText(297842), DateAndTime.Now.ToString(GetText(297862)), GetText(1418));
                string logText = "";
                logText = string.Concat(logText, GetText(297886));
                logText = string.Concat(logText, VContent, GetText(1280), DateAndTime.Now.ToString(GetText(297960)));
                global::SecurityTransport.My.MyProject.Computer.FileSystem.WriteAllText(FileLog, logText, true, Encoding.UTF8);
            } catch (Exception ex) {
                // The error is recorded and then cleared at once, so a failed write is dropped and
                // the caller continues.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
        internal static string GetText(int id) {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
