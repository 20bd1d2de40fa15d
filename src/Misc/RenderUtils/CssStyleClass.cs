using System;
using System.IO;
using System.ComponentModel;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.Misc.RenderUtils
{
	/// <summary>
	/// This class represents a css class in our system.  You can use this class to serialize out a css class
	/// definition for a specific style.  You can pass a list of property names in the shape of a string array
	/// to the constructor and it will render a css class with only that subset of the style's properties.
	/// </summary>
	internal class CssStyleClass : KeyedObjectBase
	{
		/// <summary>
		/// With this constructor the class name also serves as the key.
		/// </summary>
		public CssStyleClass(string name, bool isGeneric, Style style, string[] attributes) : this(name, name, isGeneric, style, attributes) {}

		string name = string.Empty;
		bool isGeneric = true;
		
		public CssStyleClass(string name, string key, bool isGeneric, Style style, string[] attributes) 
		{
			Key = key;
			this.name = name;
			this.style = style;
			this.attributes = attributes;
			IsGeneric = isGeneric;
		}


		public string Name 
		{
			get { return name; }
			set { name = value; }
		}

		public bool IsGeneric 
		{
			get { return isGeneric; }
			set { isGeneric = value; }
		}

		/// <summary>
		/// Per whidbey bugs, we need to return a new Style object if any ReadOnly properties have changed. So this
		/// method will return a copy of whatever is there already for those properties.
		/// </summary>
		/// <returns></returns>
		public Style GetFilteredStyle()
		{
			// Limits the copy to the listed attribute names when a list is given, otherwise all
			// style properties are copied.
			PropertyDescriptorCollection props = (this.props != null) ? this.props : GetPropertyDescriptorCollection();
            
			// With no descriptors, the original style is returned instead of a copy.
			if (props == null)
				return style;

			object sourceObject;

			Style targetStyle = new Style();

			foreach(PropertyDescriptor prop in props)
			{
				// Read-only properties cannot be set, so their sub-objects are filled through a
				// Copy or CopyFrom method on the value when one exists.
				if (prop.IsReadOnly)
				{
					sourceObject = prop.GetValue(this.Style);
					if (sourceObject != null)
					{
						System.Reflection.MethodInfo copyMethod = sourceObject.GetType().GetMethod("Copy");
						if (copyMethod == null)
							copyMethod = sourceObject.GetType().GetMethod("CopyFrom");
						
						if (copyMethod != null)
							copyMethod.Invoke(prop.GetValue(targetStyle),new object[]{sourceObject});
					}

				}
				else
					prop.SetValue(targetStyle, prop.GetValue(this.Style));
			}

			return targetStyle;
		}

		private PropertyDescriptorCollection GetPropertyDescriptorCollection()
		{
			PropertyDescriptorCollection retProps = TypeDescriptor.GetProperties( style );

			if ( attributes != null && attributes.Length > 0 )
			{
				// Only the named properties are kept; a name that the style does not have leaves a
				// null entry in the collection.
				PropertyDescriptor[] newDescriptors = new PropertyDescriptor[attributes.Length];

				for ( int i = 0; i < attributes.Length; i++ )
					newDescriptors[i] = retProps.Find( attributes[i], false );

				retProps = new PropertyDescriptorCollection( newDescriptors );
			}

			return retProps;
		}

		public string[] AttributeList 
		{
			get { return attributes; }
			set 
			{
				attributes = value;
				// Clearing the cached descriptors makes the next filter use the new attribute
				// list.
				props = null;
			}
		}

		public Style Style
		{
			get {	return style;	}
			set {	style = value;	}
		}

		private static string GetAttributesString(Style filteredStyle, System.Web.UI.WebControls.WebControl control) 
		{
			if (filteredStyle == null || filteredStyle.IsEmpty())
				return string.Empty; 
			
			return utilityRender.GetClassAttributesString(filteredStyle, " ", control);
		}

		private string GetAttributesString(System.Web.UI.WebControls.WebControl control) 
		{
			if (this.Style == null || this.Style.IsEmpty())
				return string.Empty;
			else
				return GetAttributesString(this.GetFilteredStyle(), control); 
		}

		public bool IsEmpty 
		{
			// the second part of the condition says that if an attribute list was specified
			// we needed to filter out stuff.  if the filtering showed nothing to display, then
			// we really are empty.
			get 
			{
				// A class counts as empty when it has no style, an empty style, or when filtering
				// by its attribute list leaves nothing.
				return 
					Style == null ||
                    Style.IsEmpty() ||
					(AttributeList != null && GetFilteredStyle().IsEmpty()); 
			}
		}
        
		public void WriteClass(string uniquePrefix, TextWriter writer, System.Web.UI.WebControls.WebControl control) 
		{
			string attrStr = GetAttributesString(control);

			if ( attrStr != null &&
					attrStr.Length > 0 &&
					attrStr.Trim().Length > 0 )
			{
				
				// Writes a rule in the form ".prefixName {declarations} ", e.g. prefix "a1grid"
				// and name "ctl" give ".a1gridctl {…} ".
				writer.Write( StyleFormatString, uniquePrefix + Name, attrStr );
			}
		}

		private static CssClassRender utilityRender = new CssClassRender();

		private const string StyleFormatString = ".{0} {{{1}}} ";
		private Style style;
		private Style originalStyle;
		private PropertyDescriptorCollection props;
		private string[] attributes;
	}
}
