using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.Misc.RenderUtils
{
	/// <summary>
	/// Renders the attributes of a style as the body of a css class.
	/// </summary>
	internal class CssClassRender : RendererBase
	{
		public override void VisitObjects( System.Web.UI.HtmlTextWriter writer ) { }

		internal CssClassRender()
		{

		}


		/// <summary>
		/// Returns the style's attributes as CSS declarations using the base renderer; newLine is
		/// placed between declarations.
		/// </summary>
		public string GetClassAttributesString(Style style, string newLine, System.Web.UI.WebControls.WebControl control) 
		{
			return this.writeStyles(style, newLine, control);
		}


	}

}
