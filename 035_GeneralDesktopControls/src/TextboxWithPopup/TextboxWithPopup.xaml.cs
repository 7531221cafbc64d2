/*
 * Code-behind for a text editor that adds a caption, a hint, an error popup and an indicator
 * driven by IsUndefined. Most of its state is held in dependency properties, and two change
 * callbacks push IsUndefined and Caption into named parts of the markup. The focus, mouse and key
 * handlers work together. Focusing opens the error popup, hides the indicator and selects all
 * text. An arrow key pressed at the edge of the text is passed out through
 * ExclusiveNavigationArrowKey instead of moving the caret, and Enter moves focus to the next
 * element.
 */
using System;
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using General.ControlsBuilder.Navigation;

// ReSharper disable once CheckNamespace
namespace General.DesktopControls.TextboxWithPopup
{
    public partial class TextboxWithPopup
    {
        #region Dependency properties

        /// <summary>
        /// The change callback sets the indicator from this value, but the focus and mouse handlers
        /// also change the indicator directly, so what is shown can differ from IsUndefined.
        /// </summary>
        public static readonly DependencyProperty IsUndefinedProperty = DependencyProperty.Register("IsUndefined",
            typeof (bool), typeof (TextboxWithPopup), new PropertyMetadata(UpdateIsUndefinedProperty));

        public static readonly DependencyProperty HintProperty = DependencyProperty.Register("Hint", typeof (string),
            typeof (TextboxWithPopup));

        public static readonly DependencyProperty ErrorMessageProperty = DependencyProperty.Register("ErrorMessage",
            typeof (string),
            typeof (TextboxWithPopup));

        public static readonly DependencyProperty EditorWidthProperty = DependencyProperty.Register("EditorWidth",
            typeof (double),
            typeof (TextboxWithPopup));

        public static readonly DependencyProperty EditorIsEnabledProperty = DependencyProperty.Register("EditorIsEnabled",
            typeof (bool),
            typeof (TextboxWithPopup));

        public static readonly DependencyProperty EditorIsReadOnlyProperty = DependencyProperty.Register(
         "EditorIsReadOnly",
         typeof(bool),
         typeof(TextboxWithPopup),
         new PropertyMetadata(UpdateREadonly));

        public static readonly DependencyProperty EditorIsFocusableProperty = DependencyProperty.Register("EditorIsFocusable",
            typeof (bool),
            typeof (TextboxWithPopup));

        public static readonly DependencyProperty EditorIsTabStopProperty = DependencyProperty.Register("EditorIsTabStop",
            typeof (bool),
            typeof (TextboxWithPopup));

        public static readonly DependencyProperty EditorTextProperty = DependencyProperty.Register("EditorText",
            typeof (string),
            typeof (TextboxWithPopup));

        public static readonly DependencyProperty ConsiderTextWrappingProperty = DependencyProperty.Register(
            "ConsiderTextWrapping", typeof (bool),
            typeof (TextboxWithPopup));

        /// <summary>
        /// Only EditorHeight has an explicit default of 24.0; the other editor properties start at
        /// their type defaults of false, 0.0 or null.
        /// </summary>
        public static readonly DependencyProperty EditorHeightProperty = DependencyProperty.Register("EditorHeight",
            typeof (double),
            typeof (TextboxWithPopup),
            new PropertyMetadata(24.0));

        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption",
            typeof(string),
            typeof(TextboxWithPopup),
            new PropertyMetadata(OnCaptionChange));

        #endregion

        #region Public properties

        public bool IsUndefined
        {
            get { return (bool) GetValue(IsUndefinedProperty); }
            set { SetValue(IsUndefinedProperty, value); }
        }

        private static void UpdateIsUndefinedProperty(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as TextboxWithPopup;
            if (control == null)
                return;
            control.UpdateIsUndefined((bool) e.NewValue);
        }

        /// <summary>
        /// Hidden rather than Collapsed keeps the indicator's layout space while it is not shown.
        /// </summary>
        private void UpdateIsUndefined(bool value)
        {
            if (value)
                textBlockIsDifferent.Visibility = Visibility.Visible;
            else
                textBlockIsDifferent.Visibility = Visibility.Hidden;
        }

        public string Hint
        {
            get { return (string) GetValue(HintProperty); }
            set { SetValue(HintProperty, value); }
        }

        public string ErrorMessage
        {
            get { return (string) GetValue(ErrorMessageProperty); }
            set { SetValue(ErrorMessageProperty, value); }
        }

        public double EditorWidth
        {
            get { return (double) GetValue(EditorWidthProperty); }
            set { SetValue(EditorWidthProperty, value); }
        }

        public bool EditorIsEnabled
        {
            get { return (bool) GetValue(EditorIsEnabledProperty); }
            set { SetValue(EditorIsEnabledProperty, value); }
        }

        public bool EditorIsReadOnly
        {
            get { return (bool) GetValue(EditorIsReadOnlyProperty); }
            set { SetValue(EditorIsReadOnlyProperty, value); }
        }

