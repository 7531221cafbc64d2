/*
 * Combo-style toolbar button that stores a selected index and an array of GroupedComboItem. Both
 * are exposed through the base class's SelectedItemIndex and ItemList properties, and the button
 * reports ButtonType.Combo.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace General.DesktopControls.GroupedToolbar
{
    public class GroupedToolbarButtonCombo : GroupedToolbarButton
    {
        #region Variable(s)

        private int mSelectedItem;

        private GroupedComboItem[] mItemList;

        #endregion

        #region Constructor

        public GroupedToolbarButtonCombo(string Caption, string Tooltip, ICommand Action, 
           GroupedComboItem[] ItemList, int SelectedItem) :
            base(null, Caption, Tooltip, Action)
        {
            // The index is not checked against the list length. The array reference is kept as
            // given, so later edits to its elements show through.
            mSelectedItem = SelectedItem;
            mItemList = ItemList;
        }

        #endregion

        #region Protected

        protected override int GetSelectedItem() => mSelectedItem;

        protected override void SetSelectedItem(int value) => mSelectedItem = value;

        protected override GroupedComboItem[] GetComboList() => mItemList;

        protected override void SetComboList(GroupedComboItem[] Value) => mItemList = Value;

        protected override ButtonType GetButtonType() => ButtonType.Combo;

        #endregion
    }
}
