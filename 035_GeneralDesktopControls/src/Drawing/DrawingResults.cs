/*
 * Immutable holder for one render: the image to show, the text hit information and the updater for
 * later panning and zoom. A default instance, which Draw returns for a canvas with no area, has
 * all three null.
 */
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    /// <summary>
    /// Almacena los resultados del proceso de dibujo
    /// </summary>
    public struct DrawingResults
    {
        private readonly ImageSource m_ImageSource;
        private readonly ITextInformation m_TextInformation;
        private readonly IUpdaterDrawing m_UpdaterDrawing;

        public DrawingResults(ImageSource imageSource, ITextInformation textInformation, IUpdaterDrawing updaterDrawing)
        {
            m_ImageSource = imageSource;
            m_TextInformation = textInformation;
            m_UpdaterDrawing = updaterDrawing;
        }

        public ImageSource ImageSource => m_ImageSource;

        public ITextInformation TextInformation => m_TextInformation;

        public IUpdaterDrawing UpdaterDrawing => m_UpdaterDrawing;
    }
}
