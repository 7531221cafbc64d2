using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace General.GraphicsCore
{
    /// <summary>
    /// Where a group of text lines is anchored: a point, or a segment from StartPoint to EndPoint
    /// that the text runs along, and the alignment on it. Equal positions compare equal, so lines
    /// drawn at one position are kept together.
    /// </summary>
    internal struct TextPosition
    {
        private readonly DPoint3d m_startPoint;
        private readonly DPoint3d? m_endPoint;
        private readonly HorizontalTextAlignment m_hAlignment;
        private readonly VerticalTextAlignment m_vAlignment;

        public TextPosition(DPoint3d startPoint, DPoint3d? endPoint, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment)
        {
            m_startPoint = startPoint;
            m_endPoint = endPoint;
            m_hAlignment = hAlignment;
            m_vAlignment = vAlignment;
        }

        public DPoint3d StartPoint => m_startPoint;

        public DPoint3d? EndPoint => m_endPoint;

        public HorizontalTextAlignment HorizontalAlignment => m_hAlignment;

        public VerticalTextAlignment VerticalAlignment => m_vAlignment;
    }

    /// <summary>
    /// The texts of a view or block: the lines drawn at each position.
    /// </summary>
    internal class TextsDictionary : Dictionary<TextPosition, HashSet<TextLine>>
    {
    }
}
