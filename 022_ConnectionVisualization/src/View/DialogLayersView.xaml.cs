/*
 * Shows the layer tree in a maximized window whose checkboxes are edited through a LayesrDialogVM
 * built on the caller's own collection. OK and Cancel set DialogResult to true or false and close
 * the window, so the caller reads the ShowDialog result to learn which button was pressed.
 */
using System.Collections.ObjectModel;
using System.Windows;
using General.DesktopControls.TreeViewCheckControl;

namespace ConnectionVisualization.View
{
    /// <summary>
    /// Interaction logic for LayersDialogView.xaml
    /// </summary>
    public partial class DialogLayersView : Window
    {
        #region fields 
        private LayesrDialogVM mVM;
        #endregion

        public DialogLayersView(ObservableCollection<TreeViewCheckGroup> ItemList)
        {
            InitializeComponent();
            // The view model keeps the same collection object, so check changes land in the
            // caller's groups directly.
            this.mVM = new LayesrDialogVM(ItemList);
            this.DataContext = mVM;
        }

        private void btnOK(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }

        private void btnCancel(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void root_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as Window).WindowState = System.Windows.WindowState.Maximized;
        }
    }
}