        static void UpdateREadonly(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        public bool EditorIsFocusable
        {
            get { return (bool) GetValue(EditorIsFocusableProperty); }
            set { SetValue(EditorIsFocusableProperty, value); }
        }

        public bool EditorIsTabStop
        {
            get { return (bool) GetValue(EditorIsTabStopProperty); }
            set { SetValue(EditorIsTabStopProperty, value); }
        }

        public string EditorText
        {
            get { return (string) GetValue(EditorTextProperty); }
            set { SetValue(EditorTextProperty, value); }
        }

        public bool ConsiderTextWrapping
        {
            get { return (bool) GetValue(ConsiderTextWrappingProperty); }
            set { SetValue(ConsiderTextWrappingProperty, value); }
        }

        public double EditorHeight
        {
            get { return (double) GetValue(EditorHeightProperty); }
            set { SetValue(EditorHeightProperty, value); }
        }

        public string Caption
        {
            get { return (string) GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        /// <summary>
        /// Every change to Caption, including a change to null, makes the caption visible; nothing
        /// in this code hides it again.
        /// </summary>
        private static void OnCaptionChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextboxWithPopup control = (TextboxWithPopup)d;
            control.ShowCaption(); 
        }

        public void ShowCaption()
        {
            textCaption.Visibility = Visibility.Visible;
        }


        /// <summary>
        /// Read-only localized label from the shared language resources. It raises no change
        /// notification, so a binding reads it only once.
        /// </summary>
        public string VariousValues
        {
            get { return General.ControlsBuilder.Resources.LanguageStrings.LABEL_VARIOUS; }            
        }


        #endregion

        public TextboxWithPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The error popup opens only when there is a message to show. The indicator is hidden only
        /// when the text can be edited, so a read-only field keeps showing it.
        /// </summary>
        private void dataTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!String.IsNullOrEmpty(ErrorMessage))
                ErrorPopUp.IsOpen = true;

            if (IsUndefined && !EditorIsReadOnly)
                textBlockIsDifferent.Visibility = Visibility.Hidden;

            (sender as TextBox).SelectAll();
            
        }

        /// <summary>
        /// Arrow keys leave the text only from its edge: Left with no selection and the caret at 0,
        /// Right with no selection and the caret after the last character, Up on the first line and
        /// Down on the last. For example, with text "abc", no selection and the caret at 3, Right
        /// raises ExclusiveNavigationArrowKey and is marked handled, so the text box ignores it.
        /// With the caret at 2, the key moves the caret as usual.
        /// </summary>
        private void dataTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            Key key = e.Key;
            switch (key)
            {
                case Key.Left:
                    if (textBox.SelectionLength != 0 || textBox.CaretIndex != 0) break;

                    POnExclusiveNavigationArrowKey(sender, new NavigationArrowEventArgs(General.ControlsBuilder.NavigationArrowDirection.Left));
                    e.Handled = true;
                    break;
                case Key.Right:
                    if (textBox.SelectionLength != 0 || textBox.CaretIndex != textBox.Text.Length) break;

                    POnExclusiveNavigationArrowKey(sender, new NavigationArrowEventArgs(General.ControlsBuilder.NavigationArrowDirection.Right));
                    e.Handled = true;
                    break;
                case Key.Up:
                    // Line indexes start at zero, so index plus one equal to 1 means the first
                    // line. Up and Down, unlike Left and Right, ignore any selection.
                    if (textBox.GetLineIndexFromCharacterIndex(textBox.SelectionStart) + 1 != 1) break;

                    POnExclusiveNavigationArrowKey(sender, new NavigationArrowEventArgs(General.ControlsBuilder.NavigationArrowDirection.Up));
                    e.Handled = true;
                    break;
                case Key.Down:
                    if (textBox.GetLineIndexFromCharacterIndex(textBox.SelectionStart) + 1 != textBox.LineCount) break;

                    POnExclusiveNavigationArrowKey(sender, new NavigationArrowEventArgs(General.ControlsBuilder.NavigationArrowDirection.Down));
                    e.Handled = true;
                    break;
                case Key.Enter:
                    // Enter moves focus to the next element in tab order without marking the key
                    // handled.
                    dataTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    break;
            }
        }

        /// <summary>
        /// Raised with the inner text box as sender, not this control.
        /// </summary>
        public event EventHandler<NavigationArrowEventArgs> ExclusiveNavigationArrowKey;
        void POnExclusiveNavigationArrowKey(object sender, NavigationArrowEventArgs args)
        {
            if (ExclusiveNavigationArrowKey != null)
            {
                ExclusiveNavigationArrowKey(sender, args);
            }
        }

        /// <summary>
        /// Walks up the visual tree from the clicked element to the nearest TextBox. If that box
        /// lacks keyboard focus, it is focused and the click is marked handled, so the mouse-down
        /// does not place the caret and undo the SelectAll done on focus. Once the box is focused,
        /// clicks behave normally. A click source that is not a UIElement is ignored.
        /// </summary>
        private void dataTextBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DependencyObject parent = e.OriginalSource as UIElement;
            while (parent != null && !(parent is TextBox))
                parent = VisualTreeHelper.GetParent(parent);

            if (parent != null)
            {
                var textBox = (TextBox)parent;
                if (!textBox.IsKeyboardFocusWithin)
                {
                    textBox.Focus();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Clicking the indicator moves focus into the editor and collapses the indicator, removing
        /// its layout space, unlike the Hidden used elsewhere.
        /// </summary>
        private void undefineddataTextBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            dataTextBox.Focus();
            textBlockIsDifferent.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The indicator comes back only when the field is left empty while the value is undefined,
        /// so any typed text keeps it hidden.
        /// </summary>
        private void dataTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            ErrorPopUp.IsOpen = false;

            if (string.IsNullOrEmpty(dataTextBox.Text) && IsUndefined)
                textBlockIsDifferent.Visibility = Visibility.Visible;
        }

    }
}
