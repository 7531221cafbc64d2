/*
 * Backs the layers dialog with a tree of checkable groups and three bulk commands. Each command
 * walks every item of every group to negate, set or clear its IsChecked flag. The constructor
 * stores the caller's collection by reference, so the commands change the caller's items directly.
 * The title comes from the localized string table.
 */
using System.Windows.Input;
using General.Core;
using ConnectionDesignFramework.LanguageStrings;
using System.Collections.ObjectModel;
using General.DesktopControls.TreeViewCheckControl;

namespace ConnectionVisualization.View
{
    public class LayesrDialogVM : BaseViewModel
    {
        #region fields
        /// <summary>
        /// The groups being edited. This is the caller's object, not a copy, unless CheckItemList
        /// is assigned a new collection.
        /// </summary>
        private ObservableCollection<TreeViewCheckGroup> mTreegroup;
        private readonly ICommand mInvertSelectionCommand;
        private readonly ICommand mCheckAllCommand;
        private readonly ICommand mUncheckAllCommand;
        #endregion

        #region implemmentacion de metodos 

        /// <summary>
        /// Negates each item's IsChecked in turn. The command parameter is ignored here and in the
        /// two methods below.
        /// </summary>
        private void InvSelection(object Param)
        {
            foreach (var grp in mTreegroup)
            {
                foreach (var TreeView_Item in grp.TreeViewItems)
                {
                    TreeView_Item.IsChecked = !TreeView_Item.IsChecked;
                }
            }
        }
        private void ChckAll(object Param)
        {
            foreach (var grp in mTreegroup)
            {
                foreach (var TreeView_Item in grp.TreeViewItems)
                {
                    TreeView_Item.IsChecked = true;
                }
            }
        }

        private void UnchckAll(object Param)
        {
            foreach (var grp in mTreegroup)
            {
                foreach (var TreeView_Item in grp.TreeViewItems)
                {
                    TreeView_Item.IsChecked = false;
                }
            }
        }
        #endregion
        /// <summary>
        /// Wraps the three bulk methods in UICommand objects once, so each property always returns
        /// the same command instance.
        /// </summary>
        public LayesrDialogVM(ObservableCollection<TreeViewCheckGroup> ItemList)
        {
            mTreegroup = ItemList;
            this.mInvertSelectionCommand = new UICommand(InvSelection);
            this.mCheckAllCommand = new UICommand(ChckAll);
            this.mUncheckAllCommand = new UICommand(UnchckAll);
        }

        #region properties
      
        public ObservableCollection<TreeViewCheckGroup> CheckItemList
        {
            get
            {
                return this.mTreegroup;
            }
            set
            {
                mTreegroup = value;
                // Notifies bindings so the tree shows the new collection. The bulk commands act on
                // whichever collection is current.
                OnPropertyChanged("CheckItemList");
            }
        }
        public ICommand CheckAll
        {
            get
            {
                return mCheckAllCommand;
            }
        }
        public ICommand UncheckAll
        {
            get
            {
                return mUncheckAllCommand;
            }
        }
        public ICommand InvertSelection
        {
            get
            {
                return mInvertSelectionCommand;
            }
        }
        public string Title
        {
            get
            {
                return LanguageConnectionPad.Layers;
            }
        }
        #endregion
    }
}
