/*
 * A combo-style control whose popup hosts custom content with OK and Cancel buttons and a corner
 * thumb for resizing. OK, from the button or the Return key, raises AcceptingData, which can
 * cancel the action; otherwise the popup closes and OKCommand runs if it can execute. Cancel, from
 * the button or the Escape key, raises CancellingData, closes the popup and runs CancelCommand.
 * Opening the popup raises PopupOpening and then calls UpdatePopupSize. Focus returns to
 * CombButton whenever the popup has been closed.
 */
using General.ControlsBuilder;

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Lógica de interacción para CustomContentCombo.xaml
    /// </summary>
    public partial class CustomContentCombo : UserControl
    {
        /// <summary>
        /// Invoked with the popup each time it opens, after PopupOpening; when null, nothing is
        /// called.
        /// </summary>
        internal Action<Popup> UpdatePopupSize;

        #region Caption property
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register
            ("Caption",
              typeof(string),
              typeof(CustomContentCombo),
              new PropertyMetadata(new PropertyChangedCallback(OnCaptionChanged)));


        public string Caption
        {
            get { return (string)GetValue(CaptionProperty); }
            set
            {
                SetValue(CaptionProperty, value);
            }
        }

        /// <summary>
        /// The only action on a Caption change is writing the new value to the console.
        /// </summary>
        static void OnCaptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is CustomContentCombo checkCombo)) return;
            Console.WriteLine(e.NewValue);
        }
        #endregion

        #region Condition of affected
        /// <summary>
        /// Registered without a change callback, and no code in this class reads it.
        /// </summary>
        public static readonly DependencyProperty ControlArrayItemsProperty = DependencyProperty.Register
            ("ControlArrayItems",
              typeof(IEnumerable<BaseItemBind>),
              typeof(CustomContentCombo));

        public IEnumerable<BaseItemBind> ControlArrayItems
        {
            get { return (IEnumerable<BaseItemBind>)GetValue(ControlArrayItemsProperty); }
            set { SetValue(ControlArrayItemsProperty, value); }
        }

        /// <summary>
        /// Registered without a change callback, and no code in this class reads it.
        /// </summary>
        public static readonly DependencyProperty ContentControlProperty = DependencyProperty.Register
            ("ContentControl",
              typeof(object),
              typeof(CustomContentCombo));

        public object ContentControl
        {
            get { return GetValue(ContentControlProperty); }
            set { SetValue(ContentControlProperty, value); }
        }

        public static readonly DependencyProperty OkCaptionProperty = DependencyProperty.Register
             ("OkCaption",
                typeof(string),
                  typeof(CustomContentCombo));

        public string OkCaption
        {
            get { return (string)GetValue(OkCaptionProperty); }
            set { SetValue(OkCaptionProperty, value); }
        }

        public static readonly DependencyProperty CancelCaptionProperty = DependencyProperty.Register
            ("CancelCaption",
              typeof(string),
              typeof(CustomContentCombo));

        public string CancelCaption
        {
            get { return (string)GetValue(CancelCaptionProperty); }
            set { SetValue(CancelCaptionProperty, value); }
        }

        public static readonly DependencyProperty OKCommandProperty = DependencyProperty.Register
            ("OKCommand",
              typeof(ICommand),
              typeof(CustomContentCombo));


        public ICommand OKCommand
        {
            get { return (ICommand)GetValue(OKCommandProperty); }
            set { SetValue(OKCommandProperty, value); }
        }

        public static readonly DependencyProperty CancelCommandProperty = DependencyProperty.Register
         ("CancelCommand",
           typeof(ICommand),
           typeof(CustomContentCombo));


        /// <summary>
        /// Does nothing when OKCommand is null or CanExecute(null) is false. Otherwise it executes
        /// with a null parameter.
        /// </summary>
        void CommandOKExecute()
        {

            if (this.OKCommand == null) return;


            if (OKCommand.CanExecute(null))
            {
                OKCommand.Execute(null);
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Same rules as CommandOKExecute, applied to CancelCommand.
        /// </summary>
        void CommandCancelExecute()
        {
            if (this.CancelCommand == null) return;


            if (CancelCommand.CanExecute(null))
            {
                CancelCommand.Execute(null);
            }
            else
            {
                return;
            }
        }

        public ICommand CancelCommand
        {
            get { return (ICommand)GetValue(CancelCommandProperty); }
            set { SetValue(CancelCommandProperty, value); }
        }
        #endregion

        #region Events
        internal event EventHandler<EventArgs> PopupOpening;
        /// <summary>
        /// Subscribers can set Cancel on the args to stop OkAction from closing the popup or
        /// running OKCommand.
        /// </summary>
        internal event EventHandler<CancelEventArgs> AcceptingData;
        internal event EventHandler<EventArgs> CancellingData;
        #endregion

        #region Constructor
        public CustomContentCombo()
        {
            InitializeComponent();
        }
        #endregion

        #region Thumb bottom-corner functions

        /// <summary>
        /// The Thumb handlers cast sender to Thumb and show the diagonal resize cursor while
        /// hovering or dragging.
        /// </summary>
        private void onDragStarted(object sender, DragStartedEventArgs e)
        {
            (sender as Thumb).Cursor = Cursors.SizeNWSE;
        }

        /// <summary>
        /// Adds the drag change to the popup's current size. For example, Width 200 with
        /// HorizontalChange -250 gives -50, so neither size changes. Both values must come out
        /// non-negative, and since NaN fails both comparisons, resizing works only once Width and
        /// Height hold numbers.
        /// </summary>
        private void onDragDelta(object sender, DragDeltaEventArgs e)
        {
            double yadjust = popUp.Height + e.VerticalChange;
            double xadjust = popUp.Width + e.HorizontalChange;
            if ((xadjust >= 0) && (yadjust >= 0))
            {
                popUp.Width = xadjust;
                popUp.Height = yadjust;
            }
        }

        private void onDragCompleted(object sender, DragCompletedEventArgs e)
        {
            (sender as Thumb).Cursor = null;
        }

        private void onMouseEnter(object sender, MouseEventArgs e)
        {
            (sender as Thumb).Cursor = Cursors.SizeNWSE;
        }

        private void onMouseLeave(object sender, MouseEventArgs e)
        {
            (sender as Thumb).Cursor = null;
        }
        #endregion

        #region Panel functions

        private void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            OkAction();
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            CancelAction();
        }

        /// <summary>
        /// PopupOpening subscribers run before UpdatePopupSize, so the sizing callback sees
        /// whatever they changed.
        /// </summary>
        private void popUp_Opened(object sender, EventArgs e)
        {
            this.OpenedAction();
            if (UpdatePopupSize != null)
            {
                UpdatePopupSize(popUp);
            }
        }

        /// <summary>
        /// When a subscriber sets Cancel, the method returns early, leaving the popup open and
        /// focus unchanged. Otherwise, with or without subscribers, the popup closes before
        /// OKCommand runs.
        /// </summary>
        private void OkAction()
        {
            if (AcceptingData != null)
            {
                CancelEventArgs args = new CancelEventArgs();
                AcceptingData(this, args);
                if (args.Cancel)
                {
                    return;
                }

                popUp.IsOpen = false;
                CommandOKExecute();
            }
            else
            {
                popUp.IsOpen = false;
                CommandOKExecute();

            }
            CombButton.Focus(); // return focus to combo button 
        }

        /// <summary>
        /// CancellingData cannot stop the action: the popup always closes and CancelCommand is
        /// tried afterwards.
        /// </summary>
        private void CancelAction()
        {
            if (CancellingData != null)
            {
                CancellingData(this, new EventArgs());
            }

            popUp.IsOpen = false;
            CommandCancelExecute();
            CombButton.Focus(); // return focus to combo button 
        }

        private void OpenedAction()
        {
            if (PopupOpening != null)
            {
                PopupOpening(this, new EventArgs());
            }

        }
        #endregion

        /// <summary>
        /// Return acts like the OK button and Escape like Cancel; both are marked handled, and
        /// other keys pass through.
        /// </summary>
        private void CustomContentCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                OkAction();
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                CancelAction();
                e.Handled = true;
            }
        }

    } /*end customContentCombo class*/

}
