/*
 * Code-behind of the connection pad window. It passes image, navigation, help browser and property
 * editor events on to the ContextViewModel set by AssignContext. The model image and the
 * navigation control each keep a view rotation, and the handlers keep them in step through a fixed
 * 90 degree rotation. The window layout is applied on construction and saved on closing. Closing
 * is refused while the model saver reports that it cannot close. AssignContext must run before any
 * handler fires, since every handler uses mContext.
 */
using ConnectionVisualization.ViewModels;
using General.DesktopControls.ModelImage;
using General.DesktopControls.PropertyEditor;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using Bentley.GeometryNET;

namespace ConnectionVisualization.View
{
    public partial class ConnectionPadView
    {
        /// <summary>
        /// A fixed rotation of 90 degrees about axis 0 that links the image's view matrix to the
        /// navigation control's. Because it is a rotation, its transpose is its inverse.
        /// </summary>
        private static DMatrix3d DefaultViewMatrix = DMatrix3d.Rotation(0, Angle.FromDegrees(90));

        private ContextViewModel mContext;
        private readonly MainWindowConfiguration mConfiguration;

        #region Events

        private void ImageControlView_Configuration3DChange_1(object sender, Configuration3DEventArgs e)
        {
            mContext.ModelGraphic.ConfigurationChange(e.Configuration3D);
            // The navigation control is told of the rotation only when the model allows rotation.
            // It receives DefaultViewMatrix times the image's matrix.
            if (mContext.ModelGraphic.AllowRotation)
                mContext.NavigationControl.RotationChange(DefaultViewMatrix * e.Configuration3D.ViewMatrix);
        }

        private void ImageControlView_SizeChanged_1(object sender, SizeChangedEventArgs e)
        {
            mContext.ModelGraphic.AssignImageSize(ModelGraphicView.ActualWidth, ModelGraphicView.ActualHeight);
        }

        private void ModelGraphicView_MouseMove_1(object sender, General.DesktopControls.ModelImage.MouseMoveEventArgs e)
        {
            // The hit result goes back through the event args, so the image control knows whether
            // the pointer is over a model element.
            mContext.ModelGraphic.MouseMove(e.Point, out var isOverModelElement);
            e.IsMouseOverAnyElement = isOverModelElement;
        }


        private void ModelGraphicView_ImageMouseClick(object sender, RoutedEventArgs e)
        {
            mContext.ModelGraphic.MouseClick();
        }

        private void ModelGraphicView_Select(object sender, SelectEventArgs e)
        {
            // A dragged rectangle is used only in zoom window mode. The mode is switched off
            // afterwards, so each activation zooms once.
            if (mContext.NavigationControl.ZoomWindowVM)
            {
                mContext.ModelGraphic.Select(e.Rectangle);
                mContext.NavigationControl.ZoomWindowVM = false;
            }
        }

        private void NavigationControlView_RotationChange(object sender, ViewMatrixEventArgs e)
        {
            mContext.NavigationControl.RotationChange(e.ViewMatrix);
            // The inverse mapping: multiplying by the transpose of DefaultViewMatrix removes the
            // offset added in the image handler. Pan and zoom are kept as they are.
            mContext.ModelGraphic.ConfigurationChange(new Configuration3D(ModelGraphicView.Configuration3D.PanDelta,DefaultViewMatrix.Transpose() * e.ViewMatrix, ModelGraphicView.Configuration3D.ZoomFactor));
        }

        /// <summary>
        /// Makes sure an Application instance exists so its resources can be used. The key string
        /// is added only when absent, so creating the window again does not fail on a duplicate
        /// key.
        /// </summary>
        private static void VerifyWPFLicence()
        {
            var application = Application.Current;
            if (application == null)
            {
                application = new Application { ShutdownMode = ShutdownMode.OnLastWindowClose };
            }

            var msg = @"Telerik RadControls for WPF Support. Example Corp.";
            if (!application.Resources.Contains(@"Telerik.Windows.Controls.Key"))
            {
                application.Resources.Add(@"Telerik.Windows.Controls.Key", msg);
            }
        }

        #endregion Events

        #region HelpBrowser


        private void helpBrowser_LoadCompleted()
        {
            mContext.BrowserLoadCompleted(HelpWindow.HtmlDocument);
        }

