/*
 * Named group of toolbar buttons, with a caption fixed at construction and a button list that can
 * be replaced. AssignEnableStatus sets IsEnabled on every button in the current list.
 */
using System.Collections.Generic;

namespace General.DesktopControls.GroupedToolbar
{
    public class GroupedToolbarButtonGroup
    {
        #region Variable(s)
        private List<GroupedToolbarButton> mButtonList;

        private readonly string mGroupCaption;
        #endregion

        #region Constructor

        public GroupedToolbarButtonGroup(string GroupCaption,
            List<GroupedToolbarButton> ButtonList)
        {
            mButtonList = ButtonList;
            mGroupCaption = GroupCaption;
        }
        #endregion

        #region Public(s)

        public List<GroupedToolbarButton> ButtonList
        {
            get => mButtonList;
            set => mButtonList = value;
        }

        public string GroupCaption => mGroupCaption;

        public void AssignEnableStatus(bool Value)
        {
            // Each assignment raises PropertyChanged on that button even if its value is
            // unchanged. A null list throws here.
            foreach (var button in mButtonList)
                button.IsEnabled = Value;
        }
        #endregion
    }
}
