/*
 * Two attributes accept a resource key in place of a property grid category or description, and
 * resolve it through SR.GetString only when the text is first read.
 */
using System;
using System.Resources;
using System.ComponentModel;		
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A attribute for localizing the CategoryAttribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		public LocalizedCategoryAttribute(string category) : base(category) 
		{
		}

		protected override string GetLocalizedString( string value ) 
		{
			return SR.GetString(value);
		}
	}

	/// <summary>
	/// A attribute for localizing the DescriptionAttribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute 
	{			
		private bool loaded = false;

		public LocalizedDescriptionAttribute(string description) : base(description) 
		{
		}

		public override string Description 
		{
			get 
			{
				// The first read swaps the stored key for its looked-up text. Later reads return
				// that cached text without another lookup.
				if (!loaded)
				{
					loaded = true;
					// An unknown key leaves an empty description, because SR returns string.Empty
					// when no resource matches.
					DescriptionValue = SR.GetString(base.Description);
				}
				return base.Description;
			}
		}
	}
}
