// Stand-in for the attributes of Microsoft.VisualC that the C++ compiler puts on the native types of
// the licence library (HomePermits); they only mark the types.
using System;

namespace Microsoft.VisualC
{
	[AttributeUsage(AttributeTargets.All)]
	internal sealed class DebugInfoInPDBAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.All)]
	internal sealed class MiscellaneousBitsAttribute : Attribute
	{
		public MiscellaneousBitsAttribute(int miscellaneousBits)
		{
		}
	}
}
