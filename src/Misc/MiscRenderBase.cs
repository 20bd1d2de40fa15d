using System;
using System.Text;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Misc.RenderUtils;
using System.IO;
using System.Web.UI;

namespace Infragistics.WebUI.Misc 
{
	/// <summary>
	/// Base class for the renderers of the miscellaneous controls.
	/// </summary>
	public abstract class MiscRenderBase : RendererBase
	{
		/// <summary>
		/// Wraps the collected class rules in a style element; {0} receives the rules.
		/// </summary>
		protected const string StyleElementFormatString = "\r\n<style type=\"text/css\" >\r\n{0}\r\n</style>";
		protected System.Web.UI.WebControls.WebControl owner;
		bool isDesignMode;
		CssClassCollection classes;

		protected internal abstract void PrepareStyleDefaults();

		public MiscRenderBase(System.Web.UI.WebControls.WebControl owner, bool isDesignMode)
		{
			// Rendering needs the owner for its page, client id and styles, so a missing owner is
			// rejected at construction.
			if ( owner == null )
				throw new ArgumentException(SR.GetString("LE__Exception_0"), SR.GetString("LE__Exception_1"));

			this.owner = owner;
			this.isDesignMode = isDesignMode;

			// The default region classes are created here so that Classes already holds them
			// before any derived mappings or rendering.
			this.CreateDefaultCssRegionMappings();

		}

		public MiscRenderBase(System.Web.UI.WebControls.WebControl owner) : this( owner, false )
		{
		}

		protected bool IsDesignMode
		{
			get { return isDesignMode; }
		}

		protected internal string RegisterAllCssClasses()
		{
			//need to have a page object to register the css blocks
			if ( owner.Page == null )
				return "";

			//get all the css rules for the client side into one string
			return GetAllClassesAndRegisterGenerics();
		}

		protected internal virtual void RegisterGeneralJavaScript()
		{
			//custom impls will override
		}
	


		protected string GetAllClassesAndRegisterGenerics() 
		{
			StringBuilder buf = new StringBuilder();
			StringWriter writer = new StringWriter(buf);

			WriteCssClassesAndRegisterGenerics(writer);

			writer.Flush();
			return buf.ToString();
		}

		/// <summary>
		/// Return the client id in a format safe for adding to css class names.  
		/// </summary>
		/// <returns></returns>
		protected string GetWebSafeUniqueID() 
		{ 
			string ret;
			// Underscores are removed from the client id before it is used as a class-name prefix.
			string id = owner.ClientID.Replace("_", string.Empty);

			try 
			{
				// An empty id makes this index throw; the catch then returns the empty id
				// unchanged.
				char ch = id[0];

				// Class names may not start with a digit, so a leading digit gets an "a" prefix,
				// e.g. "1grid" becomes "a1grid".
				if (ch >= '0' && ch <= '9')
					ret = "a" + id;
				else
					ret = id;
			} 
			catch 
			{
				ret = id;
			}

			return ret;
		}

		protected virtual void WriteCssClassesAndRegisterGenerics(TextWriter writer) 
		{
			string uniquePrefix = GetWebSafeUniqueID();
			string noPrefix = string.Empty;
			
			StringBuilder nonGenericClassSB = new StringBuilder();
			TextWriter nonGenericClassWriter = new StringWriter(nonGenericClassSB);

			StringBuilder genericClassSb = new StringBuilder();
			TextWriter genericClassWriter = new StringWriter(genericClassSb);

			// Write out all the css classes
			foreach(CssStyleClass sc in Classes) 
			{
				if (sc == null)
					continue;

				// Non-generic classes are prefixed with the control's id so that each instance
				// keeps its own rules.
				if (!sc.IsGeneric || IsDesignMode) // always write non-generic classes or if we're in design mode
					sc.WriteClass(uniquePrefix, nonGenericClassWriter, owner);
				else
					sc.WriteClass(noPrefix, genericClassWriter, owner); // don't prefix with the unique client id because we'll have duplicates
			}

			nonGenericClassWriter.Flush();
			genericClassWriter.Flush();

			RegisterGenericClasses ( 
				string.Format( MiscRenderBase.StyleElementFormatString, genericClassSb.ToString() ) );

			string text = nonGenericClassWriter.ToString();
			// The per-control style element is written only when there is at least one
			// non-whitespace rule.
			if ( text != null && 
				text.Length > 0 && 
				text.Trim().Length > 0 )
			{
				writer.Write( MiscRenderBase.StyleElementFormatString, nonGenericClassWriter.ToString() );
			}

			
		}

		private void RegisterGenericClasses(string genericCss)
		{
			//registering css behaviors is not allowed in design time, also no need to register if there are no classes
			if (this.owner == null || (this.owner.Site != null && this.owner.Site.DesignMode) || this.owner.Page == null || genericCss == null || genericCss.Length == 0)
				return;

			//register the css as a block in the page
			this.owner.Page.RegisterClientScriptBlock(this.owner.GetType().Name + "css", genericCss);
		}

		/// <summary>
		/// Given a unique key put together a string to assign to the "class" attribute on a given region.
		/// </summary>
		/// <returns></returns>
		protected virtual string GetResolvedClassNameString(string regionKey) 
		{
			StringBuilder sb = new StringBuilder();

			// start with the default for this attribute; design mode writes it with the id prefix
			CssStyleClass csc = Classes["default_" + regionKey];
			if (csc != null)
				sb.Append( (this.IsDesignMode ? GetWebSafeUniqueID() : string.Empty) + csc.Name );

			// now add the custom class if it's been set
			csc =  Classes[regionKey];
			if (csc != null && !csc.IsEmpty) 
			{
				// These region keys get no id-prefixed class outside design mode; only their
				// default class and CssClass are added.
				if(this.IsDesignMode || 
						!regionKey.Equals("hdrxpnd")
					&& !regionKey.Equals("hdrclps")
					&& !regionKey.Equals("hdrhovr")
					&& !regionKey.Equals("pnl")
					)	
				{
					sb.Append( " " ).Append( GetWebSafeUniqueID() + csc.Name );
				}
			
				if(csc.Style != null)
					sb.Append( " ").Append( csc.Style.CssClass );
			}
			
			return sb.ToString().Trim();
		}

		protected virtual void CreateCssRegionMappings() 
		{
			CssStyleClass sc = new CssStyleClass( "ctl", false, owner.ControlStyle as Infragistics.WebUI.Shared.Style, null );

			Classes.Add( sc );
		}

		protected virtual void CreateDefaultCssRegionMappings() 
		{
			Infragistics.WebUI.Shared.Style defaultStyle = new Infragistics.WebUI.Shared.Style();

			// The default class has an empty name and is keyed "default_ctl", matching the
			// "default_" + regionKey lookup.
			CssStyleClass sc = 	new CssStyleClass( string.Empty, 
													"default_ctl", 
													true, 
													defaultStyle, 
													null );
			Classes.Add(sc);
		}



		internal CssClassCollection Classes
		{
			get
			{
				// The collection is created on first use, because the constructor adds to it
				// before any other field is set.
				if ( classes == null )
				{
					this.classes = new CssClassCollection();
				}

				return this.classes;
			}
		}
	 }
}
