/*
 * Holds the three category brushes and a popup that edits a bound comment. When the popup opens,
 * it checks the button that matches the comment's category and focuses the text box. Checking a
 * category button writes that category back to the comment. Neither handler touches the comment
 * while BaseInfo is null.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using General.ControlsBuilder.Worksheet;

namespace General.DesktopControls.CommentControl
{
    /// <summary>
    /// The three brushes of the comment categories: Color1 green, Color2 blue, Color3 orange.
    /// </summary>
    public class CommentControlConfiguration
    {
        public CommentControlConfiguration(Brush Color1, Brush Color2, Brush Color3)
        {
            this.Color1 = Color1;
            this.Color2 = Color2;
            this.Color3 = Color3;
        }

        public Brush Color1 { get; private set; }
        public Brush Color2 { get; private set; }
        public Brush Color3 { get; private set; }
    }

    /// <summary>
    /// Popup that edits a comment: its category, chosen among the configured colours, and its text.
    /// </summary>
    public partial class CommentControl : Popup
    {
        /// <summary>
        /// Binds two-way by default, so a binding on BaseInfo pushes a replaced comment object back
        /// to its source without Mode being set.
        /// </summary>
        public static readonly DependencyProperty BaseInfoProperty = DependencyProperty.Register
            ("BaseInfo",
              typeof(ICommentInfo),
              typeof(CommentControl),
              new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public ICommentInfo BaseInfo
        {
            get { return (ICommentInfo)GetValue(BaseInfoProperty); }
            set { SetValue(BaseInfoProperty, value); }
        }

        /// <summary>
        /// Registered with no metadata, so it defaults to null and binds one-way unless the binding
        /// asks otherwise.
        /// </summary>
        public static readonly DependencyProperty ConfigurationProperty = DependencyProperty.Register
            ("Configuration",
              typeof(CommentControlConfiguration),
              typeof(CommentControl));

        public CommentControlConfiguration Configuration
        {
            get { return (CommentControlConfiguration)GetValue(ConfigurationProperty); }
            set { SetValue(ConfigurationProperty, value); }
        }

        public CommentControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the comment's category and puts the caret in the text.
        /// </summary>
        private void root_Opened(object sender, System.EventArgs e)
        {
            if (BaseInfo != null)
            {
                // Categories other than the three listed leave every button's state as it was.
                switch (BaseInfo.Category)
                {
                    case CommentCategory.Green:
                        greenButton.IsChecked = true;
                        break;
                    case CommentCategory.Blue:
                        blueButton.IsChecked = true;
                        break;
                    case CommentCategory.Orange:
                        orangeButton.IsChecked = true;
                        break;
                }
            }
            // Runs even without a comment, so the caret is always placed in the text box on open.
            textBox.Focus();
        }

        private void CategoryButton_Checked(object sender, RoutedEventArgs e)
        {
            // The guard keeps a button checked before any comment is bound from dereferencing
            // null.
            if (BaseInfo == null)
                return;
            // Any sender that is neither the green nor the blue button counts as orange.
            if (sender == greenButton)
                BaseInfo.Category = CommentCategory.Green;
            else if (sender == blueButton)
                BaseInfo.Category = CommentCategory.Blue;
            else
                BaseInfo.Category = CommentCategory.Orange;
        }
    }
}
