/*
 * Immutable bundle returned by DXFRendering.Render: the rendered image together with the text
 * information and drawing updater produced with it. The constructor stores the three references as
 * given, null included, and the properties only read them back.
 */
using System.Windows.Media;

namespace DxfDrawing
{
    public struct DrawingResults
    {
        private readonly ImageSource m_ImageSource;
        private readonly ITextInformation m_TextInformation;
        private readonly IUpdaterDrawing m_UpdaterDrawing;

        public DrawingResults(
            ImageSource imageSource,
            ITextInformation textInformation,
            IUpdaterDrawing updaterDrawing)
        {
            m_ImageSource = imageSource;
            m_TextInformation = textInformation;
            m_UpdaterDrawing = updaterDrawing;
        }

        public ImageSource ImageSource
        {
            get
            {
                return m_ImageSource;
            }
        }

        public ITextInformation TextInformation
        {
            get
            {
                return m_TextInformation;
            }
        }

        public IUpdaterDrawing UpdaterDrawing
        {
            get
            {
                return m_UpdaterDrawing;
            }
        }
    }
}
