/*
 * Pairs a text's rectangle area with an integer ID, so a region of the drawing can be matched to
 * the item its text belongs to; a read-only value type.
 */
using System.Windows;
using System.Windows.Media;

namespace DxfDrawing
{
    public struct LinkedText
    {
        private RectangleGeometry m_TextRectangleGeometry;
        private int m_ID;

        public LinkedText(RectangleGeometry rectangleGeometry, int id)
        {
            m_TextRectangleGeometry = rectangleGeometry;
            m_ID = id;
        }

        public RectangleGeometry RectangleGeometry => m_TextRectangleGeometry;
        public int ID => m_ID;
    }
}
