// Replacement for the maker's shared library (not part of this source): the base of the library's renderers.
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Base class for the renderers that write a control's markup and styles.
	/// </summary>
	public abstract class RendererBase
	{
		public abstract void VisitObjects( HtmlTextWriter writer );

		/// <summary>
		/// Returns the style's attributes as CSS declarations "name:value;", with newLine between them.
		/// The control resolves urls in the style.
		/// </summary>
		protected string writeStyles( Style style, string newLine, WebControl control )
		{
			CssStyleCollection attributes = style.GetStyleAttributes( control );
			StringBuilder sb = new StringBuilder();

			foreach ( string name in attributes.Keys )
			{
				if ( sb.Length > 0 )
					sb.Append( newLine );
				sb.Append( name ).Append( ':' ).Append( attributes[name] ).Append( ';' );
			}

			return sb.ToString();
		}
	}
}
