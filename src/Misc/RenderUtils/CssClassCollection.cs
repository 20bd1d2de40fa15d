using System;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.Misc.RenderUtils 
{
	/// <summary>
	/// This collection is used to hold css classes.
	/// </summary>
	internal class CssClassCollection : KeyedObjectCollectionBase 
	{
		public override bool IsReadOnly 
		{
			get { return false; }
		}
		/// <summary>
		/// An int is treated as a position and a null is returned when it is out of range; any
		/// other value is turned into a string and looked up as a key.
		/// </summary>
		public CssStyleClass this[ Object keyOrIndex ]
		{
			get
			{
				int index;

				// try to cast as an int
				if ( keyOrIndex is int )
				{
					index = (int)keyOrIndex;

					if ( index >= 0 && index <= Count - 1)
						return GetItem( index ) as CssStyleClass;
					else
						return null;
				}
				else // assume an ID was passed in
				{
					// A null key throws here, because ToString is called on it.
					string key = keyOrIndex.ToString();

					// first try to find the object based on the ID
					if ( Exists( key ) )
						return GetItem( key ) as CssStyleClass;
					else
						return null;
				}
			}
		}
		
		public CssStyleClass Add( CssStyleClass newClass ) 
		{
			InternalAdd(newClass);
			return newClass;
		}
		
		public CssStyleClass Remove(CssStyleClass classToRemove ) 
		{
			if ( this.Contains( classToRemove ) )
			{
				this.RemoveAt( IndexOf( classToRemove ) );
				return classToRemove;
			}
			else
				 return null;
		}

		/// <summary>
		/// Looks the class up by key and removes it; a key that is not present returns null and
		/// leaves the collection unchanged.
		/// </summary>
		public CssStyleClass RemoveAt( string key )
		{
			if ( this.Exists( key ) )
			{
				CssStyleClass existing = this[key];
				return this.Remove( existing );
			}
			else
				return null;
		}
	}
}
