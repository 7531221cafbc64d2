/*
 * Attribute that can be placed several times on a class or interface, each time giving a heading
 * over a range of columns from a start index to an end index. The title is given either as text or
 * through ResourceString on a resource type.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = true)]
    public class ColumnGroupHeadingAttribute : Attribute
    {
        private readonly string mTitle;
        private readonly int mStartColumnIndex;
        private readonly int mEndColumnIndex;

        public ColumnGroupHeadingAttribute(string Title, int StartColumnIndex, int EndColumnIndex)
        {
            mTitle = Title;
            mStartColumnIndex = StartColumnIndex;
            mEndColumnIndex = EndColumnIndex;
        }

        /// <summary>
        /// Gets the title by calling ResourceString on the container type before chaining to the
        /// text constructor, so both constructors end up storing the same three fields.
        /// </summary>
        public ColumnGroupHeadingAttribute(string TitleResourceID, Type ResourceContainer, int StartColumnIndex, int EndColumnIndex)
            : this(ResourceContainer.ResourceString(TitleResourceID), StartColumnIndex, EndColumnIndex)
        {

        }

        public string Title => mTitle;

        public int StartColumnIndex => mStartColumnIndex;

        public int EndColumnIndex => mEndColumnIndex;
    }
}
