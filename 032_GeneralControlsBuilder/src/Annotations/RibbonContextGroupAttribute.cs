using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// This attribute tags to classes that will be added to Ribbon Tab Control using ribbon contextual sets. To allow user to make
    /// a reaction and initialize data after the whole structure has been initialized, use <see cref="ISetupWorkStationContext"/> interface
    /// and it's <see cref="ISetupWorkStationContext.Initialize(object)"/> method.
    /// 
    /// You can have many ribbon tab elements on the same page group but to allow User action initializer to fully do its work, put the <see cref="RibbonContextGroupAttribute"/>s before any 
    /// <see cref="RibbonTabAttribute"/>s.
    /// 
    /// The user action initializer is called through <see cref="IRibbonBackstageBuilder.InitializeUserControl(object, System.Windows.UIElement)"/> method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RibbonContextGroupAttribute : Attribute
    {
        /// <summary>
        /// ID and header are readonly. The resource type is kept only by the resource-key
        /// constructor.
        /// </summary>
        private readonly string m_ID;
        private readonly string m_header;
        private Type m_resourceType;

        /// <summary>
        /// Stores the header text as given. The resource type stays null.
        /// </summary>
        public RibbonContextGroupAttribute(string ID, string header)
        {
            m_ID = ID;
            m_header = header;
        }
        /// <summary>
        /// Constructor that specifies resource type
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="headerID"></param>
        /// <param name="resourceType"></param>
        public RibbonContextGroupAttribute(string ID, string headerID, Type resourceType)
        {
            // The resource type must be set before the lookup on the next lines uses it. A null
            // type throws when the header is resolved.
            m_resourceType = resourceType;
            m_ID = ID;
            m_header = m_resourceType.ResourceString(headerID);
        }

        /// <summary>
        /// The contextual ribbon group ID
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
        }

        /// <summary>
        /// The contextual group header
        /// </summary>
        public string Header
        {
            get
            {
                return m_header;
            }
        }        
    }
}
