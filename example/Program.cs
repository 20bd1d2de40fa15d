// The library's example: a control whose renderer writes its CSS classes through MiscRenderBase, set up from
// client-state XML given on the command line.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.WebUI.Misc;
using Infragistics.WebUI.Misc.Util;

namespace Fensarix.WebUI.Misc.Example
{
	class ExampleRenderer : MiscRenderBase
	{
		public ExampleRenderer( WebControl owner ) : base( owner )
		{
			// Builds the region mappings here so that VisitObjects can resolve "ctl" and register
			// classes; the test renderer does the same in its constructor.
			CreateCssRegionMappings();
		}

		protected override void PrepareStyleDefaults() { }

		public override void VisitObjects( HtmlTextWriter writer )
		{
			// Writes the returned style block before the div that uses its class; the tests show
			// it is an empty string when the owner has no page or an empty style.
			writer.Write( RegisterAllCssClasses() );
			writer.WriteLine();
			// The class attribute has to be added before RenderBeginTag, because HtmlTextWriter
			// puts pending attributes on the next tag it begins.
			writer.AddAttribute( HtmlTextWriterAttribute.Class, GetResolvedClassNameString( "ctl" ) );
			writer.RenderBeginTag( HtmlTextWriterTag.Div );
			writer.RenderEndTag();
		}
	}

	class ExampleControl : WebControl
	{
		protected override Style CreateControlStyle()
		{
			// Gives the control the shared Style subclass; the tests cast ControlStyle to that
			// type.
			return new Infragistics.WebUI.Shared.Style();
		}

		protected override void Render( HtmlTextWriter writer )
		{
			new ExampleRenderer( this ).VisitObjects( writer );
		}
	}

	static class Program
	{
		static void Main( string[] args )
		{
			Page page = new Page();
			ExampleControl control = new ExampleControl();
			// The control is put on a page, since without one RegisterAllCssClasses returns an
			// empty string.
			page.Controls.Add( control );

			if ( args.Length > 0 )
			{
				XmlDocument state = new XmlDocument();
				// Malformed XML makes LoadXml throw an XmlException that nothing catches.
				state.LoadXml( args[0] );
				// The control is passed both as the target and as the third argument, as the tests
				// also do.
				ClientStateXmlParser.ProcessXmlData( control, state.DocumentElement, control );
			}

			HtmlTextWriter writer = new HtmlTextWriter( Console.Out );
			control.RenderControl( writer );
			writer.WriteLine();
			// Flushes so that the writer's buffered output reaches the console before Main
			// returns.
			writer.Flush();
		}
	}
}
