/*
 * A combo box control for the property editor that passes ItemsSource, DisplayMemberPath,
 * SelectedValuePath and SelectedValue through to the inner ComboImported. It also exposes
 * IsDifferent, IsLeading and the two transaction callbacks. When the combo's selection changes, it
 * pushes the combo's SelectedValue binding to its source between BeginTransaction and
 * EndTransaction. The host can then read the old value before the write and close one undoable
 * group afterwards. Both callbacks are optional, and nothing happens when the combo's
 * SelectedValue is unbound.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Interaction logic for ImportedComboBox.xaml
    /// </summary>
    public partial class ImportedComboBox : UserControl
    {
        #region Constructors

        public ImportedComboBox()
        {
            // Builds the XAML tree, including ComboImported; the selection handler depends on it,
            // so it must run first.
            this.InitializeComponent();
        }

        #endregion 

        #region Dependency Properties

        /// <summary>
        /// The list of choices shown by the inner combo. Null leaves the combo without items.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource",
                                                                                                    typeof(IEnumerable),
                                                                                                    typeof(ImportedComboBox));
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value);}
        }

        /// <summary>
        /// The path of the property on each item that is shown as its text.
        /// </summary>
        public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath",
                                                                                                           typeof (string),
                                                                                                           typeof (ImportedComboBox));
        public string DisplayMemberPath
        {
            get { return (string)this.GetValue(DisplayMemberPathProperty); }
            set
            {
                // WPF bindings and styles call SetValue directly and bypass this wrapper, so any
                // logic added here would not run for bound values.
                this.SetValue(DisplayMemberPathProperty, value);
            }
        }

        /// <summary>
        /// The path on each item whose value becomes SelectedValue. For example, with items {Id=3,
        /// Name="A"} and the path "Id", choosing "A" yields 3.
        /// </summary>
        public static readonly DependencyProperty SelectedValuePathProperty = DependencyProperty.Register("SelectedValuePath",
                                                                                                          typeof(string),
                                                                                                          typeof(ImportedComboBox));
        public string SelectedValuePath
        {
            get { return (string)this.GetValue(SelectedValuePathProperty); }
            set
            {
                this.SetValue(SelectedValuePathProperty, value);
            }
        }

        /// <summary>
        /// Typed as object, so any item value can be carried; no cast is done on get.
        /// </summary>
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue",
                                                                                                      typeof(object),
                                                                                                      typeof(ImportedComboBox));
        public object SelectedValue
        {
            get { return this.GetValue(SelectedValueProperty); }
            set
            {
                this.SetValue(SelectedValueProperty, value);
            }
        }

        /// <summary>
        /// An optional callback that opens an undo group; it is invoked before the binding writes
        /// to its source.
        /// </summary>
        public static readonly DependencyProperty BeginTransactionProperty = DependencyProperty.Register("BeginTransaction",
                                                                                                        typeof (Action),
                                                                                                        typeof (ImportedComboBox));
        public Action BeginTransaction
        {
            get { return (Action)this.GetValue(BeginTransactionProperty); }
            set { this.SetValue(BeginTransactionProperty, value); }
        }

        /// <summary>
        /// An optional callback that closes the group; it is invoked only after the source holds
        /// the new value.
        /// </summary>
        public static readonly DependencyProperty EndTransactionProperty = DependencyProperty.Register("EndTransaction",
                                                                                                        typeof (Action),
                                                                                                        typeof (ImportedComboBox));
        public Action EndTransaction
        {
            get { return (Action)this.GetValue(EndTransactionProperty); }
            set { this.SetValue(EndTransactionProperty, value); }
        }

        /// <summary>
        /// The default is given explicitly as false, which matches the default the bool type would
        /// get anyway.
        /// </summary>
        public static readonly DependencyProperty IsDifferentProperty = DependencyProperty.Register("IsDifferent",
                                                                                                    typeof (bool),
                                                                                                    typeof (ImportedComboBox),
                                                                                                    new PropertyMetadata(false));
        public bool IsDifferent
        {
            get { return (bool)this.GetValue(IsDifferentProperty); }
            set { this.SetValue(IsDifferentProperty, value);}
        }

        public static readonly DependencyProperty IsLeadingProperty = DependencyProperty.Register("IsLeading",
                                                                                                 typeof(bool),
                                                                                                 typeof(ImportedComboBox));
        public bool IsLeading
        {
            get { return (bool)this.GetValue(IsLeadingProperty); }
            set { this.SetValue(IsLeadingProperty, value); }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Call BeginTransaction and EndTransaction around the binding update, so that the change
        /// is grouped into one transaction.
        /// </summary>
        private void ComboImported_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Null when ComboImported's SelectedValue is not bound; the method then returns
            // without invoking either callback.
            BindingExpression binding = this.ComboImported.GetBindingExpression(ComboBox.SelectedValueProperty);
            if (binding == null)
                return;

            // We need to call BeginTransaction before calling UpdateSource() because the property
            // is actually set when UpdateSource is called, not as part of EndTransaction.
            // We need the old value in order to do the Undo so call the handler first.
            if (this.BeginTransaction != null)
                this.BeginTransaction();

            // Do the actual source update.
            binding.UpdateSource();

            // Called after UpdateSource, so the new selection is already in the source when the
            // group is closed. SelectionChanged is raised for any selection change, including ones
            // made in code, so this pair of callbacks runs then too.
            if (this.EndTransaction != null)
                this.EndTransaction();
        }

        #endregion
    }
}
