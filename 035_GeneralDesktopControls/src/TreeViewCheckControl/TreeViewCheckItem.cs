using System.Collections.ObjectModel;
using General.Core;

namespace General.DesktopControls.TreeViewCheckControl
{
    /// <summary>
    /// One check box of the tree: a caption and whether it is ticked.
    /// </summary>
    public class TreeViewCheckItem : BaseViewModel
    {
        private bool mIsChecked;

        public TreeViewCheckItem(string Caption, bool IsChecked)
        {
            this.Caption = Caption;
            mIsChecked = IsChecked;
        }

        public string Caption { get; private set; }

        public bool IsChecked
        {
            get { return mIsChecked; }
            set
            {
                mIsChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }
    }

    /// <summary>
    /// A node of the tree with its caption and the check items under it.
    /// </summary>
    public class TreeViewCheckGroup
    {
        public TreeViewCheckGroup(string GroupCaption, ObservableCollection<TreeViewCheckItem> TreeViewItems)
        {
            this.GroupCaption = GroupCaption;
            this.TreeViewItems = TreeViewItems;
        }

        public string GroupCaption { get; private set; }

        public ObservableCollection<TreeViewCheckItem> TreeViewItems { get; private set; }
    }
}
