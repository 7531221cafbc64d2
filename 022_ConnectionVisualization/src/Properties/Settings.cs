/*
 * Declares the viewer's per-user settings, which are read and written through the single shared
 * Default instance. Each property reads from or writes to the base class's string-keyed store and
 * casts the result to the property's type. Each default is written as a string and converted to
 * that type when no stored value exists.
 */
using System.Configuration;
using System.Windows;

namespace ConnectionVisualization.Properties
{
    /// <summary>
    /// User settings of the connection viewer: the last main window bounds and the help panel.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one instance so that every caller shares it through a thread-safe
        /// wrapper.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The default "100" is converted to the double 100.0. The key passed to the indexer must
        /// match the property name.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public double WindowTop
        {
            // The indexer returns object, and this cast unboxes it, so the stored value has to be
            // a double.
            get { return (double)this["WindowTop"]; }
            set { this["WindowTop"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public double WindowLeft
        {
            get { return (double)this["WindowLeft"]; }
            set { this["WindowLeft"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("800")]
        public double WindowWidth
        {
            get { return (double)this["WindowWidth"]; }
            set { this["WindowWidth"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("600")]
        public double WindowHeight
        {
            get { return (double)this["WindowHeight"]; }
            set { this["WindowHeight"] = value; }
        }

        /// <summary>
        /// The default "Normal" is converted to WindowState.Normal.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Normal")]
        public WindowState WindowState
        {
            get { return (WindowState)this["WindowState"]; }
            set { this["WindowState"] = value; }
        }

        /// <summary>
        /// The help panel is shown until the user hides it, because the default here is True.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool WindowHelpVisible
        {
            get { return (bool)this["WindowHelpVisible"]; }
            set { this["WindowHelpVisible"] = value; }
        }
    }
}
