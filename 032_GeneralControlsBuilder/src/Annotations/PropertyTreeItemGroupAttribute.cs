using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Provides information whether on what group a PropertyTree item is defined.
    /// This attribute should annotate the ToString method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyTreeItemGroupAttribute : Attribute
    {
        /// <summary>
        /// Caption and hint are stored as given. The attribute is meant for ToString.
        /// </summary>
        public PropertyTreeItemGroupAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        /// <summary>
        /// Both keys are resolved on resourceType before chaining.
        /// </summary>
        public PropertyTreeItemGroupAttribute(string captionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
        {
        }

        public string Caption { get; private set; }

        public string Hint { get; private set; }
    }
}