        private bool helpBrowser_NavigatingDelegate(string Path)
        {
            return mContext.NavigatingDelegate(Path);
        }

        private void helpBrowser_DocumentOnClickDelegate(string Path)
        {
            mContext.DocumentOnClickDelegate(Path);
        }

        private void helpBrowser_GoBack()
        {
            mContext.GoBack();
        }

        private void helpBrowser_GoForward()
        {
            mContext.GoForward();
        }

        private bool helpBrowser_DoWebHelpPostProcess()
        {
            return mContext.DoWebHelpPostProcess();
        }

        #endregion HelpBrowser

        #region mContext Assignments

        public ConnectionPadView()
        {
            // Called before InitializeComponent, so the resource exists when the XAML controls are
            // built.
            VerifyWPFLicence();
            InitializeComponent();
            mConfiguration = new MainWindowConfiguration(); // Configuracién de tamaño, disposición del formulario       
            mConfiguration.Run(this);
            
            HelpWindow.LoadCompletedEvent += helpBrowser_LoadCompleted;
            HelpWindow.NavigatingDelegate += helpBrowser_NavigatingDelegate;
            HelpWindow.DocumentOnClickDelegate += helpBrowser_DocumentOnClickDelegate;
            HelpWindow.GoBack += helpBrowser_GoBack;
            HelpWindow.GoForward += helpBrowser_GoForward;
            // Assigned rather than added, so this is the only post-process handler.
            HelpWindow.DoWebHelpPostProcess = helpBrowser_DoWebHelpPostProcess;
        }

        internal void AssignContext(ContextViewModel Context)
        {
            DataContext = Context;
            mContext = Context;
        }

        #endregion mContext Assignments

        #region Close

        public void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            // Cancelling here keeps the window open and skips saving the configuration.
            if (mContext.ModelSaver.CanClose() == false)
            {
                // Cancel the Window.Close.
                e.Cancel = true;
                return;
            }

            // The dialog result tells the caller whether the model data changed.
            DialogResult = mContext.ModelSaver.DataChanged;

            // The current help visibility is copied into the configuration so it is saved with the
            // layout.
            mConfiguration.HelpVisible = mContext.WebBrowser.Visible;
            mConfiguration.Save(this);
        }

        public bool HelpWindowVisible
        {
            get
            {
                return mConfiguration.HelpVisible;
            }
        }

        #endregion

        #region PropertyEditors Routed Events
        private void RegionCollectionControlView_SelectedChanged(object sender, PropertyEditorSelectedEventArgs e)
        {
            mContext.RegionsZones.SelectionItemChange(e.ID, e.HTML);
        }
        #endregion PropertyEditors And RegionsZones Routed Events

        #region Routed Events

        private void ModelGraphicView_Reset(object sender, RoutedEventArgs e)
        {
            // Nothing happens until both the model graphic and the navigation control exist. After
            // that, each reset runs only when its command allows it.
            if (mContext.ModelGraphic == null || mContext.NavigationControl == null)
                return;

            if (mContext.ModelGraphic.ResetCommand.CanExecute(null))
                mContext.ModelGraphic.ResetCommand.Execute(null);

            if (mContext.NavigationControl.ResetCommand.CanExecute(null))
                mContext.NavigationControl.ResetCommand.Execute(null);
        }

        /// <summary>
        /// The navigation control supplies the zoom value, and the model graphic's zoom command
        /// applies it when permitted.
        /// </summary>
        private void NavigationAssignZoom(double value)
        {
            if (mContext.ModelGraphic.ZoomFactorCommand.CanExecute(value))
                mContext.ModelGraphic.ZoomFactorCommand.Execute(value);
        }

        private void NavigatorView_ZoomIn(object sender, RoutedEventArgs e)
        {
            if (mContext.ModelGraphic == null || mContext.NavigationControl == null)
                return;
            NavigationAssignZoom(mContext.NavigationControl.ZoomIn);
        }

        private void NavigatorView_ZoomOut(object sender, RoutedEventArgs e)
        {
            if (mContext.ModelGraphic == null || mContext.NavigationControl == null)
                return;
            NavigationAssignZoom(mContext.NavigationControl.ZoomOut);
        }
        #endregion Routed Events

    }
}
