// Replacement for the maker's shared library (not part of this source): objects with a key, and their
// ordered collection.
using System.Collections;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// An object that a KeyedObjectCollectionBase can find by its key.
	/// </summary>
	public class KeyedObjectBase
	{
		private string key;

		public string Key
		{
			get { return key; }
			set { key = value; }
		}
	}

	/// <summary>
	/// An ordered collection of keyed objects, found by position or by key.
	/// </summary>
	public abstract class KeyedObjectCollectionBase : IEnumerable
	{
		private ArrayList items = new ArrayList();

		public abstract bool IsReadOnly { get; }

		public int Count
		{
			get { return items.Count; }
		}

		protected object GetItem( int index )
		{
			return items[index];
		}

		/// <summary>
		/// Returns the first object with the key, or null when there is none.
		/// </summary>
		protected object GetItem( string key )
		{
			foreach ( KeyedObjectBase item in items )
			{
				if ( item.Key == key )
					return item;
			}
			return null;
		}

		public bool Exists( string key )
		{
			return GetItem( key ) != null;
		}

		protected void InternalAdd( KeyedObjectBase item )
		{
			items.Add( item );
		}

		public bool Contains( object item )
		{
			return items.Contains( item );
		}

		public int IndexOf( object item )
		{
			return items.IndexOf( item );
		}

		public void RemoveAt( int index )
		{
			items.RemoveAt( index );
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}
}
