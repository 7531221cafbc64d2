/*
 * Wraps one connection, identified by a Guid, and routes each request either to the shared
 * IConnections service or to a host callback. The constructor that is used fixes the client type.
 * The Win32 path talks to a COM callback and converts sizes, colours and bitmap handles. The WPF
 * path receives BitmapSources directly, and a plain IConnectionVisualizationCallback is wrapped so
 * that it takes this path too. DXF diagrams are drawn here by filling a DXFDrawer through
 * IConnections.RenderDxf, and the print and save methods reuse these render paths after scaling
 * the pan offset.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Bentley.GeometryNET;
using General.Core;
using General.DesktopControls.ModelImage;
using General.Core.Drawing;
using System.Windows.Interop;
using System.Windows;
using MathExtensions.XYZ;
using System.IO;
using ConnectionDesignFramework;
using LanguageStrings = ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using DxfDrawing;

namespace ConnectionVisualization
{
    internal class ActiveConnection
    {
        private const int PRINT_QUALITY = 4;
        /// <summary>
        /// Not readonly because Release resets it to Guid.Empty; every forwarding call passes it to
        /// IConnections.
        /// </summary>
        private Guid mConnectionID;
        private readonly IConnections mConnections;
        /// <summary>
        /// Set only by the public constructors. Win32 selects the COM branch in RenderImage3D,
        /// DesignReport, DataReport and Release; any other value takes the WPF branch.
        /// </summary>
        private readonly ClientApplicationType mClientApplicationType;
        /// <summary>
        /// Each public constructor sets exactly one of these two callbacks and leaves the other
        /// null. Release clears both.
        /// </summary>
        private IConnectionVisualizationCallbackWin32 mCallbackWin32;
        private IConnectionVisualizationCallbackWPF mCallbackWpf;

        /// <summary>
        /// Shared by the public constructors, each of which then sets the client type and one
        /// callback.
        /// </summary>
        private ActiveConnection(Guid ConnectionID, IConnections Connections)
        {
            mConnectionID = ConnectionID;
            mConnections = Connections;
        }

        /// <summary>
        /// Wraps the native bitmap handle returned by the Win32 callback in a WPF BitmapSource
        /// sized width by height. RenderImage3D releases the COM wrapper after this returns.
        /// </summary>
        private BitmapSource GetImage(IBitmapCallback Bitmap, int width, int height)
        {
            return Imaging.CreateBitmapSourceFromHBitmap(Bitmap.Handle, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromWidthAndHeight(width, height));
        }

        /// <summary>
        /// Metric and SI give Metric, English gives Imperial, and any other value falls back to
        /// Metric.
        /// </summary>
        private UnitSystemDxf GetUnitSystem()
        {
            switch (BaseUnitSystem.UnitSystem)
            {
                case UnitSystems.Metric:
                case UnitSystems.SI:
                    return UnitSystemDxf.Metric;
                case UnitSystems.English:
                    return UnitSystemDxf.Imperial;
                default:
                    return UnitSystemDxf.Metric;
            }
        }

        /// <summary>
        /// The Win32 callback is tried first, and its COM failures are rethrown as
        /// ReportCallbackException. With neither callback set, for example after Release, the
        /// result is an empty array, so the title loops in the print methods add nothing.
        /// </summary>
        public string[] GetReportHeadings()
        {
            if (mCallbackWin32 != null)
            {
                try
                {
                    return mCallbackWin32.PrintingTitles;
                }
                catch (COMException exception)
                {
                    throw new ReportCallbackException(exception);
                }                
            }
            if (mCallbackWpf != null)
            {
                return mCallbackWpf.PrintingTitles;
            }
            return new string[0];
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file, and any unlisted format is encoded as BMP.
        /// The success message appears only after the stream is closed; an exception from opening
        /// or encoding skips it.
        /// </summary>
        private void SaveImageToFile(string FileName, FormatImage Format, BitmapSource Source)
        {
            using (var stream = new FileStream(FileName, System.IO.FileMode.Create))
            {
                BitmapEncoder encoder = null;
                switch (Format)
                {
                    case FormatImage.Bmp: encoder = new BmpBitmapEncoder(); break;
                    case FormatImage.Jpg: encoder = new JpegBitmapEncoder(); break;
                    case FormatImage.Png: encoder = new PngBitmapEncoder(); break;
                    default: encoder = new BmpBitmapEncoder(); break;
                }

                encoder.Frames.Add(BitmapFrame.Create(Source));
                encoder.Save(stream);
            }
            MessageBox.Show(string.Format(LanguageStrings.LanguageConnectionPad.SavedFileSuccessfully, FileName));
        }

        /// <summary>
        /// Returns a copy whose pan offset is scaled per axis, keeping the view matrix, zoom and
        /// text zoom. For example, PanDelta (10, -4) with factors 2 and 0.5 becomes (20, -2).
        /// </summary>
        private Rendering3DConfiguration TransformConfiguration(Rendering3DConfiguration Configuration, double panDeltaX, double panDeltaY)
        {
            return new Rendering3DConfiguration(
                new Configuration3D(new DVector2d(Configuration.PanDelta.X * panDeltaX, Configuration.PanDelta.Y * panDeltaY),
                    Configuration.ViewMatrix,
                    Configuration.ZoomFactor), Configuration.ZoomText);
        }

        public ActiveConnection(Guid ConnectionID, IConnections Connections, IConnectionVisualizationCallbackWin32 Callback)
            : this(ConnectionID, Connections)
        {
            mClientApplicationType = ClientApplicationType.Win32;
            mCallbackWin32 = Callback;
        }

        public ActiveConnection(Guid ConnectionID, IConnections Connections, IConnectionVisualizationCallbackWPF Callback)
            : this(ConnectionID, Connections)
        {
            mClientApplicationType = ClientApplicationType.WPF;
            mCallbackWpf = Callback;
        }

        /// <summary>
        /// A host with only the generic callback is adapted into the WPF callback, so it uses the
        /// WPF render path and Release has no COM object to free for it.
        /// </summary>
        public ActiveConnection(Guid ConnectionID, IConnections Connections, IConnectionVisualizationCallback Callback)
            : this(ConnectionID, Connections)
        {
            mClientApplicationType = ClientApplicationType.WPF;
            mCallbackWpf = new ConnectionVisualizationCallbackWPF(Connections, Callback);
        }

        /// <summary>
        /// The WPF callback takes sizes in device-independent units and returns an image directly.
        /// The default branch serves Win32. Its sizes go to device pixels, so at 150% scaling 200
        /// becomes 300, and the colour is copied channel by channel into a System.Drawing.Color.
        /// GetImage then sizes the native result to Width by Height.
        /// </summary>
        public BitmapSource RenderImage3D(int Width, int Height, Color Color, IRendering3DConfiguration Rendering3DConfiguration, bool Transparent, bool OutLine)
        {
            switch (mClientApplicationType)
            {
                case ClientApplicationType.WPF:
                    return mCallbackWpf.Render3D(mConnectionID, Width, Height, Color, Rendering3DConfiguration, Transparent, OutLine);
                default:
                    {
                        IBitmapCallback bitmap = null;
                        try
                        {
                            bitmap = mCallbackWin32.Render3D(mConnectionID, 
                                        ConverterDiuToPixel.ConvertWidth(Width), ConverterDiuToPixel.ConvertHeight(Height),
                                        System.Drawing.Color.FromArgb(Color.A, Color.R, Color.G, Color.B),
                                        Rendering3DConfiguration,
                                        Transparent,
                                        OutLine);
                            return GetImage(bitmap, Width, Height);    
                        }                        
                        finally
                        {
                            // In finally, so the COM wrapper is freed even if GetImage throws; a
                            // null or non-COM result is left alone.
                            if ((bitmap != null) && Marshal.IsComObject(bitmap))
                            {
                                Marshal.ReleaseComObject(bitmap);
                            }
                        }
                        
                    }
            }
        }

        /// <summary>
        /// RenderImage3D with transparency on and outline off; RenderOutLineImage below is the
        /// reverse.
        /// </summary>
        public BitmapSource RenderTransparentImage(int Width, int Height, Color Color, IRendering3DConfiguration Rendering3DConfiguration)
        {
            return RenderImage3D(Width, Height, Color, Rendering3DConfiguration, true, false);
        }

        public BitmapSource RenderOutLineImage(int Width, int Height, Color Color, IRendering3DConfiguration Rendering3DConfiguration)
        {
            return RenderImage3D(Width, Height, Color, Rendering3DConfiguration, false, true);
        }

        /// <summary>
        /// A fresh drawer is built on each call and IConnections draws diagram Index into it. It is
        /// rasterised with the configuration's zoom and text zoom, and unlike the print and save
        /// paths no pan translation is passed. The result bundles the bitmap with the drawer's
        /// layers and the given inactive layers.
        /// </summary>
        public IDxfRender RenderImageDxf(int Index, int Width, int Height, Color backGroundColor, IRendering3DConfiguration rendering3DConfiguration, IDxfLayer[] inActiveLayers)
        {
            var dxfDrawer = new DxfDrawing.DXFDrawer(GraphQuadrant.QuadrantIV);
            dxfDrawer.TextZoomFactor = rendering3DConfiguration.ZoomText;
            mConnections.RenderDxf(mConnectionID, dxfDrawer, Index);

            var rendering = new DxfDrawing.DXFRendering(dxfDrawer, inActiveLayers, false, false);
            var bitmap = rendering.Render(Width, Height, rendering3DConfiguration.ZoomFactor, rendering3DConfiguration.ZoomText, RGBAColor.FromRGBa(backGroundColor.R, backGroundColor.G, backGroundColor.B, backGroundColor.A));
            return new DxfRender(bitmap, dxfDrawer.Layers, inActiveLayers);
        }

        /// <summary>
        /// Titles are added before the dialog, and drawing happens only if the dialog is confirmed.
        /// The pan offset is multiplied on both axes by ImageAspectRatio, so PanDelta (20, 10) with
        /// ratio 3 becomes the translation (60, 30).
        /// </summary>
        public void PrintGraphicDxf(int index, int width, int height, Color backGroundColor, IRendering3DConfiguration rendering3DConfiguration, IDxfLayer[] layers)
        {
            var printDrawer = new ImageSourcePrinter(width, height);
            foreach (var str in GetReportHeadings())
            {
                printDrawer.AddTitle(str);
            }
            if (printDrawer.ShowDialog())
            {
                var dxfDrawer = new DxfDrawing.DXFDrawer(GraphQuadrant.QuadrantIV);
                dxfDrawer.TextZoomFactor = rendering3DConfiguration.ZoomText;
                mConnections.RenderDxf(mConnectionID, dxfDrawer, index);
                var translation = new xyz(rendering3DConfiguration.PanDelta.X * printDrawer.ImageAspectRatio, rendering3DConfiguration.PanDelta.Y * printDrawer.ImageAspectRatio);
                var rendering = new DxfDrawing.DXFRendering(dxfDrawer, layers, false, true);
                var image = rendering.RenderToImageSource(printDrawer.ImageWidth, printDrawer.ImageHeight, rendering3DConfiguration.ZoomFactor,
                                           rendering3DConfiguration.ZoomText,
                                           translation,
                                           RGBAColor.FromRGBa(backGroundColor.R, backGroundColor.G, backGroundColor.B, backGroundColor.A));
                printDrawer.Print(image);
            }

        }
        
        /// <summary>
        /// Titles are added only after the dialog is confirmed. The pan is scaled by
        /// ImageAspectRatio on both axes, and the image is rendered at the printer's image size
        /// through RenderImage3D. The int casts truncate, so 812.9 becomes 812.
        /// </summary>
        public void PrintGraphic3D(int width, int height, Color backGroundColor, Rendering3DConfiguration rendering3DConfiguration, bool transparent, bool outLine)
        {
            var printDrawer = new ImageSourcePrinter(width, height);
            if (printDrawer.ShowDialog())
            {
                foreach (var str in GetReportHeadings())
                {
                    printDrawer.AddTitle(str);
                }
                var configuration = TransformConfiguration(rendering3DConfiguration, printDrawer.ImageAspectRatio, printDrawer.ImageAspectRatio);
                var image = RenderImage3D((int)printDrawer.ImageWidth, (int)printDrawer.ImageHeight, backGroundColor, configuration, transparent, outLine);
                printDrawer.Print(image);
            }
        }

        /// <summary>
        /// Win32 COM failures are rethrown as ReportCallbackException, while exceptions from the
        /// WPF callback pass through unchanged. DataReport follows the same pattern.
        /// </summary>
        public void DesignReport()
        {
            if (mClientApplicationType == ClientApplicationType.Win32)
            {
                try
                {
                    mCallbackWin32.DesignReport(mConnectionID);
                }
                catch (COMException exception)
                {
                    throw new ReportCallbackException(exception);
                }                
            }
            else
            {
                mCallbackWpf.DesignReport(mConnectionID);
            }
        }

        public void DataReport()
        {
            if (mClientApplicationType == ClientApplicationType.Win32)
            {
                try
                {
                    mCallbackWin32.DataReport(mConnectionID);
                }
                catch (COMException exception)
                {
                    throw new ReportCallbackException(exception);
                }                
            }
            else
            {
                mCallbackWpf.DataReport(mConnectionID);
            }
        }

        public void AdjustGeometry()
        {
            mConnections.AdjustGeometry(mConnectionID);
        }

        public void Optimize()
        {
            mConnections.Optimize(mConnectionID);
        }

        public bool IsDataValid()
        {
            return mConnections.IsValid(mConnectionID);
        }

        public void Read(General.DataRepository.IData Data)
        {
            mConnections.Read(mConnectionID, Data);
        }

        public void Restore(General.DataRepository.IData Data)
        {
            mConnections.Read(mConnectionID, Data);
        }

        public void Write(General.DataRepository.IData Data)
        {
            mConnections.Write(mConnectionID, Data);
        }

        public void ExportToDXF(int index, string fileName)
        {
            mConnections.ExportToDXF(mConnectionID, index, fileName);
        }

        /// <summary>
        /// IConnections does the whole export; note the argument order, with fileName moved after
        /// scale and starting point.
        /// </summary>
        public void ExportToCustomizedDXF(int index, string fileName, double scale, double startingPointX, double startingPointY)
        {
            mConnections.ExportToCustomizedDXF(mConnectionID, index, scale, startingPointX, startingPointY, fileName);
        }

        /// <summary>
        /// horizontalAspectRatioFactor scales pan X and verticalAspectRatioFactor scales pan Y. The
        /// result is rendered like the screen image and then encoded to the file.
        /// </summary>
        public void Save3DToImageFile(int width, int height, Color backGroundColor, Rendering3DConfiguration configuration3D, bool transparent, bool outLine, string fileName, FormatImage formatImage, double verticalAspectRatioFactor, double horizontalAspectRatioFactor)
        {
            var configuration = TransformConfiguration(configuration3D, horizontalAspectRatioFactor, verticalAspectRatioFactor);
            var image = RenderImage3D(width, height, backGroundColor, configuration, transparent, outLine);
            SaveImageToFile(fileName, formatImage, image);
        }

        /// <summary>
        /// Same drawing steps as RenderImageDxf, but the scaled pan is passed as a translation and
        /// the image goes to a file. Zoom and text zoom are read from the unscaled configuration,
        /// which TransformConfiguration copies unchanged.
        /// </summary>
        public void SaveDXFToImageFile(int width, int height, Color backGroundColor, string fileName, Rendering3DConfiguration configuration, int index, IDxfLayer[] inActiveLayers, FormatImage formatImage, double verticalAspectRatioFactor, double horizontalAspectRatioFactor)
        {
            var configuration3D = TransformConfiguration(configuration, horizontalAspectRatioFactor, verticalAspectRatioFactor);
            var translation = new xyz(configuration3D.PanDelta.X, configuration3D.PanDelta.Y);
            var dxfDrawer = new DxfDrawing.DXFDrawer(GraphQuadrant.QuadrantIV);
            dxfDrawer.TextZoomFactor = configuration.ZoomText;
            mConnections.RenderDxf(mConnectionID, dxfDrawer, index);
            var rendering = new DxfDrawing.DXFRendering(dxfDrawer, inActiveLayers, false, true);
            var imageSource = rendering.RenderToBitmapSource(width, height, configuration.ZoomFactor, configuration.ZoomText,
                                           translation,
                                           RGBAColor.FromRGBa(backGroundColor.R, backGroundColor.G, backGroundColor.B, backGroundColor.A));
            SaveImageToFile(fileName, formatImage, imageSource);
        }

        public string[] DiagramNamesDxf()
        {
            return mConnections.RenderDxfNames(mConnectionID);
        }

        public object ViewModel()
        {
            return mConnections.ViewModel(mConnectionID);
        }
        public IDesignResults Design()
        {
            return mConnections.Design(mConnectionID);
        }

        public IVariableErrors Errors
        {
            get { return mConnections.Errors(mConnectionID); }
        }

        /// <summary>
        /// Name, Optimizable and AnalysisControl look the connection up through the IConnections
        /// indexer on every read.
        /// </summary>
        public string Name
        {
            get { return mConnections[mConnectionID].Name; }
        }

        public UnitSystemDxf UnitSystem
        {
            get { return GetUnitSystem(); }
        }

        public bool Optimizable
        {
            get { return mConnections[mConnectionID].Optimize; }
        }

        public object AnalysisControl
        {
            get { return mConnections[mConnectionID].AnalysisControl; }
        }

        /// <summary>
        /// Only a Win32 callback that is a COM object is released. Afterwards both callbacks are
        /// null and the ID is Guid.Empty, so further calls pass Guid.Empty to IConnections.
        /// </summary>
        public void Release()
        {
            if ((mClientApplicationType == ClientApplicationType.Win32) && Marshal.IsComObject(mCallbackWin32))
            {
                Marshal.ReleaseComObject(mCallbackWin32);                
            }
            mCallbackWin32 = null;
            mCallbackWpf = null;
            mConnectionID = Guid.Empty;
        }
    }
}
