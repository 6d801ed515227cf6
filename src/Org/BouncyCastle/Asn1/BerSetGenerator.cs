using Org.BouncyCastle.Asn1;

namespace Org.BouncyCastle.Asn1
{
    /// <remarks>
    /// Generator for Berset objects.
    /// </remarks>
    public class BerSetGenerator
        : BerGenerator
    {
            /// <summary>
            /// Forwards to a static call with no arguments and reads no instance state.
            /// </summary>
            internal static void InitializeRuntime() { cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.XxZFmJ0zMIcGS(); }

          internal static bool AlwaysTrue() { return true; }

            internal static bool AlwaysFalse() { return false; }
    }
}
