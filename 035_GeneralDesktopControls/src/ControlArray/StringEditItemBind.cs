/*
 * Binds an editable string property to the control array. The item reports the String editor type,
 * and after the base constructor has stored the linkers, it builds a string validation and a
 * string conversor that need no extra input.
 */
using System;
using System.Windows;
using General.ControlsBuilder;
using General.ControlsBuilder.ControlArray;
using Bentley.Structural.Units;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Item for string edition
    /// </summary>
    internal class StringEditItemBind : EditItemBind<string>
    {
        protected override void CreateValidation()
        {
            m_validation = new StringValidation();
        }

        protected override void CreateConversor()
        {
            m_conversor = new StringConversor();
        }

        protected override EditorDataType EditDataType()
        {
            return EditorDataType.String;
        }

        public StringEditItemBind(IPropertyLinker<string> value, IPropertyLinker<bool> isEnabled,
            IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isReadOnly,
            IPropertyLinker<bool> isUndefined)
        : base(value, isEnabled, isVisible, isReadOnly, isUndefined)
        {
            // Both are built here so that the item already has its validation and conversor when
            // construction finishes.
            CreateValidation();
            CreateConversor();
        }

    }
}
