using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a method to be shown in a Matrix Button
    /// 
    /// OBSOLETE. Use <see cref="ControlArrayMatrixButtonItemAttribute"/> instead and do
    ///           not use <see cref="ControlArray.MatrixButtonItemAttribute"/> in your code.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class MatrixButtonItemAttribute : Attribute
    {
        /// <summary>
        /// Same layout as ControlArrayMatrixButtonItemAttribute, but it targets methods rather than
        /// properties.
        /// </summary>
        public MatrixButtonItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        /// <summary>
        /// Both keys are resolved on resourceType before chaining.
        /// </summary>
        public MatrixButtonItemAttribute(string captionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
        {
        }

        public string Caption { get; set; }

        public string Hint { get; private set; }

        public string CommandName { get; set; }
    }
}
