/*
 * Gives CustomExpanderFromRightControl the same expander state logic as CustomExpanderControl,
 * using the same four storyboard keys resolved against this control's own resources. IsExpanded
 * changes start OpenExpander or CloseExpander immediately. DisableButton changes run as two-step
 * sequences: disabling an open control closes the expander and then the button, and enabling opens
 * the button and then the expander when IsExpanded is true. Each second step is reached through a
 * private listener handler that raises a public event the constructor has subscribed to.
 */
using System.Windows;
using System.Windows.Media.Animation;

namespace General.DesktopControls.CustomExpanderControl
{
    public partial class CustomExpanderFromRightControl
    {
        #region Properties

        public static readonly DependencyProperty ExpanderHeaderProperty = DependencyProperty.Register("ExpanderHeader",
            typeof(string), typeof(CustomExpanderFromRightControl));

        public string ExpanderHeader
        {
            get { return (string)GetValue(ExpanderHeaderProperty); }
            set
            {
                SetValue(ExpanderHeaderProperty, value);
            }
        }

        public static readonly DependencyProperty ExpanderContentProperty =
            DependencyProperty.Register("ExpanderContent", typeof(object),
                typeof(CustomExpanderFromRightControl));

        public object ExpanderContent
        {
            get { return GetValue(ExpanderContentProperty); }
            set
            {
                SetValue(ExpanderContentProperty, value);
            }
        }

        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded",
    typeof(bool), typeof(CustomExpanderFromRightControl), new PropertyMetadata(IsExpandedHasChanged));

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set
            {
                SetValue(IsExpandedProperty, value);
            }
        }

        /// <summary>
        /// The callback fires only on a real value change. The storyboard is looked up again each
        /// time, and a missing key makes FindResource throw.
        /// </summary>
        private static void IsExpandedHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is CustomExpanderFromRightControl customExpanderControl))
                return;

            if (customExpanderControl.IsExpanded)
            {
                var animation = (Storyboard)customExpanderControl.FindResource("OpenExpander");
                animation.Begin();
            }
            else
            {
                var animation = (Storyboard)customExpanderControl.FindResource("CloseExpander");
                animation.Begin();
            }
        }

        public static readonly DependencyProperty DisableButtonProperty = DependencyProperty.Register("DisableButton",
            typeof(bool), typeof(CustomExpanderFromRightControl), new PropertyMetadata(IsDisableChanged));

        public bool DisableButton
        {
            get { return (bool)GetValue(DisableButtonProperty); }
            set
            {
                SetValue(DisableButtonProperty, value);
            }
        }

        /// <summary>
        /// There are three cases. Disabled and expanded plays CloseExpander and leaves the button
        /// step to OnContinueCloseAnimation. Disabled and collapsed plays ButtonClose at once.
        /// Enabled plays ButtonOpen whatever IsExpanded is, and OnContinueOpenAnimation decides
        /// whether to reopen.
        /// </summary>
        private static void IsDisableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is CustomExpanderFromRightControl customExpanderControl))
                return;

            if (customExpanderControl.DisableButton)
            {
                if (customExpanderControl.IsExpanded)
                {
                    var animation = (Storyboard)customExpanderControl.FindResource("CloseExpander");
                    animation.Begin();
                }
                else
                {
                    var animation = (Storyboard)customExpanderControl.FindResource("ButtonClose");
                    animation.Begin();
                }
            }
            else
            {
                var animation = (Storyboard)customExpanderControl.FindResource("ButtonOpen");
                animation.Begin();
            }
        }

        /// <summary>
        /// Rechecks DisableButton because it may have been cleared while the expander was closing;
        /// in that case the button stays open.
        /// </summary>
        private void OnContinueCloseAnimation(object sender, System.EventArgs e)
        {
            if (DisableButton)
            {
                var animation = (Storyboard)FindResource("ButtonClose");
                animation.Begin();
            }
        }

        /// <summary>
        /// Rechecks IsExpanded, so the expander reopens only if it was expanded when disabled or
        /// has been set expanded since.
        /// </summary>
        private void OnContinueOpenAnimation(object sender, System.EventArgs e)
        {
            if (IsExpanded)
            {
                var animation = (Storyboard)FindResource("OpenExpander");
                animation.Begin();
            }
        }

        public event System.EventHandler<System.EventArgs> ExpanderClosedAnimationListener;

        private void CloseExpanderAnimationListener(object sender, System.EventArgs e)
        {
            // Calls the event directly; the constructor's subscription guarantees at least one
            // handler.
            ExpanderClosedAnimationListener(sender, e);
        }

        public event System.EventHandler<System.EventArgs> ButtonClosedAnimationListener;

        private void CloseButtonAnimationListener(object sender, System.EventArgs e)
        {
            ButtonClosedAnimationListener?.Invoke(sender, e);
        }

        public event System.EventHandler<System.EventArgs> ButtonOpenAnimationListener;

        private void OpenButtonAnimationListener(object sender, System.EventArgs e)
        {
            // Same direct call; it relies on the OnContinueOpenAnimation subscription made in the
            // constructor.
            ButtonOpenAnimationListener(sender, e);
        }
        #endregion

        #region Contructor
        public CustomExpanderFromRightControl()
        {
            InitializeComponent();

            ExpanderClosedAnimationListener += OnContinueCloseAnimation;

            ButtonOpenAnimationListener += OnContinueOpenAnimation;

            // Matches the default value, so no change callback runs and no close storyboard plays
            // at startup.
            IsExpanded = false;
        }
        #endregion
    }
}
