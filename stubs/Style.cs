// Replacement for the maker's shared library (not part of this source): the style that its controls use.
namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A control style that can tell whether it has anything to show.
	/// </summary>
	public class Style : System.Web.UI.WebControls.Style
	{
		/// <summary>
		/// True when the style writes no CSS declaration and names no CssClass.
		/// </summary>
		public new bool IsEmpty()
		{
			return GetStyleAttributes( null ).Count == 0 && CssClass.Length == 0;
		}
	}
}
