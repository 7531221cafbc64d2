/*
 * View model for one toolbar entry. Caption, icon, tooltip and command are fixed at construction,
 * and IsEnabled is the only state the base class stores itself. Type-specific state goes through
 * protected virtual hooks that subclasses override. The base versions report a plain button,
 * unchecked, index 0 and no item list, and they discard writes.
 */
using General.Core;
using System;
using System.Windows.Controls;
using System.Windows.Input;


namespace General.DesktopControls.GroupedToolbar
{
    public class GroupedToolbarButton : BaseViewModel
    {
        #region Variable(s)
        private readonly string mCaption;

        private readonly Canvas mIcon;

        private readonly string mTooltip;

        private readonly ICommand mAction;

        private bool mIsEnabled;
        #endregion

        #region Protected

        protected virtual bool GetIsChecked() => false;
        protected virtual void SetIsChecked(bool value) { }

        protected virtual ButtonType GetButtonType() => ButtonType.Button;

        protected virtual int GetSelectedItem() => 0;

        protected virtual void SetSelectedItem(int value) { }

        protected virtual GroupedComboItem[] GetComboList() => null;

        protected virtual void SetComboList(GroupedComboItem[] Value)
        {

        }
        #endregion

        #region Constructor

        public GroupedToolbarButton(Canvas Icon, string Caption, string Tooltip, ICommand Action)
        {
            mIcon = Icon;
            mCaption = Caption;
            mTooltip = Tooltip;
            mAction = Action;
            // Every button starts enabled; GroupedToolbarButtonGroup.AssignEnableStatus can switch
            // it later.
            mIsEnabled = true;
        }
        #endregion
        
        #region Public(s)

        public string Caption => mCaption;

        public Canvas Icon => mIcon;

        public string Tooltip => mTooltip;

        public ICommand Action => mAction;

        /// <summary>
        /// Computed on each read; ButtonTemplateSelector switches on it to pick the item's
        /// template.
        /// </summary>
        public ButtonType ButtonType => GetButtonType();

        public bool IsChecked
        {
            get => GetIsChecked();
            // Unlike the SelectedItemIndex and ItemList setters, this setter raises no
            // PropertyChanged, so bound views are not told when it changes.
            set => SetIsChecked(value);
        }

        public int SelectedItemIndex
        {
            get => GetSelectedItem();
            set
            {
                SetSelectedItem(value);
                // Notifies even when the hook ignores the value, as the base hook does for a plain
                // button.
                OnPropertyChanged("SelectedItemIndex");
            }
        }

        public GroupedComboItem[] ItemList
        {
            get => GetComboList();
            set
            {
                SetComboList(value);
                OnPropertyChanged("ItemList");
            }
        }

        
        #endregion

        #region IsEnabled

        public bool IsEnabled
        {
            get => mIsEnabled;
            set
            {
                mIsEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }

        #endregion
    }
}
