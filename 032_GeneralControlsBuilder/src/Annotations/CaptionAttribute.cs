/*
 * Marker attribute for a method or property that carries no data, so only its presence on a member
 * can matter.
 */
using System;

namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
  public class CaptionAttribute : Attribute
  {
    #region Fields
    #endregion

    #region Constructors

    public CaptionAttribute()
    {
    }

 
    #endregion
    #region Properties

    #endregion
  }
}
