namespace SecurityTransport.My
{
    // The VB "My" part that this library's files call: My.Computer.
    internal sealed class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
    }

    internal static class MyProject
    {
        private static readonly MyComputer m_Computer = new MyComputer();

        internal static MyComputer Computer
        {
            get { return m_Computer; }
        }
    }
}
