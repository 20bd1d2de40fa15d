using System;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;

#if !InfragisticsPublicKey
[assembly: BitmapSuffixInSameAssembly]
#endif

namespace System.Drawing
{
	[AttributeUsage(AttributeTargets.Assembly)]
	internal class BitmapSuffixInSameAssemblyAttribute : Attribute
	{
		public BitmapSuffixInSameAssemblyAttribute()
		{
		}
	}
}
