/*
 * Defines the shared behaviour of a worksheet column: its layout settings, a data accessor pair
 * that subclasses implement, string conversions for display, clipboard and typed input, and the
 * lifecycle of one in-cell editor. An editor is created by BuildEditingElement, prepared by
 * BeginEdit, and finished by CommitEdit, CommitAddingNewItem, CommitSelectionItem or CancelEdit;
 * each of these does nothing or returns false when no editor exists. The value PrepareCellForEdit
 * returns is kept as an attached property on the editor until a commit succeeds or the edit is
 * cancelled. Subclasses supply the value type, editor type and commit logic through the abstract
 * members.
 */
using General.ControlsBuilder;
using MathExtensions;
using System;
using System.ComponentModel;
using System.Runtime.Remoting.Messaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace General.DesktopControls.Worksheet.Columns
{
    internal abstract class DataColumn : DependencyObject
    {
        readonly string m_name;
        readonly string m_title;
        double m_width;
        readonly TextAligment m_cellTextAligment;
        readonly bool m_readOnly; 
        string m_help;

        /// <summary>
        /// Binding built by SetBinding; protected so subclasses can change its mode or add rules
        /// after calling the base.
        /// </summary>
        protected Binding mBinding;
        /// <summary>
        /// Editor of the cell being edited, or null; its presence alone decides IsEditing.
        /// </summary>
        FrameworkElement mEditingElement;


        public const double OFFSET_SIDE_WIDTH = 5;


        public static readonly DependencyProperty ElementStyleProperty = DependencyProperty.Register("ElementStyle", typeof(Style), typeof(DataColumn));
        /// <summary>
        /// Attached to the editing element rather than the column, so it holds the value captured
        /// by PrepareCellForEdit for that particular editor.
        /// </summary>
        static readonly DependencyProperty OriginalValueProperty =
                            DependencyProperty.RegisterAttached("OriginalValue", typeof(object), typeof(DataColumn), new FrameworkPropertyMetadata((object)null));

        /// <summary>
        /// Defaults to null; SetDefaultValue writes whatever is stored here to the item.
        /// </summary>
        public static readonly DependencyProperty DefaultValueProperty = DependencyProperty.Register("DefaultValue", typeof(object), typeof(DataColumn),new PropertyMetadata(null));


        #region Constructor
        public DataColumn(string name, string title, double width, string help, TextAligment cellTextAligment, bool readOnly)
        {
            m_name = name;
            m_title = title;
            m_width = width;
            m_cellTextAligment = cellTextAligment;
            m_readOnly = readOnly;
            m_help = help;
        }
        #endregion


        #region Miscellaneous
        public void ClearEditingElement()
        {
            // Only drops the reference, which makes IsEditing false; OriginalValue is cleared by
            // the commit and cancel methods, not here.
            mEditingElement = null;
        }


        /// <summary>
        /// The key is ignored in the base: navigation keys are claimed only while an editor exists.
        /// </summary>
        protected virtual bool NavigationKeyWillbeProccessed(Key InputKey)
        {
            if (IsEditing == false)
            {
                return false;
            }

            return true;
        }
        #endregion


        #region Validation
        /// <summary>
        /// If the column data is related to one type of heading tag, it is override by the correspondence column.
        /// This tag is used to display in the column heading.
        /// </summary>
        protected virtual string GetHeadingTag()
        {
            return null;
        }
        #endregion


        #region Properties
        public string Name
        {
            get { return m_name; }
        }
        public string Title
        {
            get { return m_title; }
        }
        public double Width
        {
            get { return m_width; }
            set
            {
                // Compared with IsEqual, so OnWidthChanged fires only when the width actually
                // changes and a handler has been set.
                if (!m_width.IsEqual(value))
                {
                    m_width = value;
                    if (OnWidthChanged != null)
                    {
                        OnWidthChanged();
                    }
                }
            }
        }
        public string Help
        {
            get { return m_help; }
        }

        public TextAligment CellTextAligment
        {
            get { return m_cellTextAligment; }
        }

        public bool Readonly
        {
            get { return m_readOnly; }
        }

        protected abstract DataColumnValueType GetDataType();
        public bool IsNumericalDataType
        {
            // For example Int, Double and Quantity columns count as numerical, while Id and Text
            // columns do not.
            get { return DataType == DataColumnValueType.Int || DataType == DataColumnValueType.Double || DataType == DataColumnValueType.Quantity;}
        }
        public bool HasHeadingTag
        {
            // Only Quantity columns show a heading tag in the header.
            get { return DataType == DataColumnValueType.Quantity; }
        }

        public bool HasHelpAssigned
        {
            // A whitespace-only help string still counts as assigned.
            get { return m_help != null && m_help != string.Empty; }
        }


        public string HeadingTag
        {
            get { return GetHeadingTag(); }
        }


        /// <summary>
        /// DataType of the data displayed in the column, the strategy to edit and the format to display it.
        /// </summary>
        public DataColumnValueType DataType
        {
            get { return GetDataType(); }
        }

        /// <summary>
        /// Gets the strategy to edit the corresponding column.
        /// </summary>
        public DataColumnEditorType EditorType
        {
            get { return GetEditorType(); }
        }

        internal bool IsEditing
        {
            get
            {
                return mEditingElement != null;
            }
        }
        internal Action OnWidthChanged { get; set; }
        internal FrameworkElement EditingElement
        {
            get { return mEditingElement; }
        }
        public Style ElementStyle
        {
            get { return (Style)GetValue(ElementStyleProperty); }
            set { SetValue(ElementStyleProperty, value); }
        }

        private static object GetOriginalValue(DependencyObject obj)
        {
            return obj.GetValue(OriginalValueProperty);
        }
        private static void SetOriginalValue(DependencyObject obj, object value)
        {
            obj.SetValue(OriginalValueProperty, value);
        }
        private static void ClearOriginalValue(DependencyObject obj)
        {
            obj.ClearValue(OriginalValueProperty);
        }

        /// <summary>
        /// 
        /// Gets the default value for the column.
        /// 
        /// </summary>
        public object DefaultValue
        {
            get { return GetValue(DefaultValueProperty); }
            set { SetValue(DefaultValueProperty, value); }
        }
        #endregion


        #region Public methods
        public void RunDataValueOperation(object Item, string Value, DataValueOperatorType Operator)
        {
            // The subclass computes the new value from the current one and the typed operand, then
            // it is written back. The base operation returns the current value, so a column
            // without an override rewrites the item unchanged; a DoubleDataColumn holding 10 with
            // Add and "5" stores 15.
            var endValue = MakeDataValueOperation(Item, Value, Operator);
            SetDataValue(Item, endValue);
        }

        /// <summary>
        /// 
        /// Gets the sort direction.
        /// 
        /// </summary>
        /// <value>
        /// 
        /// The sort direction.
        /// 
        /// </value>
        public ListSortDirection? SortDirection { get; set; }


        public bool ShowSortIcon { get; set; }
        #endregion


        #region abtract methods
        protected abstract DataColumnEditorType GetEditorType();
        protected abstract FrameworkElement CreateEditingElement(object Item);
        protected abstract bool CommitCellEdit(FrameworkElement EditingElement);
        protected abstract bool CommitCellAddingNewItem(FrameworkElement EditingElement, object NewItem);
        #endregion


        #region functions
        protected virtual string GetCurrentEditingValue(FrameworkElement editingElement)
        {
            // Any column that is asked for GetEditingValue must override this; the base throws
            // NotImplementedException.
            throw new NotImplementedException();
        }
        protected virtual object PrepareCellForEdit(FrameworkElement EditingElement, RoutedEventArgs EditingEventArgs)
        {
            // The base captures no original value, so null is stored on the editor.
            return null;
        }

        /// <summary>
        /// Edition system for SelectionColumn and Id Column, which can modify the firstCell
        /// </summary>
        protected virtual bool CommitCellOnSelectionItem(FrameworkElement EditingElement)
        {
            throw new NotImplementedException("Please sure to implement it in the correspondence column");
        }
        protected virtual void CancelCellEdit(FrameworkElement editingElement)
        {

        }
        protected virtual void SetDefaultValue(object Item)
        {
            SetDataValue(Item, DefaultValue);
        }
        protected virtual void SetBinding(string SourcePropertyName, bool IsNullable)
        {
            // IsNullable is unused here; subclasses receive it for their own rules.
            mBinding = new Binding(SourcePropertyName);
            // ValidatesOnExceptions turns an exception thrown while updating the source into a
            // validation error on the bound control.
            mBinding.ValidatesOnExceptions = true;

            // Read-only columns only flow from source to target; editable ones also push user
            // input back.
            if (m_readOnly)
            {
                mBinding.Mode = BindingMode.OneWay;
            }
            else
            {
                mBinding.Mode = BindingMode.TwoWay;
            }

        }

        protected virtual object MakeDataValueOperation(object Item, string Value, DataValueOperatorType Operator)
        {
            return GetDataValue(Item);
        }

        #endregion


        #region INTERNAL Edition Functions
        internal void BuildEditingElement(object Item)
        {
            // The editor's DataContext is the row item, so its bindings without an explicit source
            // resolve against that row.
            mEditingElement = CreateEditingElement(Item);
            mEditingElement.DataContext = Item;
        }

        internal void BeginEdit(RoutedEventArgs EditingEventArgs)
        {
            if (mEditingElement == null)
            {
                return;
            }

            // Layout is updated first so the freshly created editor is measured and arranged
            // before the subclass prepares it.
            mEditingElement.UpdateLayout();
            var originalValue = PrepareCellForEdit(mEditingElement, EditingEventArgs);
            SetOriginalValue(mEditingElement, originalValue);
        }

        internal bool CommitEdit()
        {
            if (mEditingElement == null)
            {
                return false;
            }

            // OriginalValue is cleared only when the subclass reports success; on failure it stays
            // on the editor for a retry or a cancel.
            if (CommitCellEdit(mEditingElement))
            {
                ClearOriginalValue(mEditingElement);
                return true;
            }

            return false;
        }

        internal bool CommitAddingNewItem(object NewItem)
        {
            if (mEditingElement == null)
            {
                return false;
            }

            if (CommitCellAddingNewItem(mEditingElement, NewItem))
            {
                ClearOriginalValue(mEditingElement);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same pattern for the selection path used by IdColumn; the base CommitCellOnSelectionItem
        /// throws unless a subclass overrides it.
        /// </summary>
        internal bool CommitSelectionItem()
        {
            if (mEditingElement == null)
            {
                return false;
            }

            if (CommitCellOnSelectionItem(mEditingElement))
            {
                ClearOriginalValue(mEditingElement);
                return true;
            }

            return false;
        }



        internal void CancelEdit()
        {
            if (mEditingElement == null)
            {
                return;
            }

            // The subclass undoes its changes first, then OriginalValue is always cleared.
            CancelCellEdit(mEditingElement);
            ClearOriginalValue(mEditingElement);
        }

        internal bool ApplyDefaultValue(object Item)
        {
            // Read-only columns refuse the default and leave the item untouched.
            if (Readonly)
            {
                return false;
            }

            SetDefaultValue(Item);
            return true;
        }

        internal string GetEditingValue()
        {
            if (mEditingElement == null)
            {
                return null;
            }

            return GetCurrentEditingValue(mEditingElement);
        }

        internal bool IsEmptyOrNullContent()
        {
            // mEditingElement may be null here; the base check returns false in every case.
            return EmptyOrNullContent(mEditingElement);
        }
        #endregion


        #region Data Set Functions
        internal abstract object GetDataValue(object Item);
        internal abstract void SetDataValue(object Item, object Value);

        internal virtual object GetDataValueFromString(string Value)
        {
            return Value;
        }

        internal virtual string GetDisplayedDataValue(object Item)
        {
            // Null data gives null text rather than an empty string; otherwise the value's
            // ToString is shown.
            var dataValue = GetDataValue(Item);
            if (dataValue != null)
            {
                return dataValue.ToString();
            }

            return null;
        }

        internal virtual string GetClipboardFormatDataValue(object Item)
        {
            // Clipboard text equals the display text unless a subclass formats it differently.
            return GetDisplayedDataValue(Item);
        }
        internal virtual void SetDisplayedDataValue(object Item, string Value)
        {
            // Set the value to null when the string represents is empty or null.
            // If this content needs special treatment, it has to be considered
            // in the function GetDataValueFromString(Value).

            if (string.IsNullOrWhiteSpace(Value))
            {
                // Whitespace-only text is treated as empty as well, so "  " stores null.
                SetDataValue(Item, null);
            }
            else
            {
                SetDataValue(Item, GetDataValueFromString(Value));
            }
        }
        internal void CreateBinding(string SourcePropertyName, bool IsNullable)
        {
            SetBinding(SourcePropertyName, IsNullable);
        }

        internal virtual bool EmptyOrNullContent(FrameworkElement editingElement)
        {
            return false;
        }
        #endregion

    }
}
