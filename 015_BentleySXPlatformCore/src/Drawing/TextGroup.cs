/*
 * Immutable value describing a block of text lines placed at one 2D point, with a rotation in
 * degrees, horizontal and vertical alignment, and a z depth.
 */
using Bentley.GeometryNET;
using System.Collections.Generic;



namespace General.Core.Drawing
  {
    public struct TextGroup
    {
    private readonly DPoint2d m_point;
    private readonly double m_angleDeg;
    private readonly HorizontalTextAlignment m_hAlignment;
    private readonly VerticalTextAlignment m_vAlignment;
    private readonly ICollection<TextLine> m_texts;
    private readonly double m_zDepth;

    public TextGroup(DPoint2d point, double angleDeg, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment, ICollection<TextLine> texts, double zDepth)
      {
      m_point = point;
      m_angleDeg = angleDeg;
      m_hAlignment = hAlignment;
      m_vAlignment = vAlignment;
      // The collection reference is stored as given, so later changes to that collection show
      // through Texts.
      m_texts = texts;
      m_zDepth = zDepth;
      }

    public DPoint2d Point => m_point;

    public double AngleDeg => m_angleDeg;

    public HorizontalTextAlignment HorizontalAlignment => m_hAlignment;

    public VerticalTextAlignment VerticalAlignment => m_vAlignment;

    public ICollection<TextLine> Texts => m_texts;

    public double ZDepth => m_zDepth;
    }
  }
