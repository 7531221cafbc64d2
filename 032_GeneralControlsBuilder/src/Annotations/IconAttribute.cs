/*
 * Names an icon by resource dictionary ID and icon name; ContextMenuBuilder turns these two
 * strings into an IconDescriptor, and IconSize is an optional named argument.
 */
using System;

namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
  public class IconAttribute : Attribute
  {
    #region Fields
    private readonly String m_resourceDictionaryID;
    private readonly String m_iconName;
    #endregion

    #region Constructors

    /// <summary>
    /// Neither string is checked here, so null or empty values reach the IconDescriptor unchanged.
    /// </summary>
    public IconAttribute(String resourceDictionaryID,String iconName)
    {
      m_resourceDictionaryID = resourceDictionaryID;
      m_iconName = iconName;
    }

 
    #endregion
    #region Properties

    public String IconName
    {
      get
      {
        return m_iconName;
      }
    }

    public String ResourceDictionaryID
    {
      get
      {
        return m_resourceDictionaryID;
      }
    }

    /// <summary>
    /// Defaults to Large, the first enum value, when it is not set.
    /// </summary>
    public IconSize IconSize { get; set; }

    #endregion
  }
}
