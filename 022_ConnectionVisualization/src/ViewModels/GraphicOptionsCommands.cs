/*
 * Exposes commands for the 3D graphic: solid, outline and transparent drawing, printing, and
 * saving to an image file. Each command forwards to the IModelGraphicActions supplied at
 * construction. Saving first shows a dialog sized from the actions' current image width and
 * height, and calls SaveImageToFile only when that dialog returns true.
 */
using System.Windows;
using System.Windows.Input;
using ConnectionVisualization.Properties;

namespace ConnectionVisualization.ViewModels
{
    class GraphicOptionsCommands
    {
        #region Internal Store
        private readonly Window mOwnerWindow = null;
        private readonly IModelGraphicActions mActions = null;
        private readonly ICommand mSaveToFile;
        private readonly ICommand mPrint;
        private readonly ICommand mSolidDrawing;
        private readonly ICommand mOutlineDrawing;
        private readonly ICommand mTransparentDrawing;
        #endregion


        #region Evens Action
        /// <summary>
        /// Handlers ignore their parameter; each one triggers one action call.
        /// </summary>
        private void POnShowTransparentDrawing(object obj)
        {
            mActions.Image3DAsTransparent();
        }

        private void POnShowOutlineDrawing(object obj)
        {
            mActions.Image3DAsOutlines();
        }

        private void POnShowSolidDrawing(object obj)
        {
            mActions.Image3DAsSolid();
        }

        private void POnPrintImage(object obj)
        {
            mActions.PrintImage();
        }

        private void POnSaveImageToFile(object obj)
        {
            var VM = new ImageSaverDialogViewModel();
            // The dialog is owned by the stored window. Data carries the chosen file name, pixel
            // size, format and aspect factors; a false result skips saving.
            if (!VM.Show(this.mOwnerWindow, this.mActions.ImageWidth, this.mActions.ImageHeight, out ModelGraphicSaverData Data)) return;
            mActions.SaveImageToFile(Data);
        }
        #endregion


        /// <summary>
        /// Each command is created once, and the properties return those same instances.
        /// </summary>
        public GraphicOptionsCommands(IModelGraphicActions Actions, Window OwnerWindow)
        {
            this.mActions = Actions;
            this.mOwnerWindow = OwnerWindow;
            this.mSaveToFile = new UICommand(POnSaveImageToFile);
            this.mPrint = new UICommand(POnPrintImage);
            this.mSolidDrawing = new UICommand(POnShowSolidDrawing);
            this.mOutlineDrawing = new UICommand(POnShowOutlineDrawing);
            this.mTransparentDrawing = new UICommand(POnShowTransparentDrawing);
        }

        #region Properties
        public ICommand TransparentDrawing
        {
            get
            {
                return this.mTransparentDrawing;
            }
        }
        public ICommand OutlineDrawing
        {
            get
            {
                return this.mOutlineDrawing;
            }
        }

        public ICommand SolidDrawing
        {
            get
            {
                return this.mSolidDrawing;
            }
        }

        public ICommand PrintImage
        {
            get
            {
                return this.mPrint;
            }
        }

        public ICommand SaveImageToFile
        {
            get
            {
                return this.mSaveToFile;
            }
        }
        #endregion
    }
}
