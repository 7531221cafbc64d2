using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionGraphics;
using General.Core;
using mshtml;
using System.Windows;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Coordinates the design window's panels for one active connection. It wires the toolbars,
    /// graphic, navigator, help browser, zone properties, results and error panel, then runs a
    /// first design pass.
    /// </summary>
    internal class ContextViewModel
    {
        #region Fields
        private readonly string mWindowTitle;
        private readonly MainToolbarViewModel mMainToolbar;
        private readonly VerticalTabToolbarViewModel mVerticalTabToolbar;
        private readonly ModelGraphicViewModel mModelGraphic;
        private readonly NavigationControlViewModel mNavigationControl;
        private readonly WebBrowserViewModel mWebBrowser;
        private readonly ExceptionMessageErrorViewModel mExceptionMessageError;
        private readonly ModelSaverViewModel mModelSaver;
        private readonly RegionsZonesViewModel mRegionsZones;
        private readonly DesignResultsViewModel mDesignResults;
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the object.
        /// </summary>
        /// <param name="OwnerWindow">Windows owning the dialog</param>
        /// <param name="Configuration">Connection pad configuration</param>
        /// <param name="Connection">Active connection object</param>
        /// <param name="ConnectionNameValidationCallback">Callback for connection name validation</param>
        /// <param name="EditionMode">Edition Mode</param>
        /// <param name="HelpWindowVisible">If True the help window will be visible</param>
        public ContextViewModel(Window OwnerWindow, BasicConfiguration Configuration,
                                ActiveConnection Connection, ConnectionPadEditMode EditionMode,
                                IConnectionNameValidationCallback ConnectionNameValidationCallback, bool HelpWindowVisible)
        {
            mWindowTitle = Configuration.ApplicationName;
            // Design results are built before the toolbar because the toolbar's design commands
            // are created around this instance.
            mDesignResults = new DesignResultsViewModel(Connection);
            mModelGraphic = new ModelGraphicViewModel(Connection);

            mModelSaver = new ModelSaverViewModel(Connection,EditionMode, ConnectionNameValidationCallback);
            // Picking a variable in the graphic forwards its id to the zone properties panel, so
            // mRegionsZones must be assigned before any selection can arrive.
            mModelGraphic.OnSelectedVariableId = POnSelectedDXfVariableId;
            DxfOptionsCommands dxfOptionsCommands = new DxfOptionsCommands(mModelGraphic, OwnerWindow);
            GraphicOptionsCommands graphicOptionsCommands = new GraphicOptionsCommands(mModelGraphic, OwnerWindow);
            // The vertical tab commands report stage changes back here. The flag tells them
            // whether the connection carries analysis control data.
            VerticalTabCommands verticalTabCommands = new VerticalTabCommands(POnChangeSelectedVerticalTabStage, Connection.AnalysisControl != null);



            mVerticalTabToolbar = new VerticalTabToolbarViewModel(verticalTabCommands, Connection.AnalysisControl != null);
            // Template edition is passed as a flag rather than the mode itself. Diagram names are
            // read through a lambda, so each call sees the connection's current diagrams.
            mMainToolbar = new MainToolbarViewModel(HelpWindowVisible, Connection.Optimizable, EditionMode == ConnectionPadEditMode.TemplateEdition,
                                                    new ConnectionDesignCommands(mDesignResults), dxfOptionsCommands,
                                                    graphicOptionsCommands, mModelSaver.SaveCommand, graphicOptionsCommands.PrintImage,
                                                    graphicOptionsCommands.SaveImageToFile, dxfOptionsCommands.ExportToCustomizedFile,
                                                    new AnalysisGraphicCommands(null),() => { return Connection.DiagramNamesDxf(); });

            mNavigationControl = new NavigationControlViewModel();
            // Navigator changes go through the graphic's perspective commands, which are only
            // executed when they can be.
            mNavigationControl.InitializePerspective(Configuration.ShowPerspectiveNavigatorButton,
                                                     PonNavigatorPerspectiveFactorChanged, PonNavigatorPerspectiveEnableChanged);
         
            mWebBrowser = new WebBrowserViewModel(Configuration.HtmlPathInfo, HelpWindowVisible);
            mWebBrowser.DoWebHelpPostProcess = true;
            
            // If the connection's view model is not an IConnectionViewModel, this cast yields null
            // and RegionsZonesViewModel receives null.
            IConnectionViewModel connVm = Connection.ViewModel() as IConnectionViewModel;
            mRegionsZones = new RegionsZonesViewModel(connVm, EditionMode);

            // Created last, just before Initialize, which calls Check on it.
            mExceptionMessageError = new ExceptionMessageErrorViewModel(Connection);

            // set connection to initial values
            Initialize();
        }
        #endregion
        #region Properties
        /// <summary>
        /// Vertical Tab toolbar
        /// </summary>
        public VerticalTabToolbarViewModel VerticalTabToolbar
        {
            get { return mVerticalTabToolbar; }
        }
        /// <summary>
        /// Obtains the main toolbar view model
        /// </summary>
        public MainToolbarViewModel MainToolbarViewModel
        {
            get { return mMainToolbar; }
        }
        /// <summary>
        /// Obtains the model graphic view model
        /// </summary>
        public ModelGraphicViewModel ModelGraphic
        {
            get { return mModelGraphic; }
        }
        /// <summary>
        /// Obtains the navigation control model
        /// </summary>
        public NavigationControlViewModel NavigationControl
        {
            get { return mNavigationControl; }
        }
        /// <summary>
        /// Obtains the Web browser (help) model
        /// </summary>
        public WebBrowserViewModel WebBrowser
        {
            get { return mWebBrowser; }
        }
        /// <summary>
        /// Obtains the Regions and Zones model
        /// </summary>
        public RegionsZonesViewModel RegionsZones
        {
            get { return mRegionsZones; }
        }
        /// <summary>
        /// Obtains the Design Results model
        /// </summary>
        public DesignResultsViewModel DesignResults
        {
            get { return mDesignResults; }
        }
        /// <summary>
        /// Obtains the exception message error view model
        /// </summary>
        public ExceptionMessageErrorViewModel ExceptionMessageError
        {
            get { return mExceptionMessageError; }
        }

        /// <summary>
        /// Obtains the model saver view model
        /// </summary>
        public ModelSaverViewModel ModelSaver
        {
            get { return mModelSaver; }
        }

        /// <summary>
        /// Obtains the title of the main window
        /// </summary>
        public string WindowTitle
        {
            get { return mWindowTitle; }
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// When another tab is selected, the toolbar, the graphic and the navigation control are updated
        /// </summary>
        /// <param name="Stage">Selected stage</param>
        private void POnChangeSelectedVerticalTabStage(StageSelected Stage)
        {
            mMainToolbar.UpdateCollectionView(Stage);
            mModelGraphic.ChangeSelectedStage(Stage);
            mNavigationControl.UpdateVisibility(Stage);
        }

        private void POnSelectedDXfVariableId(int VariableId)
        {
            mRegionsZones.SelectDxfVariableId(VariableId);
        }

        private void PonNavigatorPerspectiveFactorChanged(double factor)
        {
            // CanExecute is queried with null, not with the factor. Any value-based guard in the
            // command is therefore not applied here.
            if (mModelGraphic.PerspectiveFactorCommand.CanExecute(null))
                mModelGraphic.PerspectiveFactorCommand.Execute(factor);
        }

        private void PonNavigatorPerspectiveEnableChanged(bool value)
        {
            if (mModelGraphic.PerspectiveEnableCommand.CanExecute(null))
                mModelGraphic.PerspectiveEnableCommand.Execute(value);
        }
        #endregion

        #region Public methods

        public void BrowserLoadCompleted(HTMLDocument doc)
        {
            mWebBrowser.BrowserLoadCompleted(doc);
        }

        public bool NavigatingDelegate(string Path)
        {
            return mWebBrowser.NavigatingDelegate(Path);
        }

        public void DocumentOnClickDelegate(string Path)
        {
            mWebBrowser.DocumentOnClickDelegate(Path);
        }

        public void GoBack()
        {
            mWebBrowser.NavigateBack();
        }

        public void GoForward()
        {
            mWebBrowser.NavigateForward();
        }

        /// <summary>
        /// Reports the flag that the constructor always sets to true.
        /// </summary>
        public bool DoWebHelpPostProcess()
        {
            return mWebBrowser.DoWebHelpPostProcess;
        }
        #endregion
        #region Private methods
        /// <summary>
        /// 1st: Recalculates the design
        /// 2nd: Selects the 3d stage
        /// 3rd: Checks the exceptions produced during the execution of any rule or policy. It updates the property messages.
        /// </summary>
        private void Initialize()
        {
            mDesignResults.Calculate();

            // display in 3d by default
            POnChangeSelectedVerticalTabStage(StageSelected._3D);

            // show exceptions messages
            mExceptionMessageError.Check();
        }
        #endregion
    }
}
