using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a property to be shown in the general User Control as a combo box.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ComboBoxItemAttribute : Attribute
    {
        /// <summary>
        /// The parameter named Caption shadows the property, which is why the assignment needs
        /// "this.".
        /// </summary>
        public ComboBoxItemAttribute(string Caption, string hint)
        {
            this.Caption = Caption;
            Hint = hint;
        }

        /// <summary>
        /// Both keys are resolved on resourceType before chaining.
        /// </summary>
        public ComboBoxItemAttribute(string CaptionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(CaptionID), resourceType.ResourceString(hintID))
        {
        }

        public string Caption { get; private set; }
        public string Hint { get; private set; }
        public string CommandName { get; set; }
        public double Width { get; set; }
        public bool InvalidateItems { get; set; }
    }
}
