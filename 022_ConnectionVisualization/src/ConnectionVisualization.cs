/*
 * Wraps DXF drawing results for the view, opens the connection pad as a COM-visible modal dialog,
 * and backs a dialog that collects DXF export settings. DxfRender splits the supplied layers into
 * active and inactive sets by layer ID and turns a screen point into a text ID. ShowWindow copies
 * the caller's configuration, releases its COM reference and creates the connection. It then
 * starts the event system, shows the pad dialog modally, and afterwards stops the event system and
 * releases the connection and the name-validation callback. The export dialog's ResultData turns
 * the bound view model into a DxfSaverData, resolving a bare file name against the user's
 * documents folder.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionVisualization.View;
using ConnectionVisualization.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;

namespace ConnectionVisualization
{
  /// <summary>
  /// Both layer splits are computed once in the constructor, so later changes to the passed arrays
  /// are not reflected in ActiveLayers or InactiveLayers.
  /// </summary>
  internal class DxfRender : IDxfRender
  {
    /// <summary>
    /// Provides both the updater drawing and the text hit-testing used by VariableID.
    /// </summary>
    private readonly DxfDrawing.DrawingResults m_DrawingResults;

    /// <summary>
    /// Holds the layer array exactly as passed. The other two arrays are derived from it by
    /// matching on ID, not by reference.
    /// </summary>
    private readonly DxfDrawing.IDxfLayer[] m_Layers;
    private readonly DxfDrawing.IDxfLayer[] m_ActiveLayers;
    private readonly DxfDrawing.IDxfLayer[] m_InactiveLayers;

    /// <summary>
    /// Keeps the input order and any duplicate IDs. An empty array gives an empty result, and a
    /// null array throws in the foreach.
    /// </summary>
    private string[] LayerIDsToArray(DxfDrawing.IDxfLayer[] layers)
    {
      List<string> list = new List<string>();

      foreach (DxfDrawing.IDxfLayer layer in layers)
        list.Add(layer.ID);

      return list.ToArray();
    }

    /// <summary>
    /// Returns the entries of inActiveLayers, not of layers, whose ID also occurs in layers, in
    /// inActiveLayers' order. Example: layers A, B, C and inactive B, X give [B], because X is
    /// dropped.
    /// </summary>
    private DxfDrawing.IDxfLayer[] GetInActiveLayers(DxfDrawing.IDxfLayer[] layers, DxfDrawing.IDxfLayer[] inActiveLayers)
    {
      string[] layerIDs = LayerIDsToArray(layers);

      List<DxfDrawing.IDxfLayer> inActiveLayerList = new List<DxfDrawing.IDxfLayer>();

      foreach (DxfDrawing.IDxfLayer l in inActiveLayers)
      {
        if (layerIDs.Contains(l.ID))
          inActiveLayerList.Add(l);
      }

      return inActiveLayerList.ToArray();
    }

    /// <summary>
    /// Keeps layers in their own order, minus any whose ID is listed as inactive. Example: layers
    /// A, B, C with inactive [B] give [A, C]. The Contains lookup is linear, so the cost grows with
    /// both counts.
    /// </summary>
    private DxfDrawing.IDxfLayer[] GetActiveLayers(DxfDrawing.IDxfLayer[] layers, DxfDrawing.IDxfLayer[] inActiveLayers)
    {
      List<DxfDrawing.IDxfLayer> activeLayerList = new List<DxfDrawing.IDxfLayer>();

      string[] inActiveLayerIDs = LayerIDsToArray(inActiveLayers);

      foreach (DxfDrawing.IDxfLayer l in layers)
      {
        if (!inActiveLayerIDs.Contains(l.ID))
          activeLayerList.Add(l);
      }

      return activeLayerList.ToArray();
    }


    public DxfRender(DxfDrawing.DrawingResults drawingResults, DxfDrawing.IDxfLayer[] layers, DxfDrawing.IDxfLayer[] inActiveLayers)
    {
      m_DrawingResults = drawingResults;

      m_Layers = layers;

      // The inactive set is built first and the active set is derived from it. As a result, every
      // layer in m_Layers ends up in exactly one of the two arrays, by ID.
      m_InactiveLayers = GetInActiveLayers(layers, inActiveLayers);
      m_ActiveLayers = GetActiveLayers(layers, this.m_InactiveLayers);
    }

    #region IDxfRender Members

    public  DxfDrawing.IDxfLayer[] Layers => m_Layers;

    public  DxfDrawing.IDxfLayer[] ActiveLayers => m_ActiveLayers;

    public  DxfDrawing.IDxfLayer[] InactiveLayers => m_InactiveLayers;

    public  DxfDrawing.IUpdaterDrawing UpdaterDrawing => m_DrawingResults.UpdaterDrawing;

    /// <summary>
    /// The inverse of zoom is passed as the scale. A zoom of 2 gives 0.5, and a zoom of 0 gives
    /// positive infinity rather than an exception. A missing hit is reported as -1.
    /// </summary>
    public int VariableID(System.Windows.Point point, System.Windows.Point panning, double zoom)
    {
      uint? rc = m_DrawingResults.TextInformation.TextIDAtPoint(point, panning, 1 / (zoom));
      if (!rc.HasValue)
        return -1;
      return (int)rc.Value;
    }

    #endregion
  }

  /// <summary>
  /// Provides an implementation of the ConnectionPadLinker COM object
  /// </summary>
  [Guid("C8F7D1EB-B4BE-4A55-9DB6-D9420DC98A71")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [ProgId("ConnectionPad.ConnectionPadLinker")]
  [ComVisible(true)]
  public sealed class ConnectionVisualizationClass : IConnectionVisualization
  {

		
    delegate ActiveConnection CreateConnectionDelegate();

    /// <summary>
    /// Any exception is caught, from copying the configuration, from creating the connection or
    /// from the dialog itself. The message is shown in a box and false is returned.
    /// </summary>
    private bool ShowWindow(IConnectionVisualizationConfiguration Configuration,
                            CreateConnectionDelegate CreateConnectionMethod,
                            ConnectionPadEditMode ConnectionPadMode,
                            IConnectionNameValidationCallback ConnectionNameValidation
                           )
    {
      try
      {
        // The values are copied out before the COM reference is released on the next line; after
        // that release, Configuration cannot be used.
        var configuration = new ConnectionVisualization.BasicConfiguration(Configuration.ApplicationName,
                                                                           Configuration.ConnectionName,
                                                                           new HtmlPathInfo(Configuration.HtmlFolderPath),
                                                                           Configuration.ShowPerspectiveNavigatorButton);

        if (System.Runtime.InteropServices.Marshal.IsComObject(Configuration))
          System.Runtime.InteropServices.Marshal.ReleaseComObject(Configuration);

				// The connection is created through the delegate here, inside the try, so a
				// failing constructor reaches the message box. It also fails before
				// EventSystemManager.Start, so Stop is not needed in that case.
				ActiveConnection ActiveConnection = CreateConnectionMethod();

        // Every successful Start is paired with the Stop in the finally block below, whether the
        // dialog returns normally or throws.
        EventSystemManager.Start();
        try
        {
					View.ConnectionPadView window = new View.ConnectionPadView();
					// The view model is given the window itself together with the connection, mode
					// and validation callback. ShowDialog then blocks until the window closes.
					window.AssignContext(new ViewModels.ContextViewModel(window, configuration, ActiveConnection, ConnectionPadMode, ConnectionNameValidation, window.HelpWindowVisible));
					window.ShowDialog();
					return window.DialogResult.Value;
				}
        finally
        {
          // The event system is stopped before the connection is released. The validation callback
          // is released only when it is a COM object, so managed callers keep their instance.
          EventSystemManager.Stop();
					ActiveConnection.Release();
          if (System.Runtime.InteropServices.Marshal.IsComObject(ConnectionNameValidation))
            System.Runtime.InteropServices.Marshal.ReleaseComObject(ConnectionNameValidation);
				}
      }
      catch (Exception e)
      {
        MessageBox.Show(e.Message);
        return false;
			}
    }

    #region IConnectionVisualization Members

		/// <summary>
		/// The three overloads differ only in the callback type. Each one reads ConnectionPadMode
		/// before ShowWindow releases the configuration, and defers building the connection to a
		/// lambda so that construction runs inside ShowWindow's error handling.
		/// </summary>
		public bool ShowConnectionPad(Guid ID, IConnections Connections, IConnectionVisualizationConfiguration Configuration, IConnectionNameValidationCallback ConnectionNameValidation, IConnectionVisualizationCallbackWPF Callback)
    {
      return ShowWindow(Configuration,() => { return new ActiveConnection(ID, Connections, Callback); }, Configuration.ConnectionPadMode, ConnectionNameValidation);
    }

    public bool ShowConnectionPad(Guid ID, IConnections Connections, IConnectionVisualizationConfiguration Configuration, IConnectionNameValidationCallback ConnectionNameValidation, IConnectionVisualizationCallbackWin32 Callback)
    {
      return ShowWindow(Configuration, () => { return new ActiveConnection(ID, Connections, Callback); }, Configuration.ConnectionPadMode, ConnectionNameValidation);
    }

    public bool ShowConnectionPad(Guid ID, IConnections Connections, IConnectionVisualizationConfiguration Configuration, IConnectionNameValidationCallback ConnectionNameValidation, IConnectionVisualizationCallback Callback)
    {
      return ShowWindow(Configuration, () => { return new ActiveConnection(ID, Connections, Callback); }, Configuration.ConnectionPadMode, ConnectionNameValidation);
    }

    /// <summary>
    /// Unlike ShowWindow, this method does not catch exceptions; they reach the caller. The finally
    /// block still stops the event system. The outputs come from the selector view model's ShowDlg.
    /// </summary>
    public bool ShowConnectionClassSelectorDialog(IConnectionClassSelectorConfigurationCallback Configuration, IConnections Connections,out string Name,out string ClassName)
    {
      try
      {
        EventSystemManager.Start();

        ConnectionClassSelectorVM svm = new ConnectionClassSelectorVM(Connections.ConnectionCharacteristics);
        return svm.ShowDlg(Configuration,out Name,out ClassName);
      }
      finally
      {
        EventSystemManager.Stop();
      }
    }

    #endregion
  }
}

namespace ConnectionVisualization.View
{
  /// <summary>
  /// An immutable record of the export settings, read from the dialog through ResultData.
  /// </summary>
  public struct DxfSaverData
  {
    public string FileName { get; private set; }

    public double Scale { get; private set; }

    public double StartingPointX { get; private set; }

    public double StartingPointY { get; private set; }

    /// <summary>
    /// The chained this() zeroes the struct so that its auto-properties can be assigned in the
    /// constructor.
    /// </summary>
    public DxfSaverData(string FileName, double Scale, double StartingPointX, double StartingPointY) : this()
    {
      this.FileName = FileName;
      this.Scale = Scale;
      this.StartingPointX = StartingPointX;
      this.StartingPointY = StartingPointY;
    }
  }

  /// <summary>
  /// Логика взаимодействия для ExportToDxfDialogView.xaml
  /// </summary>
  public partial class ExportToDxfDialogView : Window
  {
    /// <summary>
    /// Bound as DataContext; it holds the file name, scale and starting point that the controls
    /// edit.
    /// </summary>
    private readonly ExportToDxfDialogViewModel mContext;

    public ExportToDxfDialogView(string ConnectionName,
                                 double StartingPointX,
                                 double StartingPointY,
                                 UnitSystemDxf UnitSystem)
    {
      InitializeComponent();
      mContext = new ExportToDxfDialogViewModel(ConnectionName, StartingPointX, StartingPointY, UnitSystem);
      DataContext = mContext;
    }

    /// <summary>
    /// Setting DialogResult on a modally shown window closes it, and root_Closing can still cancel
    /// the close when no file name is set.
    /// </summary>
    void btnOK(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
      Close();
    }

    /// <summary>
    /// In WPF, setting DialogResult on a window shown with ShowDialog closes it, so no explicit
    /// Close call is needed here.
    /// </summary>
    void btnCancel(object sender, RoutedEventArgs e)
    {
      DialogResult = false;
    }

    /// <summary>
    /// The save dialog starts from the current name. The name changes only when the user confirms,
    /// so cancelling leaves it as it was.
    /// </summary>
    void btnBrowse(object sender, RoutedEventArgs e)
    {
      Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();

      // Задаем настройки диалога
      dlg.FileName = this.mContext.FileName;
      dlg.DefaultExt = ".dxf";
      dlg.Filter = "DXF (.dxf)|*.dxf";

      // Выводим диалог на экран
      bool? result = dlg.ShowDialog();

      // Обрабатываем результат
      if (result == true)
      {
        this.mContext.FileName = dlg.FileName;
      }
    }

    /// <summary>
    /// This getter has a side effect: when the name has no folder part, it is rewritten into the
    /// view model. Example: "conn.dxf" becomes the documents folder combined with "conn.dxf". Read
    /// it after OK, when root_Closing has already ensured a non-empty name.
    /// </summary>
    public DxfSaverData ResultData
    {
      get
      {
        string folder = System.IO.Path.GetDirectoryName(this.mContext.FileName);
        if (string.IsNullOrEmpty(folder))
        {
          folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
          this.mContext.FileName = System.IO.Path.Combine(folder, this.mContext.FileName);
        }
        return new DxfSaverData(this.mContext.FileName,
                                this.mContext.Scale,
                                this.mContext.StartingPointX,
                                this.mContext.StartingPointY);
      }
    }

    /// <summary>
    /// The close is blocked only when it was accepted with an empty name. Cancel, or closing
    /// without a DialogResult, always proceeds.
    /// </summary>
    private void root_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (DialogResult.HasValue)
      {
        if (DialogResult.Value && string.IsNullOrEmpty(this.mContext.FileName))
        {
          MessageBox.Show(ConnectionDesignFramework.LanguageStrings.LanguageConnectionPad.FileNameIsEmpty,
                          ConnectionDesignFramework.LanguageStrings.LanguageConnectionPad.ImageSave);
          e.Cancel = true;
        }
      }
    }

    /// <summary>
    /// The window is maximized once it has loaded.
    /// </summary>
    private void root_Loaded(object sender, RoutedEventArgs e)
    {
      (sender as Window).WindowState = System.Windows.WindowState.Maximized;
    }
  }
}
