/*
 * Immutable entry for a toolbar combo list. Icon, caption and tooltip are set once in the
 * constructor and exposed read-only; GroupedToolbarButtonCombo holds an array of these entries.
 */
using System.Windows.Controls;

namespace General.DesktopControls.GroupedToolbar
{
    public class GroupedComboItem
    {
        #region Variable(s)
        private readonly string mCaption;

        private readonly Canvas mIcon;

        private readonly string mTooltip;
        #endregion

        #region Constructor

        public GroupedComboItem(Canvas Icon, string Caption, string Tooltip)
        {
            mIcon = Icon;
            mCaption = Caption;
            mTooltip = Tooltip;
        }
        #endregion

        #region Public

        public string Caption => mCaption;

        public Canvas Icon => mIcon;

        public string Tooltip => mTooltip;
        #endregion
    }
}
