/*
 * Attribute that attaches one text string to a method or property; the string is fixed at
 * construction and only read back through Text.
 */
using System;

namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
  public class AccessTextAttribute : Attribute
  {
    #region Fields

    private readonly String m_text;

    #endregion

    #region Constructors

    public AccessTextAttribute(String text)
    {
      m_text = text;
    }

    #endregion
    #region Properties

    public string Text
    {
      get
      {
        return m_text;
      }
    }

    #endregion
  }
}
