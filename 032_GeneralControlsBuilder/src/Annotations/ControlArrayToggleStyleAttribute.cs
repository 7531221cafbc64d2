/*
 * Property-level marker that fixes a ToggleStyle value at construction and exposes it read-only
 * afterwards.
 */
using System;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArrayToggleStyleAttribute : Attribute
    {
        /// <summary>
        /// The global:: prefix makes the type name resolve from the root namespace rather than
        /// relative to the enclosing namespace.
        /// </summary>
        private readonly global::General.ControlsBuilder.ControlArray.ToggleStyle m_toggleStyle;

        public ControlArrayToggleStyleAttribute(General.ControlsBuilder.ControlArray.ToggleStyle toggleStyle)
        {
            m_toggleStyle = toggleStyle;
        }

        public global::General.ControlsBuilder.ControlArray.ToggleStyle ToggleStyle
        {
            get
            {
                return m_toggleStyle;
            }
        }
    }
}
