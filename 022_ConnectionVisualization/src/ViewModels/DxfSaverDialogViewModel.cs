/*
 * Shows the DXF export dialog modally over the given owner. On a true result it copies the
 * dialog's file name, scale and starting point into a DxfExportSaverData returned through an out
 * parameter.
 */
using ConnectionDesignFramework.LanguageStrings;
using ConnectionVisualization.View;
using General.Core;
using System.Windows;

namespace ConnectionVisualization.ViewModels
{
    internal struct DxfExportSaverData
    {
        public string FileName { get; set; }
        public double Scale { get; set; }
        public double StartingPointX { get; set; }
        public double StartingPointY { get; set; }
        
    }
    class DxfSaverDialogViewModel
    {
      

        #region Public Methods

        public bool Show(Window Owner,string ConnectionName,double StartingPointX,double StartingPointY, UnitSystemDxf UnitSystem,out DxfExportSaverData DataResult)
        {
            // Left at default values (null name, zero numbers) when the dialog is cancelled or
            // closed, so callers should check the return value first.
            DataResult = new DxfExportSaverData();
            var Dlg = new ExportToDxfDialogView(ConnectionName, StartingPointX, StartingPointY, UnitSystem);
            Dlg.Owner = Owner;
            bool? lResult = Dlg.ShowDialog();
            if (!lResult.HasValue || lResult.Value == false) return false;
            var Data = Dlg.ResultData;
            DataResult.FileName = Data.FileName;
            DataResult.Scale = Data.Scale;
            DataResult.StartingPointX = Data.StartingPointX;
            DataResult.StartingPointY = Data.StartingPointY;
            return true;
        }
        #endregion
    }
}
