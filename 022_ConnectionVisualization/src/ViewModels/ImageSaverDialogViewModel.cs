using ConnectionVisualization.View;
using System.Windows;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Shows the image export dialog and copies its choices into ModelGraphicSaverData.
    /// </summary>
    internal class ImageSaverDialogViewModel
    {
        /// <summary>
        /// Show the dialog to save the image
        /// </summary>
        /// <param name="Owner">Owner window</param>
        /// <param name="ImageWidth">Width of the image in pixels</param>
        /// <param name="ImageHeigth">Height of the image in pixels</param> 
        /// <param name="DataResult">Resultant Data</param>
        /// <returns>True if Ok</returns>
        public bool Show(Window Owner, double ImageWidth, double ImageHeigth, out ModelGraphicSaverData DataResult)
        {
            // Assigned before the dialog because out parameters must be set even when the user
            // cancels. On cancel the caller gets an empty data object.
            DataResult = new ModelGraphicSaverData();
            SaveImageDialogView dialog = new SaveImageDialogView(ImageWidth, ImageHeigth);
            dialog.Owner = Owner;
            if (dialog.ShowDialog()!=true)
                return false;

            ImageSaverData data = dialog.ResultData;

            DataResult.FileName = data.FileName;
            DataResult.HorizontalValue = data.HorizontalValue;
            DataResult.VerticalValue = data.VerticalValue;
            DataResult.Format = data.Format;
            DataResult.VerticalAspectRatioFactor = data.VerticalAspectRatioFactor;
            DataResult.HorizontalAspectRatioFactor = data.HorizontalAspectRatioFactor;
            return true;
        }
    }
}
