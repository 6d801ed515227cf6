namespace swftopdf.My
{
    // The program's start: the VB application model with Form1 as the main form.
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        /// <summary>
        /// Windows Forms and its common dialogs need a single-threaded apartment on the thread that
        /// runs the message loop.
        /// </summary>
        [global::System.STAThread()]
        internal static void Main(string[] Args)
        {
            // Must run before the first window is created, or Windows Forms throws; false keeps
            // GDI text rendering for controls.
            global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            MyProject.Application.Run(Args);
        }

        public MyApplication() : base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            // Every start is its own process; a second launch is not handed to one already
            // running.
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            // Closing Form1 ends the program even while other forms are still open.
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        protected override void OnCreateMainForm()
        {
            this.MainForm = MyProject.Forms.Form1;
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
    }

    internal sealed partial class MyProject
    {
        internal sealed partial class MyForms
        {
            // Returns the default instance, creating it on first use. A form that is being created
            // and asks for itself again would recurse forever, so that is refused.
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new()
            {
                // A disposed form is replaced, so closing a default form and asking for it again
                // gives a fresh instance.
                if (Instance != null && !Instance.IsDisposed)
                {
                    return Instance;
                }
                if (m_FormBeingCreated != null)
                {
                    if (m_FormBeingCreated.ContainsKey(typeof(T)))
                    {
                        throw new global::System.InvalidOperationException((string)GetString(9326));
                    }
                }
                else
                {
                    m_FormBeingCreated = new global::System.Collections.Hashtable();
                }
                // The mark goes in before construction so a nested request for the same type is
                // caught above; the finally clears it even when the constructor throws.
                m_FormBeingCreated.Add(typeof(T), null);
                try
                {
                    return new T();
                }
                catch (global::System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
                {
                    // new T() on a generic type goes through reflection, which wraps a
                    // constructor's exception; rethrowing the inner one surfaces the real error.
                    throw ex.InnerException;
                }
                finally
                {
                    m_FormBeingCreated.Remove(typeof(T));
                }
            }

            private static void InitializeInstance(MyForms instance)
            {
            }
        }

        internal sealed partial class MyWebServices
        {
            private static void InitializeInstance(MyWebServices instance)
            {
            }
        }
    }
}
