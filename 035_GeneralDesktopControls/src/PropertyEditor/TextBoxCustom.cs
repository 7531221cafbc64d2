/*
 * Holds the typed text in an inner TextBox and passes it on only when Enter is pressed or focus
 * leaves. The inner box is bound to this control's own Text with an explicit trigger, so typing
 * changes nothing outside it. Commit then pushes the text in two steps: first into Text, then from
 * Text into whatever property the grid bound to this control. Both steps sit between the optional
 * BeginTransaction and EndTransaction actions. The outer binding's validation result decides
 * whether the shared GlobalTooltip shows a message or is hidden.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Bentley.Structural.Units;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Text editor of the property grid. The typed text is written to the bound property only on
    /// Enter or when the editor loses focus, inside one BeginTransaction/EndTransaction pair. A
    /// rejected value is told in the shared tooltip.
    /// </summary>
    public class TextBoxCustom : UserControl
    {
        private readonly TextBox mText = new TextBox();

        public TextBoxCustom()
        {
            this.Content = this.mText;
            // With the Explicit trigger the box's text reaches Text only when Commit calls
            // UpdateSource. TwoWay keeps the box showing Text whenever Text changes from outside.
            this.mText.SetBinding(TextBox.TextProperty, new Binding("Text") { Source = this, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.Explicit });
            // Enter commits without moving focus. A later LostFocus calls Commit again, but by
            // then the texts match and it returns at once.
            this.mText.KeyDown += (sender, e) => { if (e.Key == Key.Enter) this.Commit(); };
            this.mText.LostFocus += (sender, e) => this.Commit();
        }

        /// <summary>
        /// Text is the value the grid binds to; Commit forwards it to that binding's source.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBoxCustom));
        public string Text
        {
            get { return (string)this.GetValue(TextProperty); }
            set { this.SetValue(TextProperty, value); }
        }

        /// <summary>
        /// BeginTransaction and EndTransaction are optional; when either is null, that step is
        /// skipped.
        /// </summary>
        public static readonly DependencyProperty BeginTransactionProperty = DependencyProperty.Register("BeginTransaction", typeof(Action), typeof(TextBoxCustom));
        public Action BeginTransaction
        {
            get { return (Action)this.GetValue(BeginTransactionProperty); }
            set { this.SetValue(BeginTransactionProperty, value); }
        }

        public static readonly DependencyProperty EndTransactionProperty = DependencyProperty.Register("EndTransaction", typeof(Action), typeof(TextBoxCustom));
        public Action EndTransaction
        {
            get { return (Action)this.GetValue(EndTransactionProperty); }
            set { this.SetValue(EndTransactionProperty, value); }
        }

        public static readonly DependencyProperty IsDifferentProperty = DependencyProperty.Register("IsDifferent", typeof(bool), typeof(TextBoxCustom));
        public bool IsDifferent
        {
            get { return (bool)this.GetValue(IsDifferentProperty); }
            set { this.SetValue(IsDifferentProperty, value); }
        }

        public static readonly DependencyProperty IsLeadingProperty = DependencyProperty.Register("IsLeading", typeof(bool), typeof(TextBoxCustom));
        public bool IsLeading
        {
            get { return (bool)this.GetValue(IsLeadingProperty); }
            set { this.SetValue(IsLeadingProperty, value); }
        }

        public static readonly DependencyProperty DataTypeProperty = DependencyProperty.Register("DataType", typeof(EFieldType), typeof(TextBoxCustom));
        public EFieldType DataType
        {
            get { return (EFieldType)this.GetValue(DataTypeProperty); }
            set { this.SetValue(DataTypeProperty, value); }
        }

        public static readonly DependencyProperty IsNullableProperty = DependencyProperty.Register("IsNullable", typeof(bool), typeof(TextBoxCustom));
        public bool IsNullable
        {
            get { return (bool)this.GetValue(IsNullableProperty); }
            set { this.SetValue(IsNullableProperty, value); }
        }

        public static readonly DependencyProperty QuantityExampleProperty = DependencyProperty.Register("QuantityExample", typeof(Quantity), typeof(TextBoxCustom));
        public Quantity QuantityExample
        {
            get { return (Quantity)this.GetValue(QuantityExampleProperty); }
            set { this.SetValue(QuantityExampleProperty, value); }
        }

        public static readonly DependencyProperty GlobalTooltipProperty = DependencyProperty.Register("GlobalTooltip", typeof(EditorTooltipHandler), typeof(TextBoxCustom));
        public EditorTooltipHandler GlobalTooltip
        {
            get { return (EditorTooltipHandler)this.GetValue(GlobalTooltipProperty); }
            set { this.SetValue(GlobalTooltipProperty, value); }
        }

        /// <summary>
        /// Selecting everything after focusing lets the first keystroke replace the whole value.
        /// </summary>
        public void TextEditorFocus()
        {
            this.mText.Focus();
            this.mText.SelectAll();
        }

        /// <summary>
        /// Writes the typed text through to the bound property, unless it is unchanged.
        /// </summary>
        private void Commit()
        {
            // Unchanged text opens no transaction at all, so the second Commit after Enter and
            // then a focus loss adds no empty transaction.
            if (this.mText.Text == this.Text)
                return;

            if (this.BeginTransaction != null)
                this.BeginTransaction();

            // The order matters: the typed text must reach Text before the outer binding reads it,
            // or the outer source would get the old value.
            this.mText.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            // A null expression means Text is not bound; only the local Text changes then, and the
            // tooltip is hidden.
            BindingExpression binding = this.GetBindingExpression(TextProperty);
            if (binding != null)
                binding.UpdateSource();

            // EndTransaction runs whether or not the value passed validation, so every
            // BeginTransaction opened here gets its matching close.
            if (this.EndTransaction != null)
                this.EndTransaction();

            if (this.GlobalTooltip == null)
                return;
            // The error comes from the outer binding. ErrorContent that is not a string reaches
            // Show as null.
            if (binding != null && binding.HasError)
                this.GlobalTooltip.Show(this, binding.ValidationError.ErrorContent as string);
            else
                this.GlobalTooltip.Hide();
        }
    }
}
