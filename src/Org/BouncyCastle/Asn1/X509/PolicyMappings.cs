using System;
using System.Collections;
using Org.BouncyCastle.Utilities.Collections;

namespace Org.BouncyCastle.Asn1.X509
{
	 /**
     * PolicyMappings V3 extension, described in RFC3280.
     * <pre>
     *      PolicyMappings ::= SEQUENCE SIZE (1..MAX) OF SEQUENCE {
     *        issuerDomainPolicy      CertPolicyId,
     *        subjectDomainPolicy     CertPolicyId }
     * </pre>
     *
     * @see <a href="http://www.faqs.org/rfcs/rfc3280.html">RFC 3280, section 4.2.1.6</a>
     */
	public partial class PolicyMappings
		: Asn1Encodable
	{
		/// <summary>
		/// Holds the encoded mapping pairs; being readonly, it can only be assigned during
		/// construction.
		/// </summary>
		private readonly Asn1Sequence seq;

		/**
		 * Creates a new <code>PolicyMappings</code> instance.
		 *
		 * @param mappings a <code>HashMap</code> value that maps <code>String</code> oids
		 * to other <code>String</code> oids.
		 */
		public PolicyMappings(
			Hashtable mappings)
			: this((IDictionary)mappings)
		{
		}

		public override Asn1Object ToAsn1Object()
		{
			// Returns the stored sequence itself rather than building a new one, so every call
			// yields the same object.
			return seq;
		}
	}
}
