using System;
using System.Collections.Generic;
using Org.BouncyCastle.Utilities.Collections;

namespace Org.BouncyCastle.Pkix
{
	/// <summary>
	/// Exception thrown if a <code>HashSet</code> of <code>GeneralSubtree</code>s
	/// does not satisfy a <code>NameConstraint</code>.
	/// </summary>
	public class PkixNameConstraintValidatorException
		: Exception
	{
		/// <summary>
		/// Only the message is kept; no inner exception or offending name is stored.
		/// </summary>
		public PkixNameConstraintValidatorException(String msg)
			: base(msg)
		{
		}
	}
}
