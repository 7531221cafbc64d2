/*
 * Describes how an element is drawn. The three structs have only readonly fields, so two equal
 * descriptions compare equal field by field, which lets Materials reuse one defined material for
 * each of them.
 */
using System;
using General.Core.Drawing;

namespace General.GraphicsCore
{
  /// <summary>
  /// Holds only a line colour.
  /// </summary>
  internal class Material
  {
    public Material(RGBAColor lineColor)
    {
      LineColor = lineColor;
    }

    public RGBAColor LineColor { get; private set; }
  }

  /// <summary>
  /// A plain line and fill colour, with pen width and line style; these are passed to QVision
  /// without a render material.
  /// </summary>
  internal struct ColoredMaterial
  {
    private readonly RGBAColor m_lineColor;
    private readonly RGBAColor m_fillColor;
    private readonly int m_penSize;
    private readonly LineStyles m_lineStyle;

    /// <summary>
    /// A plain colour: solid lines one pixel wide.
    /// </summary>
    public ColoredMaterial(RGBAColor lineColor, RGBAColor fillColor) : this(lineColor, fillColor, 1, LineStyles.Continuous)
    {
    }

    public ColoredMaterial(RGBAColor lineColor, RGBAColor fillColor, int penSize, LineStyles lineStyle)
    {
      m_lineColor = lineColor;
      m_fillColor = fillColor;
      m_penSize = penSize;
      m_lineStyle = lineStyle;
    }

    public RGBAColor LineColor
    {
      get { return m_lineColor; }
    }

    public RGBAColor FillColor
    {
      get { return m_fillColor; }
    }

    public int PenSize
    {
      get { return m_penSize; }
    }

    public LineStyles LineStyle
    {
      get { return m_lineStyle; }
    }
  }

  /// <summary>
  /// One of the preset render materials chosen by MaterialTypes, with an opacity and an edge
  /// colour; the one-argument form is fully opaque with a transparent line colour.
  /// </summary>
  internal struct TypedMaterial
  {
    private readonly MaterialTypes m_type;
    /// <summary>
    /// 255 is opaque; Materials uses it for the fill colour's alpha and, for most types, as
    /// transparency 1 - alpha/255.
    /// </summary>
    private readonly byte m_alpha;
    private readonly RGBAColor m_lineColor;

    public TypedMaterial(MaterialTypes type) : this(type, 255, RGBAColor.Transparent)
    {
    }

    public TypedMaterial(MaterialTypes type, byte alpha, RGBAColor lineColor)
    {
      m_type = type;
      m_alpha = alpha;
      m_lineColor = lineColor;
    }

    public MaterialTypes Type
    {
      get { return m_type; }
    }

    public byte Alpha
    {
      get { return m_alpha; }
    }

    public RGBAColor LineColor
    {
      get { return m_lineColor; }
    }
  }

  /// <summary>
  /// A bitmap texture picked by TextureType, with its mapping mode, a scale applied equally to all
  /// three axes, opacity and line colour.
  /// </summary>
  internal struct TexturedMaterial
  {
    private readonly TextureType m_type;
    private readonly MappingMode m_mappingMode;
    private readonly double m_scale;
    /// <summary>
    /// When this is 0, Materials gives the symbology no render material, so the texture is not
    /// applied.
    /// </summary>
    private readonly byte m_alpha;
    private readonly RGBAColor m_lineColor;

    public TexturedMaterial(TextureType type, MappingMode mappingMode, double scale, byte alpha, RGBAColor lineColor)
    {
      m_type = type;
      m_mappingMode = mappingMode;
      m_scale = scale;
      m_alpha = alpha;
      m_lineColor = lineColor;
    }

    public TextureType Type
    {
      get { return m_type; }
    }

    public MappingMode MappingMode
    {
      get { return m_mappingMode; }
    }

    public double Scale
    {
      get { return m_scale; }
    }

    public byte Alpha
    {
      get { return m_alpha; }
    }

    public RGBAColor LineColor
    {
      get { return m_lineColor; }
    }
  }
}
