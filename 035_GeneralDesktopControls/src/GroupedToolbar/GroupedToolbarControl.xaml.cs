/*
 * Code-behind for a toolbar that takes its content as an array of GroupedToolbarButtonGroup
 * through the GroupedButtons dependency property.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace General.DesktopControls.GroupedToolbar
{
    public partial class GroupedToolbarControl
    {
        #region Properties

        /// <summary>
        /// Registered without metadata, so no change callback runs. Bindings see a new array when
        /// the property is replaced, but not edits made inside an existing array.
        /// </summary>
        public static readonly DependencyProperty GroupedButtonsProperty =
            DependencyProperty.Register(
                "GroupedButtons",
                typeof(GroupedToolbarButtonGroup[]),
                typeof(GroupedToolbarControl));

        public GroupedToolbarButtonGroup[] GroupedButtons
        {
            get => (GroupedToolbarButtonGroup[])GetValue(GroupedButtonsProperty);
            set => SetValue(GroupedButtonsProperty, value);
        }
        #endregion

        #region Constructor

        public GroupedToolbarControl()
        {
            InitializeComponent();
        }
        #endregion
    }
}
