/*
 * Base for worksheet columns edited in a TextBox. SetBinding takes the binding the base builds and
 * adds the subclass's converter and, when given, its validation rule. Each editing box receives
 * that binding through BindingHelper. Commit pushes the box text to the row, and cancel re-reads
 * it from the row. Committing a new row first rebinds the box to the new item. CellErrorTooltip
 * swaps a box's tooltip for its first validation error and later puts the old tooltip back.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace General.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// Column edited in a text box. The subclass gives the converter between value and text and
    /// the validation rule that the binding applies.
    /// </summary>
    internal abstract class TextBoxColumn : DataColumn
    {
        /// <summary>
        /// Shows the validation error of an editing box as its tooltip.
        /// </summary>
        protected readonly CellErrorTooltip mTooltip = new CellErrorTooltip();

        protected TextBoxColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly)
            : base(Name, Title, Width, help, CellTextAligment, Readonly)
        {
        }

        /// <summary>
        /// Returning null leaves the text and the source value unconverted.
        /// </summary>
        protected virtual IValueConverter GetValueConverter() { return null; }

        protected virtual ValidationRule GetValidationRule(bool IsNullable) { return null; }

        protected override void SetBinding(string SourcePropertyName, bool IsNullable)
        {
            base.SetBinding(SourcePropertyName, IsNullable);
            // Runs after base.SetBinding has built mBinding, and replaces whatever converter
            // mBinding had, null included.
            mBinding.Converter = GetValueConverter();
            // The rule is chosen per nullability; when there is no rule, the binding validates
            // nothing extra.
            ValidationRule rule = GetValidationRule(IsNullable);
            if (rule != null)
            {
                mBinding.ValidationRules.Add(rule);
            }
        }

        protected override DataColumnValueType GetDataType() { return DataColumnValueType.Text; }

        protected override DataColumnEditorType GetEditorType() { return DataColumnEditorType.TextBox; }

        protected override FrameworkElement CreateEditingElement(object Item)
        {
            TextBox element = new TextBox();
            element.Style = ElementStyle;
            BindingHelper.ApplyBinding(mBinding, element, TextBox.TextProperty);
            return element;
        }

        protected override string GetCurrentEditingValue(FrameworkElement editingElement)
        {
            // Anything that is not a TextBox gives null, which EmptyOrNullContent counts as empty.
            return (editingElement as TextBox)?.Text;
        }

        protected override object PrepareCellForEdit(FrameworkElement EditingElement, RoutedEventArgs EditingEventArgs)
        {
            TextBox textBox = EditingElement as TextBox;

            if (textBox == null)
            {
                return null;
            }

            // Focus and select-all let the first keystroke replace the whole value. The returned
            // text is the value as editing began.
            textBox.Focus();
            textBox.SelectAll();
            return textBox.Text;
        }

        protected override bool CommitCellEdit(FrameworkElement EditingElement)
        {
            TextBox textBox = EditingElement as TextBox;

            if (textBox == null)
            {
                return false;
            }

            // Pushes the box text through the converter and rules into the row's property.
            BindingHelper.UpdateSource(textBox, TextBox.TextProperty);
            return true;
        }

        protected override bool CommitCellAddingNewItem(FrameworkElement EditingElement, object NewItem)
        {
            TextBox textBox = EditingElement as TextBox;

            if (textBox == null)
            {
                return false;
            }

            // Keeps the typed text, because changing DataContext rebinds the box.
            string text = textBox.Text;
            textBox.DataContext = NewItem;
            textBox.Text = text;
            // Because the box was rebound first, the typed text is written into NewItem, not into
            // the row that was being edited.
            BindingHelper.UpdateSource(textBox, TextBox.TextProperty);
            return true;
        }

        protected override void CancelCellEdit(FrameworkElement editingElement)
        {
            TextBox textBox = editingElement as TextBox;

            if (textBox == null)
            {
                return;
            }

            // Pulls the source value back into the box, which throws away the typed text.
            BindingHelper.UpdateTarget(textBox, TextBox.TextProperty);
        }

        internal override bool EmptyOrNullContent(FrameworkElement editingElement)
        {
            // Text made only of spaces counts as content here.
            return string.IsNullOrEmpty(GetCurrentEditingValue(editingElement));
        }
    }

    /// <summary>
    /// Puts the first validation error of a box in its tooltip and opens it; Restore gives the
    /// box back the tooltip it had before.
    /// </summary>
    internal class CellErrorTooltip
    {
        /// <summary>
        /// Only one box is tracked at a time, along with the tooltip it had before Show replaced
        /// it.
        /// </summary>
        private Control m_control;
        private object m_savedToolTip;

        public void Show(Control Target)
        {
            // Restore runs first so the previously tracked box gets its own tooltip back. Without
            // it, m_savedToolTip would be overwritten and that tooltip lost.
            Restore();
            var errors = System.Windows.Controls.Validation.GetErrors(Target);
            if (errors.Count == 0)
            {
                // A box without errors is neither tracked nor given a tooltip.
                return;
            }
            m_control = Target;
            m_savedToolTip = Target.ToolTip;
            var toolTip = new ToolTip { Content = errors[0].ErrorContent, PlacementTarget = Target };
            Target.ToolTip = toolTip;
            // Opened at once rather than waiting for the mouse to hover.
            toolTip.IsOpen = true;
        }

        public void Restore()
        {
            if (m_control == null)
            {
                return;
            }
            // If the box's tooltip is no longer a ToolTip, nothing is closed, but the saved
            // tooltip is still put back.
            var toolTip = m_control.ToolTip as ToolTip;
            if (toolTip != null)
            {
                toolTip.IsOpen = false;
            }
            m_control.ToolTip = m_savedToolTip;
            // Clearing the fields makes a second Restore do nothing.
            m_control = null;
            m_savedToolTip = null;
        }
    }
}
