using System;
using System.Reflection;
using System.Globalization;
using System.Resources;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A type safe and localizable mechanism for accessing string resources.
	/// </summary>
	internal sealed class SR
	{
		// loader instance
		private static SR loader = null;
		// resource manager instances
		private ResourceManager[] resources = null;

		private SR ()
		{
			string name = AssemblyRef.BaseResourceName;

			// Several resource base names can be given, separated by semicolons; empty entries are
			// skipped.
			string[] nameTokens = name.Split( ';' );

			int arrSize = 0;

			foreach ( string token in nameTokens )
			{
				if ( token != null && token.Length > 0 )
					arrSize ++;
			}

			// The array is sized by the non-empty entries so that it holds no null slots.
			resources = new ResourceManager[arrSize];

			Assembly assembly = this.GetType ().Assembly;

			int pos = 0;

			foreach ( string token in nameTokens )
			{
				if ( token != null && token.Length > 0 )
					resources [ pos ++ ] = new ResourceManager ( token, assembly );
			}
		}


		private static SR GetLoader ()
		{
			if ( loader == null ) 
			{
				// Double-checked creation ensures that only one loader is built when several
				// threads ask at once.
				lock ( typeof ( SR ) ) 
				{
					if ( loader == null ) 
					{
						loader = new SR ();
					}
				}
			}
			return loader;
		}


		/// <summary>
		/// Gets the string for the specified name. 
		/// </summary>
		/// <returns>A string containing the localized resource</returns>
		/// <param name="name">The name of the string to return</param>
		public static string GetString( string name ) 
		{
			// Always pass null to get the current culture
			return GetString(null, name);
		}


		/// <summary>
		/// Gets the formatted string for the specified name. 
		/// </summary>
		/// <returns>A string containing the localized resource</returns>
		/// <param name="name">The name of the string to return</param>
		/// <param name="args">The arguments to use when formatting the string</param>
		public static string GetString( string name, params object[] args) 
		{
			// Always pass null to get the current culture
			return GetString(null, name, args );
		}


		/// <summary>
		/// Gets the string for the specified name. 
		/// </summary>
		/// <returns>A string containing the localized resource</returns>
		/// <param name="culture">The culture to use when retrieving the resource</param>
		/// <param name="name">The name of the string to return</param>
		public static string GetString( CultureInfo culture, string name) 
		{
			return GetString(culture, name, null );
		}


		/// <summary>
		/// Gets the formatted string for the specified name. 
		/// </summary>
		/// <returns>A string containing the localized resource</returns>
		/// <param name="culture">The culture to use when retrieving the resource</param>
		/// <param name="name">The name of the string to return</param>
		/// <param name="args">The arguments to use when formatting the string</param>
		public static string GetString( CultureInfo culture, string name, params object[] args ) 
		{
			SR tempLoader = GetLoader();
			// An empty string is returned rather than null, so callers can always use the result.
			if (tempLoader == null) 
				return string.Empty;

			// Make the call into the resource system
			string resourceValue = tempLoader.GetString( name, culture );

			// If it can't find a valid string then return empty string
			if ( resourceValue == null ) 
				resourceValue = string.Empty;

			// If arguments passed in then format the message
			if ( args != null && args.Length > 0 && resourceValue.Length > 2 ) 
			{
				// A format string that does not match the arguments falls back to the unformatted
				// text instead of throwing.
				try
				{
					// Format with the message with the passed in args
					resourceValue = String.Format(null, resourceValue, args);	            
				}
				catch 
				{
					// Ignore formatting errors and return the unformatted string
				}
			}

			// Else return unformatted
			return resourceValue;
		}


		/// <summary>
		/// This method take the name and the culture and return aresource string
		/// </summary>
		/// <param name="name"></param>
		/// <param name="culture"></param>
		/// <returns></returns>
		private string GetString ( string name, CultureInfo culture )
		{
			// Resource sets are searched in the listed order and the first match wins.
			foreach ( ResourceManager rm in resources )
			{
				string str = rm.GetString ( name, culture );
				if ( str != null ) 
					return str;
			}

			// Null means that no set has the name; the public overloads turn it into an empty
			// string.
			return null;
		}
	}
}
