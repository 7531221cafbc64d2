/*
 * Declares the ShortcutCompatibility enum and ShortcutAttribute, which wraps a WPF KeyGesture
 * built from the key, the modifiers and an optional display string. ContextMenuBuilder copies that
 * gesture to action and toggle items, which turn it into input bindings.
 */
using System;

namespace General.ControlsBuilder.Annotations
{
  public enum ShortcutCompatibility
  {
    Windows,
    Main,
    Tools
  }

  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
  public class ShortcutAttribute : Attribute
  {
    #region Fields
    private System.Windows.Input.KeyGesture m_keyGesture;
    #endregion

    #region Constructors
    /// <summary>
    /// WPF's KeyGesture constructor rejects some combinations, such as a plain letter key without
    /// modifiers, so an invalid shortcut fails when reflection instantiates the attribute.
    /// </summary>
    public ShortcutAttribute(System.Windows.Input.Key key,System.Windows.Input.ModifierKeys modifiers)
    {
      m_keyGesture = new System.Windows.Input.KeyGesture(key, modifiers);
    }

    public ShortcutAttribute(System.Windows.Input.Key key, System.Windows.Input.ModifierKeys modifiers,String display)
    {
      m_keyGesture = new System.Windows.Input.KeyGesture(key, modifiers, display);
    }

    #endregion

    #region Properties

    public System.Windows.Input.KeyGesture KeyGesture
    {
      get
      {
        return m_keyGesture;
      }
    }

    #endregion
  }
}
