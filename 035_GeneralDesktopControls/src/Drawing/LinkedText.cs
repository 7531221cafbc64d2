/*
 * Immutable pairing of a rectangle geometry with an integer id. A default instance has a null
 * geometry and id 0.
 */
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    public struct LinkedText
    {
        private RectangleGeometry m_TextRectangleGeometry;
        private int m_ID;

        public LinkedText(System.Windows.Media.RectangleGeometry rectangleGeometry,int id)
        {
            m_TextRectangleGeometry = rectangleGeometry;
            m_ID = id;
        }

        public RectangleGeometry RectangleGeometry => m_TextRectangleGeometry;

        public int ID => m_ID;

    }
}
