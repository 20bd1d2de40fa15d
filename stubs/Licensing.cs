// Plain stand-in for the licensing types of the maker's shared library (not part of this source): declarations
// only, for the product list in the library's AssemblyInfo.cs. Nothing here grants or checks a licence.
using System;

namespace Infragistics.WebUI.Shared
{
	public enum ProductType
	{
		NetAdvantage
	}

	public abstract class UltraProductInfoBase
	{
	}

	public class UltraProductInfo : UltraProductInfoBase
	{
		public UltraProductInfo( string productName, string registryPath, string keyPrefix, Guid productId,
			bool enabled, ProductType productType, byte year, byte minor )
		{
		}
	}

	public abstract class UltraLicenseAttributeBase : Attribute
	{
		protected UltraLicenseAttributeBase( string componentName )
		{
		}

		public abstract UltraProductInfoBase[] LicensedWithProducts { get; }
	}
}
