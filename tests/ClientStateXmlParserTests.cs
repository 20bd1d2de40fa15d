/*
 * Checks how ClientStateXmlParser.ProcessXmlData copies client-state XML onto a control. Attribute
 * values are URL-decoded and converted to each property's type, and child elements set the
 * properties of sub-objects such as Font. Unknown names are skipped, and case-insensitive matching
 * is optional. Arrays are filled from Item children, and properties marked LinkedEvent are first
 * passed to the named method. StateControl provides each kind of property, and Apply builds a
 * fresh control for each call so that no state carries between assertions.
 */
using System.Drawing;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.WebUI.Misc.Util;
using Xunit;

namespace Fensarix.WebUI.Misc.Tests
{
	public class StateControl : WebControl
	{
		/// <summary>
		/// Sets what ApplyLinked returns; the last test shows that true leaves Linked unassigned
		/// and false lets the parser assign it as well.
		/// </summary>
		public bool HandlesLinked;
		public object LinkedReceived;

		[LinkedEvent( "ApplyLinked" )]
		public string Linked { get; set; }

		public object Tag { get; set; }

		public int[] Numbers { get; } = new int[3];

		public bool ApplyLinked( object value )
		{
			LinkedReceived = value;
			return HandlesLinked;
		}
	}

	public class ClientStateXmlParserTests
	{
		static StateControl Apply( string xml, bool ignoreCase = false, bool handlesLinked = false )
		{
			StateControl control = new StateControl { HandlesLinked = handlesLinked };
			XmlDocument state = new XmlDocument();
			state.LoadXml( xml );
			ClientStateXmlParser.ProcessXmlData( control, state.DocumentElement, control, ignoreCase );
			return control;
		}

		[Fact]
		public void AttributesAndChildElementsSetTheControlsProperties()
		{
			StateControl control = Apply(
				"<State ToolTip=\"a%20b\" BackColor=\"Red\" Enabled=\"False\"><Font Bold=\"True\" Names=\"Arial,Verdana\" /></State>" );

			Assert.Equal( "a b", control.ToolTip );
			Assert.Equal( Color.Red, control.BackColor );
			Assert.False( control.Enabled );
			Assert.True( control.Font.Bold );
			Assert.Equal( new[] { "Arial", "Verdana" }, control.Font.Names );
		}

		[Fact]
		public void UnknownAttributesAreIgnoredAndObjectPropertiesTakeTheDecodedString()
		{
			// The unknown attribute is skipped without error, and "%2C" is decoded to a comma;
			// because Tag is typed object, it receives the plain string.
			Assert.Equal( "a,b", Apply( "<State Unknown=\"x\" Tag=\"a%2Cb\" />" ).Tag );
		}

		[Fact]
		public void IgnoreCaseFindsPropertiesNamedInAnotherCase()
		{
			const string xml = "<state tooltip=\"t\"><font bold=\"True\" /></state>";
			StateControl control = Apply( xml, true );
			Assert.Equal( "t", control.ToolTip );
			Assert.True( control.Font.Bold );

			control = Apply( xml );
			// Without ignoreCase the lower-case names match nothing, so ToolTip keeps its default
			// empty string and Bold stays false.
			Assert.Equal( "", control.ToolTip );
			Assert.False( control.Font.Bold );
		}

		[Fact]
		public void ArraysAreFilledFromIndexAndValueChildren()
		{
			StateControl control = Apply(
				"<State><Numbers><Item Index=\"0\" Value=\"5\" /><Item Value=\"7\" /><Item Index=\"2\" Value=\"9\" /></Numbers></State>" );

			// The Item without an Index places nothing, so slot 1 keeps 0 and the value 7 is
			// dropped: 5, 0, 9.
			Assert.Equal( new[] { 5, 0, 9 }, control.Numbers );
		}

		[Fact]
		public void LinkedPropertiesGoThroughTheControlsMethod()
		{
			StateControl control = Apply( "<State Linked=\"v\" />" );
			Assert.Equal( "v", control.LinkedReceived );
			Assert.Equal( "v", control.Linked );

			control = Apply( "<State Linked=\"v\" />", handlesLinked: true );
			Assert.Equal( "v", control.LinkedReceived );
			// Because ApplyLinked returned true, the parser leaves the property itself unset.
			Assert.Null( control.Linked );
		}
	}
}
