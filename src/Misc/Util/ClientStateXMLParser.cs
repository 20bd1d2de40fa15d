using System;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Xml;
using System.Web;

namespace Infragistics.WebUI.Misc.Util
{
	/// <summary>
	/// Handles (de)serialization of objects to a xml node.
	/// </summary>
	public class ClientStateXmlParser
	{
		/// <summary>
		/// Processes the xml data.
		/// </summary>
		/// <param name="control">Control on which node data will be processed.</param>
		/// <param name="node">Xml node which will be processed.</param>
		/// <param name="currentObj">The current object on which to set property values.</param>
		public static void ProcessXmlData( WebControl control, XmlNode node, object currentObj)
		{
			ProcessXmlData( control, node, currentObj, false );
		}

		/// <summary>
		/// Processes the xml data.
		/// </summary>
		/// <param name="control">Control on which node data will be processed.</param>
		/// <param name="node">Xml node which will be processed.</param>
		/// <param name="currentObj">The current object on which to set property values.</param>
		/// <param name="ignoreCase"> For searching in PropertyDescriptorCollection for the proper element case should be ignored or not.</param>
		public static void ProcessXmlData(WebControl control, XmlNode node, object currentObj, bool ignoreCase)
		{
			// Nothing is changed when either the node or the target object is missing, so callers
			// can pass optional child values straight through.
			if(node == null || currentObj == null)
				return;

			object value = null;
			
			// Arrays are filled element by element from child nodes rather than from attributes,
			// because array items have no property descriptors to look up.
			if(currentObj is Array)
			{
				Array arr = (Array)currentObj;

				foreach(XmlNode childnode in node.ChildNodes)
				{
					// A child lacking either an Index or a Value attribute is skipped instead of
					// failing the whole array.
					if ( childnode == null || childnode.Attributes == null || childnode.Attributes["Index"] == null || childnode.Attributes["Value"] == null )
						continue;

					// for creating array we must pass the index in the attribute list
					int index = Convert.ToInt32( childnode.Attributes["Index"].Value );
					value = HttpUtility.UrlDecode(childnode.Attributes["Value"].Value);			

					// if its not IConvertible, we must convert from string using the
					// converter of the element type
					//
					TypeConverter tc = TypeDescriptor.GetConverter(arr.GetType().GetElementType());
						
					// When the element type's converter cannot read strings, the decoded string
					// itself is stored, so the element type must accept a string in that case.
					if(tc != null && tc.CanConvertFrom( typeof(string) ) )
						value = tc.ConvertFromString( (string)value );
						
					// The index comes straight from the XML and is not range checked here;
					// SetValue rejects indexes outside the array.
					arr.SetValue( value, index );
				}

				return;
			}

			PropertyDescriptor desc;

			foreach(XmlAttribute attribute in node.Attributes)
			{
				// Attributes that do not name a property of the current object are ignored, so
				// extra client data is harmless.
				desc = TypeDescriptor.GetProperties(currentObj).Find(attribute.Name, ignoreCase);
				
				// no need to go further if the attribute is not a member of the collection class...
				if(desc == null)
					continue;

				value = HttpUtility.UrlDecode(attribute.Value);

				// if its not IConvertible, we must convert from string using the
				// type of the ComponentType
				//
				if(desc.Converter.CanConvertFrom( typeof(string) ) || desc.PropertyType == typeof(object) )
				{
					// Properties typed as object receive the decoded string unchanged, since there
					// is no specific type to convert to.
					if( desc.PropertyType != typeof(object) )
						value = desc.Converter.ConvertFromString( (string)value );

					Attribute eventAttr = desc.Attributes[ typeof(LinkedEventAttribute)];

					bool handled = false;

					if ( eventAttr != null )
					{
						// A property marked with LinkedEventAttribute is routed through the
						// control's named method first; that method returns true when it has
						// applied the value itself.
						System.Reflection.MethodInfo methodInfo = control.GetType().GetMethod( ((LinkedEventAttribute)eventAttr).EventName );

						handled = (bool)methodInfo.Invoke( control, new object[] { value } );
					}

					// Only when the linked method did not handle the value is the property set
					// directly.
					if ( ! handled )
						desc.SetValue(currentObj, value);
				}
			}

			foreach(XmlNode childnode in node.ChildNodes)
			{
				PropertyDescriptor childDesc = TypeDescriptor.GetProperties(currentObj).Find(childnode.Name, ignoreCase);
				
				// no need to go further if we don't find such node...
				if ( childDesc != null )
				{
					// Child elements name sub-objects; their current value is fetched and filled
					// in place, so the property must already hold an instance.
					ProcessXmlData(control, childnode, childDesc.GetValue(currentObj), ignoreCase );
				}
			}
		}
	}
}
