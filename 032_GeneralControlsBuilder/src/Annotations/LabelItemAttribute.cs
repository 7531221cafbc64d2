/*
 * Data-free marker attribute for a property; its empty regions hold no members, so only its
 * presence carries meaning.
 */
using System;
namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class LabelItemAttribute : Attribute
  {
    public LabelItemAttribute()
    {
    }
    #region Fields
    #endregion

    #region Methods
    #endregion

    #region Properties
    #endregion
  }
}
