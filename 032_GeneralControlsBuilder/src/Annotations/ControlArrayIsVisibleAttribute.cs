/*
 * Data-free marker attribute for a property; only its presence carries meaning.
 */
using System;
namespace General.ControlsBuilder.Annotations
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple=false)]
	public class ControlArrayIsVisibleAttribute:Attribute
  {
		public ControlArrayIsVisibleAttribute() 
		{
		}
	}
}
