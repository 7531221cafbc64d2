/*
 * Settings for one column, attached to a property: a title, a width and a cell justification. The
 * column is auto-width until Width is assigned.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ColumnIdAttribute : Attribute
    {
        private readonly string mTitle;
        private double mWidth;
        /// <summary>
        /// Starts true, so a column sizes itself unless a width is set. CellJustification likewise
        /// starts at Default, the enum's zero member.
        /// </summary>
        private bool mAutoWidth = true;
        private ColumnCellJustification mJustifiaction;

        public ColumnIdAttribute(string TitleResourceID, Type ResourceContainer)
            : this(ResourceContainer.ResourceString(TitleResourceID))
        {
        }

        public ColumnIdAttribute(string Title)
        {
            mTitle = Title;
        }

        public ColumnIdAttribute()
            : this(string.Empty)
        {
        }

        public string Title => mTitle;

        public bool AutoWidth => mAutoWidth;

        public double Width
        {
            get { return mWidth; }
            set
            {
                // Any assignment, even 0, turns AutoWidth off, and nothing turns it back on.
                mWidth = value;
                mAutoWidth = false;
            }
        }

        public ColumnCellJustification CellJustification
        {
            get { return mJustifiaction; }
            set { mJustifiaction = value; }
        }
    }
}
