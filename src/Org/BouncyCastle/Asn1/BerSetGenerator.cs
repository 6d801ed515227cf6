using Org.BouncyCastle.Asn1;

namespace Org.BouncyCastle.Asn1
{
    /// <remarks>
    /// Generator for Berset objects.
    /// </remarks>
    public class BerSetGenerator
        : BerGenerator
    {
    }
}
