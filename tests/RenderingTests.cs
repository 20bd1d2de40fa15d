/*
 * Tests MiscRenderBase through TestRenderer, which exposes GetResolvedClassNameString as Resolve,
 * and also tests CssStyleClass and CssClassCollection. CreateOwner gives every owner the ID
 * "1grid_x", a red background and CssClass "mine". The expected strings show that ID becoming the
 * prefix "a1gridx", with the region key "ctl" appended to form "a1gridxctl". The cases cover the
 * style block that RegisterAllCssClasses returns and the script block it registers on the page.
 * They also cover the empty results without a page or with an empty style, the extra names added
 * in design mode, and collection lookup by position and key.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Misc;
using Infragistics.WebUI.Misc.RenderUtils;
using Xunit;
using SharedStyle = Infragistics.WebUI.Shared.Style;

namespace Fensarix.WebUI.Misc.Tests
{
	internal class StyledControl : WebControl
	{
		protected override System.Web.UI.WebControls.Style CreateControlStyle()
		{
			return new SharedStyle();
		}
	}

	internal class TestRenderer : MiscRenderBase
	{
		public TestRenderer( WebControl owner, bool isDesignMode = false ) : base( owner, isDesignMode )
		{
			// The mappings have to exist before Resolve is called or Classes["default_ctl"] is
			// read.
			CreateCssRegionMappings();
		}

		protected internal override void PrepareStyleDefaults() { }

		public override void VisitObjects( HtmlTextWriter writer ) { }

		public string Resolve( string regionKey )
		{
			return GetResolvedClassNameString( regionKey );
		}
	}

	public class RenderingTests
	{
		static StyledControl CreateOwner( Page page )
		{
			// The background colour provides the single declaration in the expected rule.
			StyledControl owner = new StyledControl { ID = "1grid_x", BackColor = Color.Red, CssClass = "mine" };
			if ( page != null )
				page.Controls.Add( owner );
			return owner;
		}

		[Fact]
		public void RegisterAllCssClassesWritesTheOwnersRuleAndRegistersTheGenericClasses()
		{
			Page page = new Page();
			TestRenderer renderer = new TestRenderer( CreateOwner( page ) );

			// Only background-color is written into the rule; CssClass "mine" appears in resolved
			// names, not in the style block.
			Assert.Equal( "\r\n<style type=\"text/css\" >\r\n.a1gridxctl {background-color:Red;} \r\n</style>",
				renderer.RegisterAllCssClasses() );
#pragma warning disable 618
			// The key is the owner's type name plus "css"; the call is to an obsolete Page method,
			// so warning 618 is suppressed around it.
			Assert.True( page.IsClientScriptBlockRegistered( "StyledControlcss" ) );
#pragma warning restore 618
		}

		[Fact]
		public void ResolvedClassNameJoinsDefaultPrefixedAndCssClass()
		{
			Assert.Equal( "a1gridxctl mine", new TestRenderer( CreateOwner( new Page() ) ).Resolve( "ctl" ) );
		}

		[Fact]
		public void MissingOwnerIsRejected()
		{
			Assert.Throws<ArgumentException>( () => new TestRenderer( null ) );
		}

		[Fact]
		public void NothingIsWrittenWithoutAPageOrWithAnEmptyStyle()
		{
			// An owner that is not on a page yields an empty string.
			Assert.Equal( "", new TestRenderer( CreateOwner( null ) ).RegisterAllCssClasses() );

			Page page = new Page();
			StyledControl plain = new StyledControl { ID = "plain" };
			page.Controls.Add( plain );
			// An owner with no style values yields an empty string even when it is on a page.
			Assert.Equal( "", new TestRenderer( plain ).RegisterAllCssClasses() );
		}

		[Fact]
		public void ExcludedRegionsAndDefaultsGetThePrefixedNameOnlyInDesignMode()
		{
			foreach ( bool designMode in new[] { false, true } )
			{
				StyledControl owner = CreateOwner( new Page() );
				TestRenderer renderer = new TestRenderer( owner, designMode );
				// Adds region "pnl" with the false flag; outside design mode it resolves only to
				// the owner's "mine".
				renderer.Classes.Add( new CssStyleClass( "pnl", false, (SharedStyle)owner.ControlStyle, null ) );

				Assert.Equal( designMode ? "a1gridxpnl mine" : "mine", renderer.Resolve( "pnl" ) );
				// A region that was never added resolves to an empty string.
				Assert.Equal( "", renderer.Resolve( "hdr" ) );

				// Giving default_ctl a colour makes it non-empty; in design mode this adds the
				// bare prefix "a1gridx" to the name and writes ".a1gridx {color:Blue;}".
				renderer.Classes["default_ctl"].Style.ForeColor = Color.Blue;
				Assert.Equal( designMode ? "a1gridx a1gridxctl mine" : "a1gridxctl mine", renderer.Resolve( "ctl" ) );
				if ( designMode )
					Assert.Contains( ".a1gridx {color:Blue;} ", renderer.RegisterAllCssClasses() );
			}
		}

		[Fact]
		public void CssClassCollectionFindsAndRemovesByPositionAndKey()
		{
			CssClassCollection classes = new CssClassCollection();
			CssStyleClass first = classes.Add( new CssStyleClass( "a", false, null, null ) );
			CssStyleClass second = classes.Add( new CssStyleClass( "b", "keyb", false, null, null ) );

			Assert.Same( second, classes[1] );
			// An index past the end returns null instead of throwing.
			Assert.Null( classes[2] );
			Assert.Same( second, classes["keyb"] );
			// "b" matches no key, so nothing is removed; "keyb" then removes the second class and
			// returns it.
			Assert.Null( classes.RemoveAt( "b" ) );
			Assert.Same( second, classes.RemoveAt( "keyb" ) );
			Assert.Equal( 1, classes.Count );
			Assert.Same( first, classes[0] );
		}

		[Fact]
		public void AttributeListFiltersTheWrittenDeclarations()
		{
			SharedStyle style = new SharedStyle { BackColor = Color.Red, ForeColor = Color.Blue };
			// The attribute list limits the written declarations to color; with the list
			// {"BorderColor"}, the red and blue style writes nothing and counts as empty.
			CssStyleClass colorOnly = new CssStyleClass( "ctl", false, style, new[] { "ForeColor" } );
			System.IO.StringWriter writer = new System.IO.StringWriter();
			// The prefix "x" plus the name "ctl" gives the selector ".xctl".
			colorOnly.WriteClass( "x", writer, null );

			Assert.Equal( ".xctl {color:Blue;} ", writer.ToString() );
			Assert.False( colorOnly.IsEmpty );
			Assert.True( new CssStyleClass( "ctl", false, style, new[] { "BorderColor" } ).IsEmpty );
		}
	}
}
