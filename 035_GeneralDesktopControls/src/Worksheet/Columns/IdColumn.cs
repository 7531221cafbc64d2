/*
 * Shows a row identifier and lets the user type an ID selection that is checked by a range rule
 * and a custom error rule. With no linker the column is autonumeric: it builds no binding and
 * refuses to read data. Otherwise the cell binding is one-way, and CommitCellOnSelectionItem moves
 * the typed text onto a second binding aimed at the column's own SelectionIdRange so both rules
 * run, then shows or restores the tooltip. AvoidRepeated trims IDs from the range rule's list of
 * valid IDs.
 */
using General.ControlsBuilder;
using General.ControlsBuilder.Resources;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace General.DesktopControls.Worksheet.Columns
{
    internal class IdColumn : TextBoxColumn
    {
        /// <summary>
        /// SelectionId defaults to 0 and SelectionIdRange to null.
        /// </summary>
        public static readonly DependencyProperty SelectionIdProperty = DependencyProperty.Register("SelectionId", typeof(int), typeof(IdColumn));
        public static readonly DependencyProperty SelectionIdRangeProperty = DependencyProperty.Register("SelectionIdRange", typeof(string), typeof(IdColumn));

        readonly IDynamicPropertyLinker<object> m_data;
        Binding mSelectionBinding;

        const double WIDTH = 50;

        protected override DataColumnValueType GetDataType() { return DataColumnValueType.Id; }
        protected override DataColumnEditorType GetEditorType() { return DataColumnEditorType.TextBox; }
        protected override bool CommitCellEdit(FrameworkElement EditingElement) { throw new InvalidOperationException(); }
        protected override bool CommitCellAddingNewItem(FrameworkElement EditingElement, object NewItem) { throw new InvalidOperationException(); }
        protected override bool CommitCellOnSelectionItem(FrameworkElement editingElement)
        {
            TextBox control = editingElement as TextBox;
            if (control == null)
            {
                return false;
            }

            // The text is saved because attaching the new binding refreshes Text from
            // SelectionIdRange; it is put back and then pushed to the source so the range rule and
            // then the custom rule validate it.
            string tmpText = control.Text;
            BindingHelper.ApplyBinding(null, control, TextBox.TextProperty);
            BindingHelper.ApplyBinding(mSelectionBinding, control, TextBox.TextProperty);
            control.DataContext = this;
            control.Text = tmpText;

            BindingHelper.UpdateSource(control, TextBox.TextProperty);

            // Success is read from the control's validation state after the update, not from the
            // rules directly.
            var result = !System.Windows.Controls.Validation.GetHasError(control);
            if(result)
            {
                mTooltip.Restore();
                return result;
            }
            else
            {
                mTooltip.Show(control);
            }

            return result;
        }

        protected override void SetBinding(string sourcePropertyName, bool IsNullable)
        {
            // Autonumeric columns create neither binding.
            if (Autonumeric)
                return;

            base.SetBinding(sourcePropertyName, IsNullable);
            // Forced one-way after the base call, so even a column marked editable never writes
            // IDs back through the cell binding.
            mBinding.Mode = BindingMode.OneWay;

            mSelectionBinding = new Binding("SelectionIdRange");
            mSelectionBinding.Source = this;
            // Rules run in the order added: the range check first, then the custom error.
            mSelectionBinding.ValidationRules.Add(m_stringIdRangeValidation);
            mSelectionBinding.ValidationRules.Add(m_customValidation);
        }

        internal override void SetDisplayedDataValue(object Item, string Value) { throw new InvalidOperationException(); }

        internal override object GetDataValue(object Item)
        {
            if(Autonumeric)
                throw new InvalidOperationException("The ID is an auto incremental number");
            return m_data.GetObjectValue(Item);
        }
        internal override void SetDataValue(object Item, object Value) { m_data.SetValue(Item, Value); }

        #region Validation
        readonly CustomValidationRule m_customValidation = new CustomValidationRule();
        readonly StringIdRangeValidationRule m_stringIdRangeValidation = new StringIdRangeValidationRule();
        #endregion

        #region Constructor

        public IdColumn(string Name, string Title, double Width, TextAligment textAligment, bool readOnly, IDynamicPropertyLinker<object> linkedData)
            :base(Name, Title, Width, String.Empty, textAligment, readOnly)
        {
            m_data = linkedData;
        }

        /// <summary>
        /// The default column has no linker, so it is autonumeric, read-only, centred and 50 wide,
        /// titled with the localised ID string.
        /// </summary>
        public IdColumn()
            : this(LanguageStrings.ID_TITLE, LanguageStrings.ID_TITLE, WIDTH, TextAligment.Center, true, null) { }
        #endregion

        #region Properties
        /// <summary>
        /// Decided solely by whether a linker was supplied.
        /// </summary>
        public bool Autonumeric { get { return (m_data == null); } }
        public IList<int> IdListToFilter
        {
            get { return m_stringIdRangeValidation.ValidIdList; }
        }
        #endregion

        #region Public methods

        public int SelectionId
        {
            get { return (int)GetValue(SelectionIdProperty); }
            set { SetValue(SelectionIdProperty, value); }
        }
        public string SelectionIdRange
        {
            get { return (string)GetValue(SelectionIdRangeProperty); }
            set { SetValue(SelectionIdRangeProperty, value); }
        }
        
        public void AssignErrorValidation(string msgError)
        {
            m_customValidation.AssignErrorValidation(msgError);
            // Re-runs the selection commit on the current editor so the new error shows at once;
            // with no editor the as cast gives null and nothing is shown.
            CommitCellOnSelectionItem(EditingElement);
        }
        public void ClearValidation()
        {
            m_customValidation.ClearValidation();
            m_stringIdRangeValidation.ClearValidation();
        }

        public bool EqualsToSelectedID(object item)
        {
            var value = GetDataValue(item);
            // Equals on a boxed int matches only another int of the same value, so the stored ID
            // must be an int to match.
            return value.Equals(SelectionId);
        }

        public void AvoidRepeated(object item)
        {
            // Remove drops only the first matching entry; a list of 3, 5, 3 with ID 3 leaves 5, 3.
            var id = (int)GetDataValue(item);
            if (IdListToFilter.Contains(id))
            {
                IdListToFilter.Remove(id);
            }
        }
        #endregion

    }
}
