/*
 * Declares three attributes the matrix toolbar builder looks for through reflection. They are a
 * class-level heading with a resource ID, a back icon name and an icon size; a marker for the bool
 * property that controls an item's visibility; and a marker for the method that becomes the
 * toolbar's click handler. Each may appear at most once on its target.
 */
using System;

namespace General.ControlsBuilder.MatrixToolbar
{
    [AttributeUsage(AttributeTargets.Class,AllowMultiple = false)]
    public class MatrixToolbarHeadingAttribute : Attribute
    {
        private readonly string m_ID;
        private readonly string m_backIconName;
        private readonly IconSize m_iconSize;

        public MatrixToolbarHeadingAttribute(string ID, string backIconName, IconSize iconSize)
        {
            m_ID = ID;
            m_backIconName = backIconName;
            m_iconSize = iconSize;
        }

        /// <summary>
        /// Defaults the icon size to IconSize.Large.
        /// </summary>
        public MatrixToolbarHeadingAttribute(string ID, string backIconName): this(ID, backIconName, IconSize.Large)
        {
        }

        public string BackIconName
        {
            get { return m_backIconName; }
        }

        public string ID
        {
            get { return m_ID; }
        }

        public IconSize IconSize
        {
            get { return m_iconSize; }
        }
    }



    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class MatrixToolbarIsVisibleAttribute : Attribute
    {
        public MatrixToolbarIsVisibleAttribute() : base()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method,AllowMultiple = false)]
    public class MatrixToolbarOnClickMethodAttribute : Attribute
    {
        public MatrixToolbarOnClickMethodAttribute() : base()
        {
        }
    }
}
