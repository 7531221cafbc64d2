/*
 * Marks a method or property with a ribbon icon, at most once per member; the icon is named by a
 * resource dictionary ID and an icon name, both fixed at construction.
 */
using System;

namespace General.ControlsBuilder.RibbonToolbar.Attributes
{
    [AttributeUsage(validOn: AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class RibbonIconAttribute : Attribute
    {
        private readonly string m_resourceDictionaryID;
        private readonly string m_iconName;

        public RibbonIconAttribute (string resourceDictionaryID, string iconName)
        {
            m_resourceDictionaryID = resourceDictionaryID;
            m_iconName = iconName;
        }

        public string IconName
        {
            get
            {
                return m_iconName;
            }
        }

        public string ResourceDictionaryID
        {
            get
            {
                return m_resourceDictionaryID;
            }
        }

        /// <summary>
        /// Can be set as a named argument where the attribute is applied; stays at the enum's
        /// default when omitted.
        /// </summary>
        public IconSize IconSize { get; set; }
    }
}
