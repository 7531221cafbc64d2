using ConnectionVisualization.View;
using General.Core;
using General.DesktopControls.TreeViewCheckControl;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Bindeable collection of dxf layers control model
    /// </summary>
    internal class DxfLayersViewModel : BaseViewModel
    {
        #region Fields
        private readonly ObservableCollection<TreeViewCheckGroup> mCollection = new ObservableCollection<TreeViewCheckGroup>(); 
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the object
        /// </summary>
        /// <param name="Collection">Collection of layers to initialize</param>
        public DxfLayersViewModel(LayerCollection Collection)
        {
            // One check group is built per layer group, in the collection's case-insensitive
            // sorted key order. Each item starts checked when its layer is active.
            foreach (KeyValuePair<string, List<LayerItem>> item in Collection)
            {
                ObservableCollection<TreeViewCheckItem> sublayers = new ObservableCollection<TreeViewCheckItem>();
                foreach (LayerItem layerItem in item.Value)
                {
                    sublayers.Add(new TreeViewCheckItem(layerItem.Name, layerItem.Active));
                }
                mCollection.Add(new TreeViewCheckGroup(item.Key, sublayers));
            }
        }

        #endregion


        #region Public methods
        /// <summary>
        /// Builds the list of layers that have been deactivated
        /// </summary> 
        /// <returns>The layer collection</returns>
        public LayerCollection ObtainInActiveLayersFromView()
        {
            LayerCollection collection = new LayerCollection();
            foreach (TreeViewCheckGroup group in mCollection)
            {
                foreach (TreeViewCheckItem layer in group.TreeViewItems)
                { 
                    if(!layer.IsChecked)
                        collection.Add(group.GroupCaption, layer.Caption,layer.IsChecked);
                }
            }
            return collection;
        }

        /// <summary>
        /// Show the layers dialog
        /// </summary>
        /// <param name="Owner">Owner window</param>
        /// <returns>True if Ok</returns>
        public bool ShowDlg(Window Owner)
        {
           // The dialog edits mCollection's items directly, so check changes remain even when it
           // is cancelled.
           DialogLayersView dialog = new DialogLayersView(mCollection){Owner = Owner};
           return dialog.ShowDialog()==true;
        }
        #endregion
    }
}
