/*
 * Pairs a text's position, formatted text, pen and optional ID. On first request it builds a
 * rectangle that starts at the position and spans the text's laid-out width and height. The
 * rectangle is stored in the struct itself, so each copy of the struct made before that first
 * access builds its own.
 */
using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    public struct TextGeometryData
    {
        private Point m_Position;
        private FormattedText m_FormattedText;
        private RectangleGeometry m_TextRectangleGeometry;
        private uint? m_ID;
        private Pen m_Pen;
        
        private Point GetFinalPoint()
        {
            double finalX = m_FormattedText.Width;
            double finalY = m_FormattedText.Height;
            // Example: position (10,20) with text 50 wide and 12 high gives the far corner
            // (60,32).
            return new Point(Position.X + finalX, Position.Y + finalY);
        }

        private RectangleGeometry GetTextRectangleGeometry()
        {
            // The null check makes the rectangle lazy, and the formatted text must be set by then,
            // or reading its Width throws.
            if (m_TextRectangleGeometry == null)
            {
                m_TextRectangleGeometry = new RectangleGeometry(new Rect(m_Position, GetFinalPoint()));
            }

            return m_TextRectangleGeometry;
        }

        public TextGeometryData(Point position, FormattedText formattedText, Pen pen, uint? ID)
        {
            m_Position = position;
            m_FormattedText = formattedText;
            m_Pen = pen;
            m_ID = ID;
            m_TextRectangleGeometry = null;
        }

        public Point Position { get { return m_Position; } }

        public FormattedText FormattedText { get { return m_FormattedText; } }

        public Pen PenGeometry { get { return m_Pen; } }

        public RectangleGeometry TextRectangleGeometry { get { return GetTextRectangleGeometry(); } }

        public uint? ID { get { return m_ID; } }


    }
}
