using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Specifies a column in an extended list box that is used as a supplemental 
    /// view for a PropertyTree's property. 
    /// 
    /// E.g.:
    /// 
    /// <code>
    ///     private string[] m_propertyList;
    ///     [PropertyTreeItemList(...)]
    ///     [ListView(
    ///             ColumnAttribute(title1, width1),
    ///             ColumnAttribute(title2, width2),
    ///             ColumnAttribute(title3),
    ///             ColumnAttribute(title4))]
    ///     public IEnumerable PropertyList
    ///     { }
    /// </code>
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ColumnAttribute : Attribute
    {
        private readonly string m_title;
        /// <summary>
        /// Auto width is on until Width is set.
        /// </summary>
        private bool m_autoWidth = true;
        private object m_defaultValue;
        private bool m_readonly;
        private ColumnCellJustification mJustifiaction;
        private double m_width;
        private string m_help;

        /// <summary>
        /// The title argument is a resource key that is resolved on ResourceContainer.
        /// </summary>
        public ColumnAttribute(string TitleResourceID, Type ResourceContainer)
            : this(ResourceContainer.ResourceString(TitleResourceID))
        {
            
        }

        /// <summary>
        /// Instantiates new instance of the column file
        /// </summary>
        /// <param name="Title">Title of the column</param>
        public ColumnAttribute(string Title)
        {
            m_title = Title;
        }

        /// <summary>
        /// The title defaults to the empty string, not null.
        /// </summary>
        public ColumnAttribute()
            : this(string.Empty)
        {
        }
        public string Title
        {
            get
            {
                return m_title;
            }
        }

        /// <summary>
        /// Whenever the column is marked with AutoWidth, the consumer will try
        /// to adjust it to the size of the widest string of the control items.
        /// This attribute is useful when the Width parameter is omitted from system
        /// defaults (i.e. <see cref="Width"/> is NaN)
        /// </summary>
        public bool AutoWidth
        {
            get
            {
                return m_autoWidth;
            }
        }

        /// <summary>
        /// Gets the width of the column - by default it is auto width. To enable the column to show a certain width, put the value
        /// in this property (or use another property to achieve this)
        /// </summary>
        public double Width
        {
            get
            {
                return m_width;
            }
            // Setting any width, even 0 or NaN, turns AutoWidth off for good.
            set
            {
                m_width = value;
                m_autoWidth = false;
            }
        }

        public string Help
        {
            get
            {
                return m_help;
            }
            set
            {
                m_help = value;
            }
        }

        public bool Readonly
        {
            get
            {
                return m_readonly;
            }
            set
            {
                m_readonly = value;
            }
        }


        public ColumnCellJustification CellJustification
        {
            get
            {
                return mJustifiaction;
            }
            set
            {
                mJustifiaction = value;
            }
        }

        /// <summary>
        /// Untyped, so the consumer has to match it to the column's data.
        /// </summary>
        public object DefaultValue
        {
            get
            {
                return m_defaultValue;
            }
            set
            {
                m_defaultValue = value;
            }
        }
    }
}
