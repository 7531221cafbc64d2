/*
 * Shows a connection as a rendered image in one of three stages (3D model, DXF drawing, analysis)
 * and keeps that image in sync with view changes and connection edits. Rendering is lazy. Every
 * change calls InvalidateImage, which raises PropertyChanged for ImageSource, and the next getter
 * read runs UpdateImage to render for the current stage. Each stage keeps its own Configuration3D
 * of pan, view matrix and zoom, and the Configuration3D property routes reads and writes to the
 * current stage's copy. The DXF render object is cached and rebuilt only when mRedrawDXF is set,
 * so pan-only changes reuse it. Width and height are 0 until AssignImageSize runs, so sizing
 * should come before the first useful render.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework;
using ConnectionDesignFramework.LanguageStrings;
using ConnectionVisualization.Forms;
using DxfDrawing;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.FileIO;
using General.DesktopControls.ModelImage;
using MathExtensions;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Configuration3D = General.DesktopControls.ModelImage.Configuration3D;

namespace ConnectionVisualization.ViewModels
{
    internal class ModelGraphicViewModel : BaseViewModel, IModelGraphicViewModel, IModelGraphicDxfActions, IModelGraphicActions
    {
        #region private members

        /// <summary>
        /// Multiplier for one text-size step, so steps from 1.0 give 1.2, 1.44, 1.728 and so on up,
        /// or 0.833 and so on down.
        /// </summary>
        private const double ZOOM_FACTOR = 1.2;
        /// <summary>
        /// Bounds for mZoomText. A step that would leave the range is refused, not clamped. From
        /// 1.0, twelve decreases are allowed (about 0.112); a thirteenth would give about 0.093.
        /// </summary>
        private const double ZOOM_TEXT_MIN = .1;
        private const double ZOOM_TEXT_MAX = 100d;
        /// <summary>
        /// Dark background for on-screen renders; saved and printed output uses the white colour
        /// below instead.
        /// </summary>
        readonly Color m_BackgroundColor = Color.FromArgb(255, 0, 27, 74);
        readonly Color m_BackgroundColorForImage = Color.FromArgb(255, 255, 255, 255);
        /// <summary>
        /// Id of the DXF element under the pointer, or -1 for none. MouseMove writes it and
        /// MouseClick reads it.
        /// </summary>
        private int mCurrentDxfVariableId = -1;


        /// <summary>
        /// Diagram index passed to every DXF render, export, save and print call.
        /// </summary>
        private int mDxfDiagramSelectedIndex;
        private StageSelected mSelectedStage;
        private SelectedDxfVariableIdDelegate mOnSelectedDxfVariableId;
        private ModelDisplay mModelDisplay;

        /// <summary>
        /// Cache flag for mImageSource. False means the next ImageSource read must render again.
        /// </summary>
        private bool mIsValidImage;
        private readonly ActiveConnection mConnection;
        private ImageSource mImageSource;
        /// <summary>
        /// Cached DXF render. It is null until the DXF stage is first rendered, and MouseMove and
        /// ObtainCurrentLayers both query it.
        /// </summary>
        private IDxfRender mDxfRender;
        /// <summary>
        /// One view configuration per stage. Switching stages therefore restores that stage's last
        /// pan and zoom.
        /// </summary>
        private Configuration3D m_3DConfig3D;
        private Perspective3DInfo m_perspective3D;
        private Configuration3D m_DxfConfig3D;
        private Configuration3D m_AnalysisConfig3D;

        private ICommand mZoomFactorCommand;
        private ICommand mResetCommand;
        private ICommand m_PerspectiveFactorCommand;
        private ICommand m_PerspectiveEnableCommand;
        /// <summary>
        /// Starts true so the first DXF read builds a render. Size, diagram, layer, text-size, zoom
        /// and data changes set it again.
        /// </summary>
        private bool mRedrawDXF = true;
        /// <summary>
        /// Layers hidden from the DXF drawing. The same set goes to rendering, saving and printing,
        /// so all three match.
        /// </summary>
        private IDxfLayer[] m_InActiveLayers = new IDxfLayer[0];
       
        /// <summary>
        /// Pixel size of the view, rounded by AssignImageSize.
        /// </summary>
        private int mWidth;
        private int mHeight;


        private UserControl mCustomControl;
        private Visibility mCustomControlVisibility;

        /// <summary>
        /// Starting view matrix used whenever the 3D stage is reset.
        /// </summary>
        private static DMatrix3d DefaultViewMatrix = DMatrix3d.Identity;
        /// <summary>
        /// Text scale for all renders, kept within ZOOM_TEXT_MIN..ZOOM_TEXT_MAX.
        /// </summary>
        private double mZoomText = 1.0;

        #region Actions To Reset Data


        /// <summary>
        /// Assigns the fresh configuration to the field and also returns it.
        /// </summary>
        private Configuration3D ResetImageAnalysis()
        {
            return m_AnalysisConfig3D = new Configuration3D(new DVector2d(0, 0), DMatrix3d.Identity, 1.0);
        }

        /// <summary>
        /// A new zoom invalidates the cached DXF render, so a rebuild is forced here. The caller
        /// still has to invalidate the image.
        /// </summary>
        private void ResetImageDxf()
        {
            mRedrawDXF = true;
            m_DxfConfig3D = new Configuration3D(new DVector2d(0, 0), DMatrix3d.Identity, 1.0);
        }

        private void ResetImage3D()
        {
            m_3DConfig3D = new Configuration3D(new DVector2d(0, 0), DefaultViewMatrix, 1.0);
        }

        private void ResetPerspective3D()
        {
            m_perspective3D = Perspective3DInfo.CreateDefault();
        }

        /// <summary>
        /// Puts every stage's view and the perspective into their defaults. Unlike
        /// ResetConfiguration3D, it neither raises change notifications nor invalidates.
        /// </summary>
        private void InitializeRender()
        {
            CustomControlVisibility = Visibility.Collapsed;
            ResetImage3D();
            ResetPerspective3D();
            ResetImageDxf();
            ResetImageAnalysis();
        }

        /// <summary>
        /// Resets only the current stage. It assigns through the Configuration3D property so bound
        /// views get PropertyChanged, then forces a repaint.
        /// </summary>
        private void ResetConfiguration3D()
        {
            switch (mSelectedStage)
            {
                case StageSelected._3D:
                    ResetImage3D();
                    Configuration3D = m_3DConfig3D;
                    break;

                case StageSelected.DXF:
                    ResetImageDxf();
                    Configuration3D = m_DxfConfig3D;
                    break;

                case StageSelected.Analysis:
                    ResetImageAnalysis();
                    Configuration3D = m_AnalysisConfig3D;
                    break;
            }
            InvalidateImage();
        }
        #endregion

        #region Render


        /// <summary>
        /// Changes made while the connection data is invalid are ignored, so the last rendered
        /// image stays on screen.
        /// </summary>
        private void POnRegionZonePropertyValueChanged(RegionsZonesPropertyValueChangedEvent Event)
        {
            if (!mConnection.IsDataValid()) { return; }
            mRedrawDXF = true;
            InvalidateImage();
        }

        /// <summary>
        /// Any executed design change may alter the geometry, so the DXF render is always rebuilt.
        /// </summary>
        private void POnConnectionDataValuesChanged(ConnectionDesignExecuteEvent Event)
        {
            mRedrawDXF = true;
            InvalidateImage();
        }

        private void NotifyImageChanged()
        {
            OnPropertyChanged(nameof(ImageSource));
        }

        private void SubscribeEvents()
        {
            EventSystemManager.Subscribe<RegionsZonesPropertyValueChangedEvent>(POnRegionZonePropertyValueChanged, SubscriptionThreadOption.Background, true);
            EventSystemManager.Subscribe<ConnectionDesignExecuteEvent>(POnConnectionDataValuesChanged, SubscriptionThreadOption.Background, true);
        }

        /// <summary>
        /// Notifies only on the valid-to-invalid transition. Many changes before the next read
        /// raise a single notification, and the binding's re-read then renders once.
        /// </summary>
        private void InvalidateImage()
        {
            if (mIsValidImage == false) return;
            mIsValidImage = false;
            NotifyImageChanged();
        }

        /// <summary>
        /// Called from the ImageSource getter. It marks the cache valid even when the result is
        /// null, so a null image stays until the next invalidation.
        /// </summary>
        private void UpdateImage()
        {
            if (mIsValidImage) return;
            switch (mSelectedStage)
            {
                case StageSelected._3D:
                    mImageSource = Get3DImage();
                    break;

                case StageSelected.DXF:
                    if (mRedrawDXF)
                    {
                        // Builds a new render only when flagged. Otherwise the cached render is
                        // reused and the updater below reapplies pan and zoom.
                        mDxfRender = RenderImageDxf(new Rendering3DConfiguration(m_DxfConfig3D, mZoomText));
                        mRedrawDXF = false;
                    }

                    var updaterDrawing = mDxfRender.UpdaterDrawing;
                    // Before layout the canvas has no size and the render has no updater, so no image.
                    updaterDrawing?.ApplyPanningAndZoom(m_DxfConfig3D.ZoomFactor, new MathExtensions.XYZ.xyz(m_DxfConfig3D.PanDelta.X, m_DxfConfig3D.PanDelta.Y));

                    mImageSource = updaterDrawing?.Image;
                    break;

                case StageSelected.Analysis:
                    mImageSource = RenderAnalyisisImage(mWidth, mHeight, m_BackgroundColor);
                    break;
                default:
                    break;
            }

            mIsValidImage = true;
        }

        /// <summary>
        /// The first flag is set for Transparent and the second for OutLine. Any other display
        /// value falls back to the Solid arguments.
        /// </summary>
        private ImageSource Get3DImage()
        {
            switch (mModelDisplay)
            {
                case ModelDisplay.Solid:
                    return mConnection.RenderImage3D(mWidth, mHeight, m_BackgroundColor, new Rendering3DConfiguration(m_3DConfig3D, m_perspective3D, mZoomText), false, false);

                case ModelDisplay.Transparent:
                    return mConnection.RenderImage3D(mWidth, mHeight, m_BackgroundColor, new Rendering3DConfiguration(m_3DConfig3D, m_perspective3D, mZoomText), true, false);

                case ModelDisplay.OutLine:
                    return mConnection.RenderImage3D(mWidth, mHeight, m_BackgroundColor, new Rendering3DConfiguration(m_3DConfig3D, m_perspective3D, mZoomText), false, true);
            }

            return mConnection.RenderImage3D(mWidth, mHeight, m_BackgroundColor, new Rendering3DConfiguration(m_3DConfig3D, m_perspective3D, mZoomText), false, false);
        }

        private ImageSource RenderAnalyisisImage(double Width, double Height, Color Color)
        { return null; }

        /// <summary>
        /// Renders the selected diagram at the current view size, leaving out the layers in
        /// m_InActiveLayers.
        /// </summary>
        private IDxfRender RenderImageDxf(IRendering3DConfiguration rendering3DConfiguration)
        {
            return mConnection.RenderImageDxf(
                mDxfDiagramSelectedIndex,
                mWidth,
                mHeight,
                m_BackgroundColor,
                rendering3DConfiguration,
                m_InActiveLayers);
        }

        /// <summary>
        /// Uses the same flag mapping as Get3DImage, but on the white image background and at the
        /// caller's pixel size.
        /// </summary>
        private void Save3DImageToFile(int width, int height, string fileName, FormatImage format, double verticalAspectRatioFactor, double horizontalAspectRatioFactor)
        {
            switch (mModelDisplay)
            {
                case ModelDisplay.Solid:
                    mConnection.Save3DToImageFile(width, height, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, false, fileName, format, verticalAspectRatioFactor, horizontalAspectRatioFactor);
                    return;

                case ModelDisplay.Transparent:
                    mConnection.Save3DToImageFile(width, height, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), true, false, fileName, format, verticalAspectRatioFactor, horizontalAspectRatioFactor);
                    return;

                case ModelDisplay.OutLine:
                    mConnection.Save3DToImageFile(width, height, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, true, fileName, format, verticalAspectRatioFactor, horizontalAspectRatioFactor);
                    return;
            }

            mConnection.Save3DToImageFile(width, height, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, false, fileName, format, verticalAspectRatioFactor, horizontalAspectRatioFactor);
        }

        /// <summary>
        /// Prints at the on-screen size, with the same flag mapping as Get3DImage on a white
        /// background.
        /// </summary>
        private void PrintIMage3D()
        {
            switch (mModelDisplay)
            {
                case ModelDisplay.Solid:
                    mConnection.PrintGraphic3D(mWidth, mHeight, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, false);
                    return;

                case ModelDisplay.Transparent:
                    mConnection.PrintGraphic3D(mWidth, mHeight, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), true, false);
                    return;

                case ModelDisplay.OutLine:
                    mConnection.PrintGraphic3D(mWidth, mHeight, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, true);
                    return;
            }

            mConnection.PrintGraphic3D(mWidth, mHeight, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, false);
        }

        #endregion Render

        #region Commands

        /// <summary>
        /// The command parameter is parsed from its string form and multiplies the current zoom, so
        /// "1.2" at zoom 2.0 gives 2.4. The DXF render is not rebuilt; its updater applies the new
        /// zoom.
        /// </summary>
        private void PonZoomFactorChange(object zoomFactor)
        {
            double factor = double.Parse(zoomFactor.ToString());
            Configuration3D = new Configuration3D(Configuration3D.PanDelta, Configuration3D.ViewMatrix, factor * Configuration3D.ZoomFactor);
            InvalidateImage();
        }

        private void PonReset(object Param)
        {
            ResetConfiguration3D();
        }

        /// <summary>
        /// The parameter replaces the perspective factor rather than scaling it, and Visible and
        /// Active are kept.
        /// </summary>
        private void PonPerspectiveFactorChage(object param)
        {
            double factor = double.Parse(param.ToString());
            m_perspective3D = new Perspective3DInfo(m_perspective3D.Visible, m_perspective3D.Active, factor);
            InvalidateImage();
        }

        /// <summary>
        /// Convert.ToBoolean accepts a bool or a "True"/"False" string; other strings throw
        /// FormatException.
        /// </summary>
        private void PonPerspectiveEnable(object param)
        {
            bool enabled = Convert.ToBoolean(param);
            m_perspective3D = new Perspective3DInfo(m_perspective3D.Visible, enabled, m_perspective3D.Factor);
            InvalidateImage();
        }

        #endregion Commands

        #endregion private members

        #region public members

        #region public constructors

        /// <summary>
        /// The analysis control is kept only if it is a UserControl, since "as" yields null
        /// otherwise. Subscribing comes before InitializeRender, which gives every stage its
        /// starting view.
        /// </summary>
        public ModelGraphicViewModel(ActiveConnection Connection)
        {
            mConnection = Connection;

            if (Connection.AnalysisControl != null)
            {
                mCustomControl = Connection.AnalysisControl as UserControl;
            }

            mZoomFactorCommand = new UICommand(PonZoomFactorChange);
            mResetCommand = new UICommand(PonReset);
            m_PerspectiveFactorCommand = new UICommand(PonPerspectiveFactorChage);
            m_PerspectiveEnableCommand = new UICommand(PonPerspectiveEnable);

            mModelDisplay = ModelDisplay.Solid;
            SubscribeEvents();
            InitializeRender();
        }

        #endregion public constructors

        #region public properties

        /// <summary>
        /// Reading the getter is what triggers rendering. A value set while the cache is invalid is
        /// overwritten by the next read.
        /// </summary>
        public ImageSource ImageSource
        {
            get
            {
                UpdateImage();
                return mImageSource;
            }
            set
            {
                mImageSource = value;
                OnPropertyChanged("ImageSource");
            }
        }

        /// <summary>
        /// An unmatched stage reads as a new default configuration, and writes for it are dropped.
        /// The setter raises PropertyChanged but does not invalidate the image; callers do that.
        /// </summary>
        public Configuration3D Configuration3D
        {
            get
            {
                switch (mSelectedStage)
                {
                    case StageSelected._3D:
                        return m_3DConfig3D;

                    case StageSelected.DXF:
                        return m_DxfConfig3D;

                    case StageSelected.Analysis:
                        return m_AnalysisConfig3D;
                }
                return new Configuration3D();
            }
            set
            {
                switch (mSelectedStage)
                {
                    case StageSelected._3D:
                        m_3DConfig3D = value;
                        break;

                    case StageSelected.DXF:
                        // DXF and Analysis always store an identity view matrix, so only the 3D
                        // stage keeps rotation, in line with AllowRotation.
                        m_DxfConfig3D = new Configuration3D(value.PanDelta, DMatrix3d.Identity, value.ZoomFactor);
                        break;

                    case StageSelected.Analysis:
                        m_AnalysisConfig3D = new Configuration3D(value.PanDelta, DMatrix3d.Identity, value.ZoomFactor);
                        break;
                }

                OnPropertyChanged(nameof(Configuration3D));
            }
        }

        public ICommand ZoomFactorCommand => mZoomFactorCommand;

        public ICommand ResetCommand => mResetCommand;

        public ICommand PerspectiveFactorCommand => m_PerspectiveFactorCommand;

        public ICommand PerspectiveEnableCommand => m_PerspectiveEnableCommand;

        public bool AllowRotation => mSelectedStage == StageSelected._3D;

        #endregion public properties

        #region public methods

        /// <summary>
        /// Re-assigning the stage's stored configuration through the property raises
        /// PropertyChanged, so the view picks up that stage's pan and zoom. Analysis skips this
        /// step and shows the custom control instead.
        /// </summary>
        public void ChangeSelectedStage(StageSelected Stage)
        {
            if (mSelectedStage == Stage) { return; }

            switch (Stage)
            {
                case StageSelected._3D:
                    mSelectedStage = StageSelected._3D;
                    Configuration3D = m_3DConfig3D;
                    CustomControlVisibility = Visibility.Collapsed;
                    break;

                case StageSelected.DXF:
                    mSelectedStage = StageSelected.DXF;
                    Configuration3D = m_DxfConfig3D;
                    CustomControlVisibility = Visibility.Collapsed;
                    break;

                case StageSelected.Analysis:
                    mSelectedStage = StageSelected.Analysis;
                    CustomControlVisibility = Visibility.Visible;
                    CustomControl = mCustomControl;
                    break;
            }
            OnPropertyChanged("AllowRotation");
            InvalidateImage();
        }

        /// <summary>
        /// Only the DXF stage supports hit-testing. The pan offset and zoom are passed so the
        /// render can map the screen point back into the drawing; a result of -1 means no element
        /// was hit.
        /// </summary>
        public void MouseMove(System.Windows.Point point, out bool isMouseOverAnyElement)
        {
            isMouseOverAnyElement = false;
            if (mSelectedStage != StageSelected.DXF) { return; }

            // recalculate the point by the properties of the image
            var imageOffset = new System.Windows.Point(Configuration3D.PanDelta.X, Configuration3D.PanDelta.Y);
            double imageScale = Configuration3D.ZoomFactor;
            mCurrentDxfVariableId = mDxfRender.VariableID(point, imageOffset, imageScale);
            if (mCurrentDxfVariableId != -1) isMouseOverAnyElement = true;
        }

        /// <summary>
        /// Acts on the element found by the last MouseMove, and does nothing when no element was
        /// hit or no callback is set.
        /// </summary>
        public void MouseClick()
        {
            if (mCurrentDxfVariableId == -1) { return; }
            if (mOnSelectedDxfVariableId != null)
            {
                mOnSelectedDxfVariableId.Invoke(mCurrentDxfVariableId);
            }
        }

        public SelectedDxfVariableIdDelegate OnSelectedVariableId
        {
            get { return mOnSelectedDxfVariableId; }
            set { mOnSelectedDxfVariableId = value; }
        }



        /// <summary>
        /// Convert.ToInt32 rounds halves to even, so 100.5 gives 100 and 101.5 gives 102. The DXF
        /// render is built at a fixed size, so it must be rebuilt.
        /// </summary>
        public void AssignImageSize(double Width, double Height)
        {
            mWidth = Convert.ToInt32(Width);
            mHeight = Convert.ToInt32(Height);
            mRedrawDXF = true;
            InvalidateImage();
        }

        /// <summary>
        /// The zoom is compared before the assignment. Doing it afterwards would compare the new
        /// value with itself, and a zoomed DXF view would never be rebuilt. A pan-only change
        /// reuses the cached render.
        /// </summary>
        public void ConfigurationChange(Configuration3D configuration3D)
        {
            if (configuration3D.ZoomFactor != Configuration3D.ZoomFactor) { mRedrawDXF = true; }
            Configuration3D = configuration3D;
            InvalidateImage();
        }

        /// <summary>
        /// ZoomWindows derives a configuration that fits the selected rectangle into the mWidth x
        /// mHeight view.
        /// </summary>
        public void Select(Rect rectamgle)
        {
            Configuration3D = Configuration3D.ZoomWindows(mWidth, mHeight, rectamgle);
            InvalidateImage();
        }

        #endregion public methods

        #region IModelGraphicDxfActions

        void IModelGraphicDxfActions.ExportToFile()
        {
            string fileName = string.Empty;
            // The dialog fills fileName by ref. If the user cancels, nothing is exported.
            if (CommonDialogs.Save("DXF (.dxf)|*.dxf", ".dxf", ref fileName) == false) { return; }
            mConnection.ExportToDXF(mDxfDiagramSelectedIndex, fileName);
        }

        void IModelGraphicDxfActions.ExportToCustomizedFile(DxfExportSaverData dataResult)
        {
            mConnection.ExportToCustomizedDXF(mDxfDiagramSelectedIndex, dataResult.FileName, dataResult.Scale, dataResult.StartingPointX, dataResult.StartingPointY);
        }

        void IModelGraphicDxfActions.SelectDiagram(int ItemIndex)
        {
            mDxfDiagramSelectedIndex = ItemIndex;
            mRedrawDXF = true;
            InvalidateImage();
        }

        /// <summary>
        /// Returns null before the first DXF render. Active layers are added as enabled and
        /// inactive layers as disabled, grouped by their Group.
        /// </summary>
        LayerCollection IModelGraphicDxfActions.ObtainCurrentLayers()
        {
            if (mDxfRender == null) { return null; }

            LayerCollection layers = new LayerCollection();

            foreach (var item in mDxfRender.ActiveLayers)
            {
                layers.Add(item.Group, item.Name, true);
            }

            foreach (var item in mDxfRender.InactiveLayers)
            {
                layers.Add(item.Group, item.Name, false);
            }

            return layers;
        }

        /// <summary>
        /// Each item in the collection becomes a hidden layer under its group key, replacing the
        /// previous hidden set as a whole.
        /// </summary>
        void IModelGraphicDxfActions.AssignLayers(LayerCollection Collection)
        {
            List<IDxfLayer> layers = new List<IDxfLayer>();

            foreach (KeyValuePair<string, List<LayerItem>> layer in Collection)
            {
                foreach (var item in layer.Value)
                {
                    layers.Add(new Layer(layer.Key, item.Name));
                }
            }

            m_InActiveLayers = layers.ToArray();

            mRedrawDXF = true;
            InvalidateImage();
        }

        /// <summary>
        /// Refuses a step past ZOOM_TEXT_MAX. From 1.0, twenty-five increases reach about 95.4; a
        /// twenty-sixth would give about 114.5.
        /// </summary>
        void IModelGraphicDxfActions.IncreaseText()
        {
            double zoom = mZoomText * ZOOM_FACTOR;
            if (zoom > ZOOM_TEXT_MAX) { return; }
            mZoomText = zoom;
            mRedrawDXF = true;
            InvalidateImage();
        }

        void IModelGraphicDxfActions.DecreaseText()
        {
            double zoom = mZoomText / ZOOM_FACTOR;
            if (zoom < ZOOM_TEXT_MIN) { return; }
            mZoomText = zoom;
            mRedrawDXF = true;
            InvalidateImage();
        }

        string IModelGraphicDxfActions.GetConnectionName()
        {
            return mConnection.Name;
        }

        UnitSystemDxf IModelGraphicDxfActions.GetUnitSystem()
        {
            return mConnection.UnitSystem;
        }

        #endregion IModelGraphicDxfActions

        #region IModelGraphicActions

        /// <summary>
        /// Throws when the target directory does not exist. Only the 3D and DXF stages write a
        /// file; in the Analysis stage the switch matches nothing and no file is written.
        /// </summary>
        public void SaveImageToFile(ModelGraphicSaverData DataInput)
        {
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(DataInput.FileName)))
                throw new System.IO.DirectoryNotFoundException(string.Format(Exceptions.DirectoryNotFound));

            int width = Convert.ToInt32(DataInput.HorizontalValue);
            int height = Convert.ToInt32(DataInput.VerticalValue);

            switch (mSelectedStage)
            {
                case StageSelected._3D:
                    Save3DImageToFile(width, height, DataInput.FileName, DataInput.Format, DataInput.VerticalAspectRatioFactor, DataInput.HorizontalAspectRatioFactor);
                    break;

                case StageSelected.DXF:
                    mConnection.SaveDXFToImageFile(width, height, m_BackgroundColorForImage, DataInput.FileName, new Rendering3DConfiguration(m_DxfConfig3D, mZoomText), mDxfDiagramSelectedIndex, m_InActiveLayers, DataInput.Format, DataInput.VerticalAspectRatioFactor, DataInput.HorizontalAspectRatioFactor);
                    break;
            }
        }

        /// <summary>
        /// Prints the DXF drawing in the DXF stage. Any other stage, including Analysis, prints the
        /// 3D model.
        /// </summary>
        public void PrintImage()
        {
            if (mSelectedStage == StageSelected.DXF)
            {
                mConnection.PrintGraphicDxf(mDxfDiagramSelectedIndex, mWidth, mHeight, m_BackgroundColorForImage, new Rendering3DConfiguration(m_DxfConfig3D, mZoomText), m_InActiveLayers);
                return;
            }

            PrintIMage3D();
        }

        #endregion IModelGraphicActions

        #region 3D graphic actions

        /// <summary>
        /// These three setters only change the 3D display mode. The invalidation re-renders
        /// whichever stage is current on the next read.
        /// </summary>
        public void Image3DAsSolid()
        {
            mModelDisplay = ModelDisplay.Solid;
            InvalidateImage();
        }

        public void Image3DAsOutlines()
        {
            mModelDisplay = ModelDisplay.OutLine;
            InvalidateImage();
        }

        public void Image3DAsTransparent()
        {
            mModelDisplay = ModelDisplay.Transparent;
            InvalidateImage();
        }

        #endregion

        #region View Model

        /// <summary>
        /// These report the rounded pixel sizes stored by AssignImageSize.
        /// </summary>
        public double ImageWidth { get { return mWidth; } }
        public double ImageHeight { get { return mHeight; } }

        public UserControl CustomControl
        {
            get => mCustomControl;
            set
            {
                mCustomControl = value;
                OnPropertyChanged(nameof(CustomControl));
            }
        }

        public Visibility CustomControlVisibility
        {
            get => mCustomControlVisibility;
            set
            {
                mCustomControlVisibility = value;
                OnPropertyChanged(nameof(CustomControlVisibility));
            }
        }

        #endregion View Model

        #endregion public members
    }
}
