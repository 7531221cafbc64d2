using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ConnectionVisualization
{
    /// <summary>
    /// Kind of host that opened the connection pad: a Win32 host renders 3D into a GDI bitmap, a WPF
    /// host into a BitmapSource.
    /// </summary>
    internal enum ClientApplicationType
    {
        Win32,
        WPF
    }

    /// <summary>
    /// GDI bitmap that a Win32 host returns; Handle is the HBITMAP.
    /// </summary>
    public interface IBitmapCallback
    {
        IntPtr Handle { get; }
    }

    /// <summary>
    /// Host callback for the reports and the printing headings; 3D rendering is done in process.
    /// </summary>
    public interface IConnectionVisualizationCallback
    {
        void DesignReport(Guid guid);

        void DataReport(Guid guid);

        string[] PrintingTitles { get; }
    }

    /// <summary>
    /// Callback of a WPF host: it renders the 3D view of the connection itself.
    /// </summary>
    public interface IConnectionVisualizationCallbackWPF : IConnectionVisualizationCallback
    {
        BitmapSource Render3D(Guid guid, int width, int heigth, Color backgoundColor, IRendering3DConfiguration renderingConfiguration, bool transparent, bool outline);
    }

    /// <summary>
    /// Callback of a Win32 host: it renders the 3D view into a GDI bitmap, sized in physical pixels.
    /// </summary>
    public interface IConnectionVisualizationCallbackWin32 : IConnectionVisualizationCallback
    {
        IBitmapCallback Render3D(Guid guid, int width, int heigth, System.Drawing.Color backgoundColor, IRendering3DConfiguration renderingConfiguration, bool transparent, bool outline);
    }
}
