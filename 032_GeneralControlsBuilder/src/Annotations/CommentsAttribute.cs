/*
 * Marker attribute with no data, allowed at most once per property.
 */
using System;
namespace General.ControlsBuilder.Annotations
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple=false)]
	public class CommentsAttribute:Attribute
  {
    public CommentsAttribute() 
		{
		}
	}
}
