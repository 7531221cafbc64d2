/*
 * A check box control for the property editor that exposes IsChecked, IsDifferent and IsLeading as
 * bindable values, plus two Action callbacks named BeginTransaction and EndTransaction. When the
 * inner check box chkValue raises its Checked handler, the control pushes that check box's
 * IsChecked binding to its source between the two callbacks. The host can then record the old
 * value before the source changes and close the group once the new value is stored. If the check
 * box has no binding, neither callback runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Interaction logic for CheckBoxCustom.xaml
    /// </summary>
    public partial class CheckBoxCustom : UserControl
    {
        #region Constructors

        public CheckBoxCustom() : base()
        {
            // Loads the XAML, which creates chkValue; the handler below reads chkValue, so this
            // must run before any event can reach it.
            this.InitializeComponent();
        }

        #endregion

        #region Dependency Properties

        /// <summary>
        /// Stored as a dependency property so the host can bind a callback to it; when it is unset
        /// (null), the handler skips the call.
        /// </summary>
        public static readonly DependencyProperty BeginTransactionProperty = DependencyProperty.Register("BeginTransaction",
                                                                                                        typeof (Action),
                                                                                                        typeof (CheckBoxCustom));
        public Action BeginTransaction
        {
            get { return (Action)this.GetValue(BeginTransactionProperty); }
            set { this.SetValue(BeginTransactionProperty, value); }
        }

        /// <summary>
        /// Counterpart of BeginTransaction; also optional, and invoked only after the source has
        /// been updated.
        /// </summary>
        public static readonly DependencyProperty EndTransactionProperty = DependencyProperty.Register("EndTransaction",
                                                                                                        typeof (Action),
                                                                                                        typeof (CheckBoxCustom));
        public Action EndTransaction
        {
            get { return (Action)this.GetValue(EndTransactionProperty); }
            set { this.SetValue(EndTransactionProperty, value); }
        }

        /// <summary>
        /// No default is given, so a bool property starts as false.
        /// </summary>
        public static readonly DependencyProperty IsDifferentProperty = DependencyProperty.Register("IsDifferent",
                                                                                                    typeof(bool),
                                                                                                    typeof (CheckBoxCustom),
                                                                                                    new PropertyMetadata(IsDifferentHasChanged));
        public bool IsDifferent
        {
            get { return (bool)this.GetValue(IsDifferentProperty); }
            set { this.SetValue(IsDifferentProperty, value);}
        }

        private static void IsDifferentHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }

        public static readonly DependencyProperty IsLeadingProperty = DependencyProperty.Register("IsLeading",
                                                                                                 typeof(bool),
                                                                                                 typeof(CheckBoxCustom));
        public bool IsLeading
        {
            get { return (bool)this.GetValue(IsLeadingProperty); }
            set { this.SetValue(IsLeadingProperty, value); }
        }

        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked",
                                                                                                  typeof(bool),
                                                                                                  typeof(CheckBoxCustom));
        public bool IsChecked
        {
            get { return (bool)this.GetValue(IsCheckedProperty); }
            set { this.SetValue(IsCheckedProperty, value); }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Call BeginTransaction and EndTransaction around the binding update, so that the change
        /// is grouped into one transaction.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Returns null when chkValue's IsChecked is not bound; in that case there is nothing
            // to push, and no transaction is opened.
            BindingExpression binding = this.chkValue.GetBindingExpression(CheckBox.IsCheckedProperty);
            if (binding == null)
                return;

            // We need to call BeginTransaction before calling UpdateSource() because the property
            // is actually set when UpdateSource is called, not as part of EndTransaction.
            // We need the old value in order to do the Undo so call the handler first.
            if (this.BeginTransaction != null)
                this.BeginTransaction();

            // Do the actual source update.
            binding.UpdateSource();

            // Runs only after UpdateSource, so the group the host closes already contains the new
            // value.
            if (this.EndTransaction != null)
                this.EndTransaction();
        }

        #endregion
    }
}
