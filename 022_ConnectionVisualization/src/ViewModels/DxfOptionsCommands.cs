/*
 * Builds the DXF option commands: diagram selection, layer editing, text size and export. Most
 * commands call straight into the IModelGraphicDxfActions given to the constructor. The layers and
 * customized-export commands first show a modal dialog owned by the given window, and they call
 * into the actions only when the user confirms. Only diagram selection uses the command parameter.
 */
using System;
using System.Windows;
using System.Windows.Input;
using ConnectionVisualization.Properties;
using ConnectionVisualization.View;

namespace ConnectionVisualization.ViewModels
{
    class DxfOptionsCommands
    {
        #region Internal Store
        private readonly Window mOwnerWindow = null;
        private readonly IModelGraphicDxfActions mActions = null;
        private readonly ICommand mDxfLayers;
        private readonly ICommand mDxfDiagramSelected;
        private readonly ICommand mIncreaseTextSize;
        private readonly ICommand mDecreaseTextSize;
        private readonly ICommand mExportToFile;
        private readonly ICommand mExportToCustomizedFile;
        #endregion


        #region Evens Action

        /// <summary>
        /// Exports directly with no dialog, unlike the customized export below.
        /// </summary>
        private void POnExportToFile(object Param)
        {
            mActions.ExportToFile();
        }

        private void POnExportToCustomizedFile(object Param)
        {
            var Dlg = new DxfSaverDialogViewModel();
            // The starting point is passed as 0, 0 along with the connection name and unit system
            // from the actions. A false result, such as Cancel, returns here without exporting.
            if (!Dlg.Show(this.mOwnerWindow, this.mActions.GetConnectionName(), 0, 0,this.mActions.GetUnitSystem(), out DxfExportSaverData Data)) return;
            mActions.ExportToCustomizedFile(Data);
        }

        private void POnShowDxfLayersDlg(object Param)
        {
            // The dialog is filled from the current layers. After OK, the inactive layers read
            // back from the view are what gets assigned.
            var Dlg = new DxfLayersViewModel(mActions.ObtainCurrentLayers());
            if (Dlg.ShowDlg(this.mOwnerWindow))
            {
                mActions.AssignLayers(Dlg.ObtainInActiveLayersFromView());
            }
        }

        private void POnDxfDiagramSelectedItem(object Param)
        {
            // Only a GroupedToolbarButtonCombo parameter is handled; any other parameter,
            // including null, does nothing. The combo's selected index is passed on as the diagram
            // choice.
            if (Param is General.DesktopControls.GroupedToolbar.GroupedToolbarButtonCombo)
            {
                var Button = Param as General.DesktopControls.GroupedToolbar.GroupedToolbarButtonCombo;
                mActions.SelectDiagram(Button.SelectedItemIndex);
            }
        }

        private void POnIncreaseTextSizeExecute(object Sender)
        {
            mActions.IncreaseText();
        }

        private void POnDecreaseTextSizeExecute(object Sender)
        {
            mActions.DecreaseText();
        }
        #endregion

        public DxfOptionsCommands(IModelGraphicDxfActions Actions, Window OwnerWindow)
        {
            // The owner window is kept only to parent the layer and export dialogs.
            this.mOwnerWindow = OwnerWindow;
            this.mActions = Actions;
            this.mDxfDiagramSelected = new UICommand(POnDxfDiagramSelectedItem);
            this.mDxfLayers = new UICommand(POnShowDxfLayersDlg);
            mIncreaseTextSize = new UICommand(POnIncreaseTextSizeExecute);
            mDecreaseTextSize = new UICommand(POnDecreaseTextSizeExecute);
            mExportToFile = new UICommand(POnExportToFile);
            mExportToCustomizedFile = new UICommand(POnExportToCustomizedFile);
        }

        #region Properties

        public ICommand Layers
        {
            get
            {
                return mDxfLayers;
            }
        }
        public ICommand DiagramSelectedItem
        {
            get
            {
                return mDxfDiagramSelected;
            }
        }

        public ICommand IncreaseTextSize
        {
            get
            {
                return mIncreaseTextSize;
            }
        }

        public ICommand DecreaseTextSize
        {
            get
            {
                return mDecreaseTextSize;
            }
        }

        public ICommand ExportToFile
        {
            get
            {
                return mExportToFile;
            }
        }

        public ICommand ExportToCustomizedFile
        {
            get
            {
                return mExportToCustomizedFile;
            }
        }
        #endregion
    }
}
