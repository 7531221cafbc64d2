/*
 * Implements a worksheet column whose cells hold a boolean edited through a two-state CheckBox.
 * Stored values are read and written through the injected property linker. The editing CheckBox is
 * bound through the base column's mBinding and writes to the source only when a commit method
 * calls the binding helper. CreateEditingElement builds and styles the control. PrepareCellForEdit
 * focuses it and may flip it for the click or key that opened the edit. CommitCellEdit,
 * CommitCellAddingNewItem or CancelCellEdit then push the value to the source or revert the
 * control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using General.ControlsBuilder;

namespace General.DesktopControls.Worksheet.Columns
{
    internal class CheckBoxColumn : DataColumn
    {
        /// <summary>
        /// Linker that gets and sets the boolean property on a row item; GetDataValue and
        /// SetDataValue delegate all storage to it.
        /// </summary>
        private readonly IDynamicPropertyLinker<bool> m_data;

        /// <summary>
        /// Replaces the inherited default ElementStyle for this column type only, so every
        /// CheckBoxColumn starts with the centred, two-state style unless a style is set
        /// explicitly.
        /// </summary>
        static CheckBoxColumn()
        {
            DataColumn.ElementStyleProperty.OverrideMetadata(typeof(CheckBoxColumn),
                                                             new FrameworkPropertyMetadata(DefaultElementStyle));
        }

        #region Create Style
        /// <summary>
        /// Builds a new Style on each read; the static constructor reads it once. Sealing makes the
        /// style immutable, so it can be shared as a metadata default.
        /// </summary>
        private static System.Windows.Style DefaultElementStyle
        {
            get
            {
                Style elementStyle = new Style(typeof(CheckBox));

                elementStyle.Setters.Add(new Setter(CheckBox.HorizontalAlignmentProperty, HorizontalAlignment.Center));
                elementStyle.Setters.Add(new Setter(CheckBox.VerticalAlignmentProperty, VerticalAlignment.Center));
                // IsThreeState is forced off so a click cycles only between true and false, even
                // though the bound value is a nullable bool.
                elementStyle.Setters.Add(new Setter(CheckBox.IsThreeStateProperty, false));

                elementStyle.Seal();
                return elementStyle;
            }
        }

        #endregion

        /// <summary>
        /// Copies whatever ElementStyle currently resolves to, either the overridden default or a
        /// per-column style, onto the new editor.
        /// </summary>
        private void ApplyStyle(FrameworkElement Element)
        {
            Element.Style = ElementStyle;
        }

        /// <summary>
        /// True only for a left-button press, not a release, so the same click that opens the edit
        /// can toggle the box in PrepareCellForEdit.
        /// </summary>
        private bool IsMouseLeftButtonDown(RoutedEventArgs e)
        {
            MouseButtonEventArgs mouseButtonEventArgs = e as MouseButtonEventArgs;

            if (mouseButtonEventArgs == null)
            {
                return false;
            }

            return mouseButtonEventArgs.ChangedButton == MouseButton.Left && mouseButtonEventArgs.ButtonState == MouseButtonState.Pressed;
        }

        /// <summary>
        /// True only while Space is down, so a key-up or any other key does not toggle the box.
        /// </summary>
        private static bool IsSpaceKeyDown(RoutedEventArgs e)
        {
            KeyEventArgs keyEventArgs = e as KeyEventArgs;
            if (keyEventArgs == null)
            {
                return false;
            }

            return (keyEventArgs.KeyStates & KeyStates.Down) == KeyStates.Down && keyEventArgs.Key == Key.Space;
        }

        /// <summary>
        /// Convert.ToBoolean accepts "True" or "false" in any letter case and returns false for
        /// null; any other text throws FormatException.
        /// </summary>
        internal override object GetDataValueFromString(string Value)
        {
            return Convert.ToBoolean(Value);
        }

        #region DataColumn abstract members

        /// <summary>
        /// The Item argument is unused; the element picks up its row through the binding in
        /// mBinding.
        /// </summary>
        protected override FrameworkElement CreateEditingElement(Object Item)
        {
            CheckBox element = new CheckBox();
            ApplyStyle(element);
            BindingHelper.ApplyBinding(mBinding, element, CheckBox.IsCheckedProperty);

            return element;
        }

        /// <summary>
        /// Returns the value before any toggle, so the caller can keep it as the pre-edit state.
        /// Any non-CheckBox element yields false.
        /// </summary>
        protected override Object PrepareCellForEdit(FrameworkElement EditingElement, RoutedEventArgs EditingEventArgs)
        {
            CheckBox checkBox = EditingElement as CheckBox;

            if (checkBox == null)
            {
                return false;
            }

            // If Focus() did not give the box keyboard focus, Keyboard.Focus is tried as well, so
            // Space and later keys reach the editor.
            checkBox.Focus();

            if (!checkBox.IsKeyboardFocused)
            {
                Keyboard.Focus(checkBox);
            }

            Boolean? currentValue = checkBox.IsChecked;
            // Flips the box when the edit was opened by a left click or Space, so one gesture both
            // opens and toggles the cell. For example, null or false becomes true, and true
            // becomes false.
            if (IsMouseLeftButtonDown(EditingEventArgs) || IsSpaceKeyDown(EditingEventArgs) )
            {
                checkBox.IsChecked = !(currentValue == true);
            }

            return currentValue;    
        }

        /// <summary>
        /// Pushes IsChecked to the bound source and reports success. It returns false only when the
        /// element is not a CheckBox.
        /// </summary>
        protected override bool CommitCellEdit(FrameworkElement EditingElement)
        {
            CheckBox checkBox = EditingElement as CheckBox;

            if (checkBox == null)
            {
                return false;
            }

            BindingHelper.UpdateSource(checkBox, CheckBox.IsCheckedProperty);
            return true; 
        }

        protected override bool CommitCellAddingNewItem(FrameworkElement EditingElement, Object NewItem)
        {
            CheckBox checkBox = EditingElement as CheckBox;

            if (checkBox == null)
            {
                return false;
            }

            // IsChecked is captured before DataContext changes, because retargeting can
            // re-evaluate the binding and overwrite the displayed value. Restoring it makes the
            // user's choice the value pushed into NewItem.
            bool? isChecked = checkBox.IsChecked;
            checkBox.DataContext = NewItem;
            checkBox.IsChecked = isChecked;
            BindingHelper.UpdateSource(checkBox, CheckBox.IsCheckedProperty);

            return true;
        }

        /// <summary>
        /// Reverts the editor by reloading IsChecked from the source, discarding the uncommitted
        /// toggle.
        /// </summary>
        protected override void CancelCellEdit(FrameworkElement editingElement)
        {
            CheckBox checkBox = editingElement as CheckBox;

            if (checkBox == null)
            {
                return;
            }

            BindingHelper.UpdateTarget(checkBox, CheckBox.IsCheckedProperty);
        }

        protected override DataColumnValueType GetDataType()
        {
            return DataColumnValueType.Bool;
        }

        protected override DataColumnEditorType GetEditorType()
        {
            return DataColumnEditorType.ChechBox;
        }

        internal override object GetDataValue(object Item)
        {
            return m_data.GetObjectValue(Item);
        }

        internal override void SetDataValue(object Item, object Value)
        {
            m_data.SetValue(Item, Value);
        }
        #endregion

        public CheckBoxColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly, IDynamicPropertyLinker<bool> linkedData)
            : base(Name, Title, Width, help, CellTextAligment, Readonly)
        {
            m_data = linkedData;
        }

        /// <summary>
        /// Unboxes the linker's value directly, so a null from the linker throws instead of reading
        /// as false.
        /// </summary>
        public bool Value(object Item)
        {
            return (bool)GetDataValue(Item);
        }

        /// <summary>
        /// Works on an item without an editor by binding a temporary proxy to it with this column's
        /// path and mode. A null value stays null, and true and false swap.
        /// </summary>
        public void ToggleValue(object Item)
        {
            BindingProxy newproxy = new BindingProxy(new Binding {Path = mBinding.Path, Mode = mBinding.Mode, Source = Item});

            var currentValue = (bool?)newproxy.Data;
            newproxy.Data = (currentValue == null ? null : !currentValue);
        }
    }
}
