using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a property to be shown in the general User Control as a PushButton.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ToggleButtonItemAttribute : Attribute
    {
        /// <summary>
        /// Caption and hint are stored as given. Width defaults to 0.0.
        /// </summary>
        public ToggleButtonItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        /// <summary>
        /// Both keys are resolved on resourceType before chaining.
        /// </summary>
        public ToggleButtonItemAttribute(string captionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
        {
        }

        public string Caption { get; set; }
        public string Hint { get; private set; }
        public string CommandName { get; set; }
        public double Width { get; set; }
    }
}
