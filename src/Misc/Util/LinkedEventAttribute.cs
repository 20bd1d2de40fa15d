using System;

namespace Infragistics.WebUI.Misc.Util
{
	/// <summary>
	/// Declares that this member triggers an event that must be hooked up server-side.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true )]
	internal sealed class LinkedEventAttribute : Attribute
	{
		/// <summary>
		/// Holds the name of the control method that ProcessXmlData invokes with the new value;
		/// that method must return a bool.
		/// </summary>
		internal string eventName;

		internal LinkedEventAttribute( string eventName )	
		{
			this.eventName	= eventName;
		}

		internal string EventName
		{
			get { return eventName; }
		}
	}
}
