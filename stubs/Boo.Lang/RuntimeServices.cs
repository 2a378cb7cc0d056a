// Replacement of Boo's runtime (Boo.Lang), which no registry serves: only the namespaces that the
// scripts name and the string join that the compiled Boo scripts call.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>Boo's `+` of a string and a value: the two joined as text.</summary>
		public static string op_Addition(string lhs, object rhs) => lhs + Convert.ToString(rhs, CultureInfo.InvariantCulture);
	}
}

