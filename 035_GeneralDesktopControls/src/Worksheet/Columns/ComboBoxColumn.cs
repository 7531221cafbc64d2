/*
 * Implements a worksheet column whose cells hold a key chosen from a list of key/display pairs,
 * edited through a ComboBox. AssignItemsSource supplies the list, which the lookup helpers,
 * SetDefaultValue and the editor all scan, so it must be set before any of them run. Stored values
 * are keys read and written through the injected linker. GetDisplayedDataValue and
 * SetDisplayedDataValue translate between keys and displayed text by linear search. The editor's
 * SelectedValue binding is explicit, so edits reach the source only when a commit method pushes
 * them.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using General.ControlsBuilder;

namespace General.DesktopControls.Worksheet.Columns
{
    internal class ComboBoxColumn : DataColumn
    {
        /// <summary>
        /// List of pairs whose items are cast to IDisplayedKeyValuePair while iterating; it is null
        /// until AssignItemsSource runs.
        /// </summary>
        private IEnumerable mItemsSource;

        private readonly IDynamicPropertyLinker<object> m_data;

        /// <summary>
        /// Overrides the inherited default ElementStyle for this column type with a sealed style:
        /// no current-item syncing and a transparent background.
        /// </summary>
        static ComboBoxColumn()
        {
            DataColumn.ElementStyleProperty.OverrideMetadata(typeof(ComboBoxColumn),new FrameworkPropertyMetadata(DefaultElementStyle));
        }

        #region Create Style
        private static System.Windows.Style DefaultElementStyle
        {
            get
            {
                Style elementStyle = new Style(typeof(ComboBox));

                elementStyle.Setters.Add(new Setter(ComboBox.IsSynchronizedWithCurrentItemProperty, false));
                elementStyle.Setters.Add(new Setter(Control.BackgroundProperty, Brushes.Transparent));
                
                elementStyle.Seal();
                return elementStyle;
            }
        }
        #endregion

        /// <summary>
        /// Returns the key at a zero-based position by walking the list. For example, with keys A,
        /// B and C, index 1 gives B, and an index past the end gives null.
        /// </summary>
        private object GetItemValueFrom(int Index)
        {
            int i = 0;

            foreach (General.Core.IDisplayedKeyValuePair keyvalue in mItemsSource)
            {
                if (Index == i)
                {
                    return keyvalue.Key;
                }

                ++i;
            }

            return null;
        }

        /// <summary>
        /// Finds the display text for a key using the pair's own EqualsKey test; the first match
        /// wins and an unknown key gives null.
        /// </summary>
        private string GetItemSourceDisplayedValue(object KeyValue)
        {
            foreach (General.Core.IDisplayedKeyValuePair keyvalue in mItemsSource)
            {
                if (keyvalue.EqualsKey(KeyValue))
                {
                    return keyvalue.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Reverse lookup by exact display text; when two pairs share the same text, the earlier
        /// pair's key is returned. No match gives null.
        /// </summary>
        private object GetItemSourceKeyValue(string DisplayedValue)
        {
            foreach (General.Core.IDisplayedKeyValuePair keyvalue in mItemsSource)
            {
                if (keyvalue.Value.Equals(DisplayedValue))
                {
                    return keyvalue.Key;
                }
            }

            return null;
        }

        private IEnumerable CreateEmptyItemsValues()
        {
            return new General.Core.DisplayedKeyValuePair<int>[] { };
        }

        #region DataColumn protected members

        /// <summary>
        /// Only the path of mBinding is reused; the new binding uses an Explicit trigger so
        /// selection changes stay in the editor until a commit. Items expose Key and Value, which
        /// become the selected-value path and the display path.
        /// </summary>
        private void ApplyColumnProperties(ComboBox ComboElement, Object Item)
        {
            BindingHelper.ApplyBinding(new Binding(mBinding.Path.Path) { UpdateSourceTrigger = UpdateSourceTrigger.Explicit }, ComboElement, ComboBox.SelectedValueProperty);

            ComboElement.SetValue(ComboBox.ItemsSourceProperty, mItemsSource);
            ComboElement.SetValue(ComboBox.DisplayMemberPathProperty, "Value");
            ComboElement.SetValue(ComboBox.SelectedValuePathProperty, "Key");
        }

        /// <summary>
        /// With a column binding present, the selected item is returned; otherwise the editor's
        /// text is returned.
        /// </summary>
        private Object GetComboBoxSelectionValue(System.Windows.Controls.ComboBox comboBox)
        {
            if (mBinding != null)
            {
                return comboBox.SelectedItem;
            }

            return comboBox.Text;
        }

        #endregion

        void comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           ComboBox comboBox = (ComboBox)sender;
           CommitCellEdit(comboBox);
        }

        /// <summary>
        /// Converts the stored key into its display text; returns null when no key is stored or the
        /// key is not in the list.
        /// </summary>
        internal override string GetDisplayedDataValue(object Item)
        {
            object keyValue = GetDataValue(Item);

            if (keyValue != null)
            {
                return GetItemSourceDisplayedValue(keyValue);
            }

            return null;
        }

        /// <summary>
        /// A display text that matches no pair stores null as the key.
        /// </summary>
        internal override void SetDisplayedDataValue(object Item, string Value)
        {
            object keyValue = GetItemSourceKeyValue(Value);
            SetDataValue(Item, keyValue);
        }

        protected override DataColumnValueType GetDataType()
        {
            return DataColumnValueType.Other;
        }

        protected override DataColumnEditorType GetEditorType()
        {
            return DataColumnEditorType.ComboBox;
        }

        protected override FrameworkElement CreateEditingElement(object Item)
        {
            ComboBox comboElement = new ComboBox();
            comboElement.IsSynchronizedWithCurrentItem = false;

            ApplyColumnProperties(comboElement, Item);
            return comboElement;
        }

        /// <summary>
        /// Focuses the editor and returns the current selection as the pre-edit value; any
        /// non-ComboBox element gives null.
        /// </summary>
        protected override object PrepareCellForEdit(FrameworkElement EditingElement, RoutedEventArgs EditingEventArgs)
        {
            ComboBox comboBox = EditingElement as ComboBox;
            if (comboBox != null)
            {
                comboBox.Focus();
                return GetComboBoxSelectionValue(comboBox);
            }
            return null;
        }

        /// <summary>
        /// Pushes SelectedValue, SelectedItem and Text to whichever of them are bound, then fails
        /// the commit if binding validation flagged an error. Any non-ComboBox element counts as
        /// committed.
        /// </summary>
        protected override bool CommitCellEdit(FrameworkElement EditingElement)
        {
            ComboBox comboBox = EditingElement as ComboBox;
            if (comboBox != null)
            {
                BindingHelper.UpdateSource(comboBox, ComboBox.SelectedValueProperty);
                BindingHelper.UpdateSource(comboBox, ComboBox.SelectedItemProperty);
                BindingHelper.UpdateSource(comboBox, ComboBox.TextProperty);

                return !Validation.GetHasError(comboBox);
            }
            return true;
        }

        /// <summary>
        /// With no selection, nothing is written and the commit succeeds. Otherwise the value is
        /// captured, the editor is pointed at NewItem, the value is reapplied in case retargeting
        /// reset it, and it is pushed into the new item.
        /// </summary>
        protected override bool CommitCellAddingNewItem(FrameworkElement EditingElement, object NewItem)
        {
            ComboBox comboBox = EditingElement as ComboBox;
            if (comboBox != null)
            {
                object value = comboBox.SelectedValue;
                
                if (value == null)
                {
                    return true;
                }

                comboBox.DataContext = NewItem;
                comboBox.SetValue(ComboBox.SelectedValueProperty, value);
                BindingHelper.UpdateSource(comboBox, ComboBox.SelectedValueProperty);

                return !Validation.GetHasError(comboBox);
            }

            return false;
        }

        /// <summary>
        /// Reloads all three properties from the source so the editor shows the stored value again.
        /// </summary>
        protected override void CancelCellEdit(FrameworkElement EditingElement)
        {
            ComboBox comboBox = EditingElement as ComboBox;
            if (comboBox != null)
            {
                BindingHelper.UpdateTarget(comboBox, ComboBox.SelectedValueProperty);
                BindingHelper.UpdateTarget(comboBox, ComboBox.SelectedItemProperty);
                BindingHelper.UpdateTarget(comboBox, ComboBox.TextProperty);
            }
        }

        /// <summary>
        /// DefaultValue is used as a key when a pair has that key; otherwise it is read as a
        /// position in the list. For example, a DefaultValue of 2 that is not a key stores the
        /// third pair's key, and null stores the first. Text that is neither a key nor a number
        /// makes Convert.ToInt32 throw.
        /// </summary>
        protected override void SetDefaultValue(object Item)
        {
            foreach (object item in mItemsSource)
            {
                if (((General.Core.IDisplayedKeyValuePair)item).EqualsKey(DefaultValue))
                {
                    SetDataValue(Item, DefaultValue);
                    return;
                }
            }

            SetDataValue(Item, GetItemValueFrom(DefaultValue == null ? 0 : System.Convert.ToInt32(DefaultValue)));
        }

        /// <summary>
        /// A non-ComboBox element or no selection counts as empty.
        /// </summary>
        internal override bool EmptyOrNullContent(FrameworkElement editingElement)
        {
            ComboBox comboBox = editingElement as ComboBox;
            if (comboBox == null)
            {
                return true;
            }

            return comboBox.SelectedValue == null;
        }

        internal override object GetDataValue(object Item)
        {
            return m_data.GetObjectValue(Item);
        }

        internal override void SetDataValue(object Item, object Value)
        {
            m_data.SetValue(Item, Value);
        }

        public ComboBoxColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly, IDynamicPropertyLinker<object> linkedData) 
            : base(Name, Title, Width, help, CellTextAligment, Readonly)
        {
            m_data = linkedData;
        }

        public void AssignItemsSource(IEnumerable valueList) 
        {
            mItemsSource = valueList;
        }
    }
}
