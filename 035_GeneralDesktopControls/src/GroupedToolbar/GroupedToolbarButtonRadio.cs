/*
 * Radio-style toolbar button that stores its checked state as a byte, 1 for checked and 0
 * otherwise. It reports ButtonType.Radio, so the radio template is chosen.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace General.DesktopControls.GroupedToolbar
{
    public class GroupedToolbarButtonRadio : GroupedToolbarButton
    {
        #region Variable(s)
        byte mIsChecked;

        #endregion

        #region Constructor

        public GroupedToolbarButtonRadio(Canvas Icon, string Caption, string Tooltip, ICommand Action, bool IsChecked) :
            base(Icon, Caption, Tooltip, Action)
        {
            mIsChecked = IsChecked ? (byte)1 : (byte)0;
        }

        #endregion

        #region Protected

        protected override bool GetIsChecked() => mIsChecked == 1;

        /// <summary>
        /// Setting this button's state does not touch the other radio buttons in its group; nothing
        /// here keeps only one of them checked.
        /// </summary>
        protected override void SetIsChecked(bool value) => mIsChecked = value ? (byte)1 : (byte)0;

        protected override ButtonType GetButtonType() => ButtonType.Radio;
        #endregion
    }
}
