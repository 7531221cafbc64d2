/*
 * Drives the image-save dialog. The constructor builds a SaveImageDialogViewModel from the current
 * image size, and Browse picks a path and format through the standard save-file dialog. OK and
 * Cancel set DialogResult. The Closing handler refuses an OK close while no file name is set and
 * shows a message instead. After a true result the caller reads ResultData, which places a bare
 * file name in a default folder and packs size, format and scale factors into an ImageSaverData.
 */
using System;
using System.IO;
using System.Windows;
using ConnectionDesignFramework.LanguageStrings;
using Microsoft.Win32;

namespace ConnectionVisualization.View
{
    /// <summary>
    /// Interaction logic for SaveImageDialogView.xaml
    /// </summary>
    public partial class SaveImageDialogView : Window
    {
        #region Internal Store
        private readonly SaveImageDialogViewModel mContext;
        #endregion

        public SaveImageDialogView(double HorizontalValue, double VerticalValue)
        {
            InitializeComponent();
            mContext = new SaveImageDialogViewModel(HorizontalValue, VerticalValue);
            this.DataContext = mContext;
        }

        private void btnOK(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            if (DialogResult.HasValue)
                this.Close();
        }

        private void btnCancel(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a window shown with ShowDialog closes it, so no explicit
            // Close call is made here.
            DialogResult = false;
        }

        private void btnBrowse(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.FileName = "Image";
            saveFileDlg.DefaultExt = ".jpg";
            saveFileDlg.Filter = "JPG Image (.jpg)|*.jpg|BMP Image (.bmp)|*.bmp|PNG Image (.png)|*.png";
            var Result = saveFileDlg.ShowDialog();
            // The format comes from the chosen filter entry, not the typed extension. It is
            // computed before the result check but only applied when the user confirmed.
            var imageFormat = GetFormatImage(saveFileDlg.FilterIndex);
            if (Result.HasValue && Result.Value == true)
            {

                mContext.FileName = saveFileDlg.FileName;
                mContext.FormatImage = imageFormat;
            }
        }

        /// <summary>
        /// Maps the one-based filter index to a format: 1 is Jpg, 2 Bmp, 3 Png. Any other index
        /// falls back to Bmp, the view model's default.
        /// </summary>
        private static FormatImage GetFormatImage(int FilterIndex)
        {
            FormatImage lResult;
            switch (FilterIndex)
            {
                case 1:
                    lResult = FormatImage.Jpg;
                    break;
                case 2:
                    lResult = FormatImage.Bmp;
                    break;
                case 3:
                    lResult = FormatImage.Png;
                    break;
                default:
                    lResult = FormatImage.Bmp;
                    break;
            }
            return lResult;
        }
  
        public ImageSaverData ResultData
        {
            get
            {
                // A bare name such as Image.bmp has no directory, so it is placed in the user's
                // Personal folder. Reading this property therefore also rewrites
                // mContext.FileName. The Closing handler only lets an OK close through with a
                // non-empty name.
                string lDirectory = Path.GetDirectoryName(mContext.FileName);
                if (String.IsNullOrEmpty(lDirectory))
                {
                    lDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    mContext.FileName = Path.Combine(lDirectory, mContext.FileName);
                }

                return new ImageSaverData(mContext.FileName, mContext.With, mContext.Height, mContext.FormatImage,
                             mContext.VerticalAspectRatioFactor, mContext.HorizontalAspectRatioFactor);
            }
        }

        private void root_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only an OK close is checked. Cancel, and closing with the window's own button
            // (DialogResult unset), pass through.
            if (DialogResult.HasValue)
            {
                if (DialogResult.Value && String.IsNullOrEmpty(mContext.FileName))
                {
                    MessageBox.Show(LanguageConnectionPad.FileNameIsEmpty, LanguageConnectionPad.ImageSave);
                    e.Cancel = true;
                }
            }
        }

        private void root_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as Window).WindowState = System.Windows.WindowState.Maximized;
        }
    }
}
