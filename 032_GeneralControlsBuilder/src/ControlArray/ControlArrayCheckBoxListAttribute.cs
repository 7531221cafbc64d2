/*
 * Attribute that marks a property for a check box list. It carries a caption and a hint, given
 * directly or looked up as resource strings, plus an optional CommandName.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.ControlArray
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ControlArrayCheckBoxListAttribute : Attribute
    {
        public ControlArrayCheckBoxListAttribute(string Caption, string hint)
        {
            this.Caption = Caption;
            Hint = hint;
        }

        /// <summary>
        /// Both resource strings are looked up through the ResourceString extension before the call
        /// is handed to the plain constructor.
        /// </summary>
        public ControlArrayCheckBoxListAttribute(string CaptionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(CaptionID), resourceType.ResourceString(hintID))
        { }

        public string Caption { get; private set; }

        public string Hint { get; private set; }


        public string CommandName { get; set; }
    }
}
