using System.Reflection;
using System.Security;
using Infragistics.WebUI.Shared;
using System.Web.UI.WebControls;
using System.Web.UI;

[assembly: AssemblyVersion("14.1.20141.2011")]
[assembly: AllowPartiallyTrustedCallers()]

#region AssemblyDelaySignAttribute (Misc)
#if InfragisticsPublicKey
[assembly: System.Reflection.AssemblyDelaySignAttribute( true )]
#endif
#endregion //AssemblyDelaySignAttribute

#region AssemblyRef (Internal)
internal class AssemblyRef
{
	const string AssemblyVersionString = "Version=14.1.20141.2011, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

	// Misc control design time
	public const string PanelDesigner = "Infragistics.WebUI.Misc.Design.PanelDesigner, " + DesignerAssembly;
	public const string WebCallBackPanelDesigner =
		"Infragistics.WebUI.Misc.Design.WebCallBackPanelDesigner, " + DesignerAssembly;

	// Design assembly
	public const string DesignerAssembly="Fensarix.WebUI.Misc.v14.1.Design, " + AssemblyVersionString;

	public const string Design="Fensarix.WebUI.Design.v14.1, " + AssemblyVersionString;

	// localization resources
	public const string BaseResourceName = "Infragistics.WebUI.Misc.Strings";

	// Startup Screen images
	const string WebPageResImageDirectory = "Infragistics.WebUI.Misc.WebPage.img.";

	internal const string WebPageResImage = WebPageResImageDirectory + "appStylingPage.jpg";
}
#endregion //AssemblyRef

namespace Infragistics.WebUI.Shared
{
#region UltraLicense (Internal)
[System.AttributeUsage(System.AttributeTargets.Class)]
internal sealed class UltraLicenseAttribute : UltraLicenseAttributeBase
{
	private static readonly UltraProductInfoBase[] products;

	static UltraLicenseAttribute()
	{
		System.Version v = new System.Version("14.1.20141.2011");
		byte year = (byte)v.Major;
		byte minor = (byte)v.Minor;

		int major = year * 2 + minor - 23 + 14;
		string majorStr =  major.ToString("00");
		string minorStr;

		minorStr = (major - 3).ToString("00");
		Infragistics.WebUI.Shared.ProductType prodType = Infragistics.WebUI.Shared.ProductType.NetAdvantage;

		products = new UltraProductInfoBase[] {
		  new UltraProductInfo( 
				"Infragistics Ultimate"
				, @"Infragistics\NetAdvantage\CLR2" + "x"
				, "91" + majorStr
				, new System.Guid("{B61E6CFB-CDE6-4E42-9164-0FBCBAA8A7A9}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Ultimate"
				, @"Infragistics\NetAdvantage\CLR3" + "x"
				, "91" + majorStr
				, new System.Guid("{0D4F3CEC-1B84-4990-990B-8A4B8159A8B5}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Ultimate"
				, @"Infragistics\NetAdvantage\CLR4" + "x"
				, "91" + majorStr
				, new System.Guid("{FF3F5058-C056-4108-A51A-C46E7473A380}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Ultimate"
				, @"Infragistics\NetAdvantage\CLR2" + "x"
				, "52" + minorStr
				, new System.Guid("{B61E6CFB-CDE6-4E42-9164-0FBCBAA8A7A9}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Ultimate"
				, @"Infragistics\NetAdvantage\CLR3" + "x"
				, "52" + minorStr
				, new System.Guid("{0D4F3CEC-1B84-4990-990B-8A4B8159A8B5}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Ultimate"
				, @"Infragistics\NetAdvantage\CLR4" + "x"
				, "52" + minorStr
				, new System.Guid("{FF3F5058-C056-4108-A51A-C46E7473A380}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR2" + "x"
				, "47" + majorStr
				, new System.Guid("{DF412E84-7A79-4c9c-A778-D9A721DE2D2F}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR3" + "x"
				, "47" + majorStr
				, new System.Guid("{2504C93F-93A5-49bb-812A-4F8C9E339616}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR4" + "x"
				, "47" + majorStr
				, new System.Guid("{35F6F8BC-92E0-4FC2-93DA-1542E20F423F}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR2" + "x"
				, "26" + minorStr
				, new System.Guid("{DF412E84-7A79-4c9c-A778-D9A721DE2D2F}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR3" + "x"
				, "26" + minorStr
				, new System.Guid("{2504C93F-93A5-49bb-812A-4F8C9E339616}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR4" + "x"
				, "26" + minorStr
				, new System.Guid("{35F6F8BC-92E0-4FC2-93DA-1542E20F423F}")
				, true
				, prodType
				, year
				, minor
				),

		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\CLR2" + "x"
				, "92" + majorStr
				, new System.Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\CLR3" + "x"
				, "92" + majorStr
				, new System.Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\CLR2" + "x"
				, "53" + minorStr
				, new System.Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\CLR3" + "x"
				, "53" + minorStr
				, new System.Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}")
				, true
				, prodType
				, year
				, minor
				),

		  new UltraProductInfo( 
				"Infragistics Select"
				, @"Infragistics\NetAdvantage\Net\Full\CLR2" + "x"
				, "93" + majorStr
				, new System.Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Select"
				, @"Infragistics\NetAdvantage\Net\Full\CLR3" + "x"
				, "93" + majorStr
				, new System.Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Select"
				, @"Infragistics\NetAdvantage\Net\Full\CLR4" + "x"
				, "93" + majorStr
				, new System.Guid("{0EAA6A3D-8E4F-40DA-9876-6BFAC3C9659D}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Select"
				, @"Infragistics\NetAdvantage\Net\Full\CLR2" + "x"
				, "54" + minorStr
				, new System.Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Select"
				, @"Infragistics\NetAdvantage\Net\Full\CLR3" + "x"
				, "54" + minorStr
				, new System.Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Select"
				, @"Infragistics\NetAdvantage\Net\Full\CLR4" + "x"
				, "54" + minorStr
				, new System.Guid("{0EAA6A3D-8E4F-40DA-9876-6BFAC3C9659D}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR2" + "x"
				, "94" + majorStr
				, new System.Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR3" + "x"
				, "94" + majorStr
				, new System.Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR4" + "x"
				, "94" + majorStr
				, new System.Guid("{A6864099-FAEB-4D9F-BE75-B88B4BF1423F}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR2" + "x"
				, "55" + minorStr
				, new System.Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR3" + "x"
				, "55" + minorStr
				, new System.Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}")
				, true
				, prodType
				, year
				, minor
				),
		  new UltraProductInfo( 
				"Infragistics Professional"
				, @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR4" + "x"
				, "55" + minorStr
				, new System.Guid("{A6864099-FAEB-4D9F-BE75-B88B4BF1423F}")
				, true
				, prodType
				, year
				, minor
				)
		};
	}
	
	internal UltraLicenseAttribute( string componentName ) : base ( componentName )  {}

	public override UltraProductInfoBase[] LicensedWithProducts { get { return products; } }
}
#endregion //UltraLicense
}
