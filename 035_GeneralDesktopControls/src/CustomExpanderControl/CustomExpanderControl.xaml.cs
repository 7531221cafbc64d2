/*
 * Drives an expander and its toggle button through four Storyboard resources looked up by key on
 * the control. Changing IsExpanded starts the open or close storyboard at once. Changing
 * DisableButton runs steps in a set order: disabling an expanded control first closes the expander
 * and only then closes the button, while enabling opens the button first and then reopens the
 * expander if IsExpanded is still true. Each second step goes through a private listener handler,
 * which raises a public event that the constructor has subscribed to one of the two OnContinue
 * methods.
 */
using System.Windows;
using System.Windows.Media.Animation;

namespace General.DesktopControls.CustomExpanderControl
{
    public partial class CustomExpanderControl
    {
        #region Properties

        public static readonly DependencyProperty ExpanderHeaderProperty = DependencyProperty.Register("ExpanderHeader",
            typeof(string), typeof(CustomExpanderControl));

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
                typeof(CustomExpanderControl));

        public object ExpanderContent
        {
            get { return GetValue(ExpanderContentProperty); }
            set
            {
                SetValue(ExpanderContentProperty, value);
            }
        }

        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded",
    typeof(bool), typeof(CustomExpanderControl), new PropertyMetadata(IsExpandedHasChanged));

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set
            {
                SetValue(IsExpandedProperty, value);
            }
        }

        /// <summary>
        /// Runs only when the value actually changes. FindResource throws if the key cannot be
        /// resolved, and the cast throws if the resource is not a Storyboard.
        /// </summary>
        private static void IsExpandedHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is CustomExpanderControl customExpanderControl))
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
            typeof(bool), typeof(CustomExpanderControl), new PropertyMetadata(IsDisableChanged));

        public bool DisableButton
        {
            get { return (bool)GetValue(DisableButtonProperty); }
            set
            {
                SetValue(DisableButtonProperty, value);
            }
        }

        /// <summary>
        /// IsExpanded is left untouched here. Disabling while expanded only plays CloseExpander, so
        /// IsExpanded stays true and re-enabling can reopen the expander. Disabling while collapsed
        /// closes the button directly, because there is no expander to close first.
        /// </summary>
        private static void IsDisableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is CustomExpanderControl customExpanderControl))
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
        /// Second step of disabling: once the expander has closed, this closes the button. It does
        /// so only if DisableButton is still true, so a re-enable in between skips the step.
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
        /// Second step of enabling: once the button has opened, this reopens the expander only when
        /// IsExpanded is true.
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

        /// <summary>
        /// The event is raised without a null check. It stays non-null because the constructor
        /// subscribes OnContinueCloseAnimation, and removing that subscription would make this call
        /// throw.
        /// </summary>
        private void CloseExpanderAnimationListener(object sender, System.EventArgs e)
        {
            ExpanderClosedAnimationListener(sender, e);
        }

        public event System.EventHandler<System.EventArgs> ButtonClosedAnimationListener;

        /// <summary>
        /// Nothing in this class subscribes to ButtonClosedAnimationListener, hence the
        /// null-conditional call.
        /// </summary>
        private void CloseButtonAnimationListener(object sender, System.EventArgs e)
        {
            ButtonClosedAnimationListener?.Invoke(sender, e);
        }

        public event System.EventHandler<System.EventArgs> ButtonOpenAnimationListener;

        private void OpenButtonAnimationListener(object sender, System.EventArgs e)
        {
            ButtonOpenAnimationListener(sender, e);
        }
        #endregion

        #region Contructor
        public CustomExpanderControl()
        {
            InitializeComponent();

            // These two subscriptions complete the disable and enable sequences. They also keep
            // both events non-null for the direct calls in the listener handlers.
            ExpanderClosedAnimationListener += OnContinueCloseAnimation;

            ButtonOpenAnimationListener += OnContinueOpenAnimation;

            // False equals the registered default, so WPF sees no change and the callback does not
            // run. As a result, no storyboard starts during construction.
            IsExpanded = false;
        }
        #endregion
    }
}
