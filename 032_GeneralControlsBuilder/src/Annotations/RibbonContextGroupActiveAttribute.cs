using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// This attribute tags a property of the ribbon-bearing class that determines is
    /// the ribbon should render/show the <see cref="RibbonContextGroupAttribute"/> items.
    /// 
    /// This property should be bool type
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RibbonContextGroupActiveAttribute : Attribute
    {
        private readonly string m_id;

        /// <summary>
        /// The id is stored as given. It is matched against the ID of RibbonContextGroupAttribute.
        /// </summary>
        public RibbonContextGroupActiveAttribute(string id)
        {
            m_id = id;
        }

        /// <summary>
        /// Read-only after construction.
        /// </summary>
        public string ID 
        {
            get
            {
                return m_id;
            }
        }
    }
}
