/*
 * Binds an editable Quantity property to the control array. The constructor stores an example
 * quantity, then builds a quantity validation and a quantity conversor from it, and the item
 * reports the Quantity editor type.
 */
using General.ControlsBuilder;
using General.ControlsBuilder.ControlArray;
using Bentley.Structural.Units;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Edition Item for Quanitties
    /// </summary>
    internal class QuantityEditItemBind : EditItemBind<Quantity>
    {
        private Quantity m_exampleValue;
        protected override void CreateValidation()
        {
            m_validation = new QuantityValidation(m_exampleValue);
        }

        protected override void CreateConversor()
        {
            m_conversor = new QuantityConversor(m_exampleValue, true);
        }

        protected override EditorDataType EditDataType()
        {
            return EditorDataType.Quantity;
        }

        public QuantityEditItemBind(IPropertyLinker<Quantity> value, IPropertyLinker<bool> isEnabled,
    IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isReadOnly,
    IPropertyLinker<bool> isUndefined, Quantity exampleValue)
: base(value, isEnabled, isVisible, isReadOnly, isUndefined)
        {
            // This must be assigned before the two Create calls below, because both read it.
            // Otherwise they would get an unset example value.
            m_exampleValue = exampleValue;

            CreateValidation();
            CreateConversor();
        }
    }
}
