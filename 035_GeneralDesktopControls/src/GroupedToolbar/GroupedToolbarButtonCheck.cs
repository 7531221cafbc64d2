/*
 * Check-style toolbar button that keeps its checked state in a byte, 1 for checked and 0
 * otherwise. It reports ButtonType.Check, so the check template is chosen.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace General.DesktopControls.GroupedToolbar
{
    public class GroupedToolbarButtonCheck : GroupedToolbarButton
    {
        #region Variable(s)
        byte mIsChecked;
        #endregion

        #region Constructor

        public GroupedToolbarButtonCheck(Canvas Icon, string Caption, string Tooltip, ICommand Action, bool IsChecked) :
            base(Icon, Caption, Tooltip, Action)
        {
            mIsChecked = IsChecked ? (byte)1 : (byte)0;
        }

        #endregion

        #region Protected

        /// <summary>
        /// Only the value 1 reads as checked; the constructor and setter store nothing but 0 or 1.
        /// </summary>
        protected override bool GetIsChecked() => mIsChecked == 1;

        protected override void SetIsChecked(bool value) => mIsChecked = value ? (byte)1 : (byte)0;

        protected override ButtonType GetButtonType() => ButtonType.Check;
        #endregion
    }
}
