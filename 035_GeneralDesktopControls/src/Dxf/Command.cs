/*
 * Holds one drawing command: an element kind, its vertices, and the line, dimension and text
 * settings copied from a CommandAttributes when it is built. Vertices are appended one at a time
 * through VertexAdd. GetLimits then builds a bounding box from them, widening each vertex by its
 * radii and by an estimate of its text extent. For dimensions it also folds in the bounds of a
 * TDrawDimension built for each vertex pair. Text and arrow-head sizes are derived on demand from
 * the stored font size, zoom factor, arrow-head size and factor, and DimSize is the one setting
 * that can change after construction.
 */
using General.Core;
using General.Core.Drawing;
using General.DesktopControls.Dxf.Matrixes;
using General.DesktopControls.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using xyz = MathExtensions.XYZ.xyz;

namespace General.DesktopControls.Dxf
{
    public class Command
    {
        /// <summary>
        /// Exposed unchanged through LateralArrowHeadSizeFactor; nothing else in this class reads
        /// it.
        /// </summary>
        private const double LATERAL_ARROW_HEAD_SIZE_FACTOR = 3.236;
        private readonly string m_Layer;
        private readonly string m_LayerGroup;
        private readonly LineStyles m_LineStyle;
        private readonly LineWidth m_LineWidth;
        private readonly double m_lineScale;
        private readonly double m_ArrowHeadSize;
        /// <summary>
        /// Not readonly: the DimSize setter can replace the value computed in the constructor, and
        /// that replacement is stored as given, without the flip applied by TransformDimSize.
        /// </summary>
        private double m_DimSize;
        private readonly DimStyles m_DimStyle;
        /// <summary>
        /// Fonte por defecto
        /// </summary>
        private readonly double m_TextFontSize;
        /// <summary>
        /// Factor de proporción de la fonte
        /// </summary>
        private readonly double m_TextZoomFactor;
        private readonly FontFamily m_TextFont;
        private readonly FontStyles m_TextFontStyle;
        private readonly FontDecoration m_TextFontDecoration;
        private readonly FontWeights m_TextFontWeights;

        private readonly int m_GroupID;
        private readonly int m_ID;
        private readonly Core.Drawing.Element m_Mode;
        private readonly int m_Block;
        /// <summary>
        /// Multiplier from the owning drawing, applied only by GetArrowHeadSizeWithFactor; the
        /// unfactored size is used elsewhere, for example in GetDimDistanceToArrow.
        /// </summary>
        private readonly double m_ArrowheadFactor;

        /// <summary>
        /// Filled in order by VertexAdd; dimension commands read it as consecutive pairs (0,1),
        /// (2,3), and so on.
        /// </summary>
        private List<TVertex> m_Vertexes = new List<TVertex>();

        /// <summary>
        /// Estimated width of one character as 0.4 of the text height: font size 10 with zoom 1.2
        /// gives height 12 and width 4.8. Used for approximate text widths and for the text margins
        /// added to the limits.
        /// </summary>
        private double GetCharacterWidthFactor()
        {
            return GetTextHeight() * 0.4;
        }

        /// <summary>
        /// Caps the configured arrow-head size at 40% of maxLenght so arrows fit short segments:
        /// size 5 with maxLenght 10 becomes 4, and with maxLenght 20 it stays 5. A maxLenght below
        /// MathEx.ZERO returns the configured size uncapped.
        /// </summary>
        private double GetArrowHeadSize(double maxLenght)
        {
            double result = m_ArrowHeadSize;
            if (maxLenght < MathEx.ZERO)
                return result;

            if (result > maxLenght * 0.4)
                result = maxLenght * 0.4;

            return result;
        }

        /// <summary>
        /// Passes 0 as the length, so the outcome follows the MathEx.ZERO test in the overload.
        /// </summary>
        private double GetArrowHeadSize()
        {
            return GetArrowHeadSize(0);
        }

        /// <summary>
        /// Effective text height, the base font size times the zoom factor; GetTextHeight and
        /// TextfontSize both return this.
        /// </summary>
        private double GetTextFontSize()
        {
            return m_TextFontSize * m_TextZoomFactor;
        }

        private void SetDimSize(double value)
        {
            m_DimSize = value;
        }

        /// <summary>
        /// Horizontal half-extent of the shape at a vertex: its Radius for circles, ellipses and
        /// elliptic arcs, otherwise 0, so other modes add nothing.
        /// </summary>
        private double GetVertexOffsetPointX(TVertex v)
        {
            double result = 0;
            if (m_Mode == Core.Drawing.Element.eCircle ||
                m_Mode == Core.Drawing.Element.eEllipse ||
                m_Mode == Core.Drawing.Element.eEllipseArc)
                result = v.Radius;
            return result;
        }

        /// <summary>
        /// Vertical half-extent: Radius for circles and ellipses, Radius2 for elliptic arcs, and 0
        /// for other modes.
        /// </summary>
        private double GetVertexOffsetPointY(TVertex v)
        {
            double result = 0;
            if (m_Mode == Core.Drawing.Element.eCircle ||
                m_Mode == Core.Drawing.Element.eEllipse)
                result = v.Radius;

            if (m_Mode == Core.Drawing.Element.eEllipseArc)
                result = v.Radius2;

            return result;
        }

        /// <summary>
        /// How far the vertex text reaches above its anchor, judged by the first text's vertical
        /// justification only. Top-justified adds the full text height, middle adds half and bottom
        /// adds nothing; with no texts or another justification the result is 0.
        /// </summary>
        private double GetVertexTextHeightForYMaximos(TVertex v)
        {
            double result = 0;
            Texts texts = v.Texts;
            if (texts.Count > 0)
            {
                switch (texts[0].VerticalJustification)
                {
                    case VerticalTextAlignment.eBottom:
                        result = 0;
                        break;
                    case VerticalTextAlignment.eTop:
                        result = GetTextHeight();
                        break;
                    case VerticalTextAlignment.eMiddle:
                        result = GetTextHeight() / 2;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Reach below the anchor, the mirror of the method above: bottom-justified adds the full
        /// height, middle half, and top nothing.
        /// </summary>
        private double GetVertexTextHeightForYMinimos(TVertex v)
        {
            double result = 0;
            Texts texts = v.Texts;
            if (texts.Count > 0)
            {
                switch (texts[0].VerticalJustification)
                {
                    case VerticalTextAlignment.eBottom:
                        result = GetTextHeight();
                        break;
                    case VerticalTextAlignment.eTop:
                        result = 0;
                        break;
                    case VerticalTextAlignment.eMiddle:
                        result = GetTextHeight() / 2;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Text reach to the right of the anchor: the character count from left- and
        /// centre-justified texts times the estimated character width.
        /// </summary>
        private double GetVertexTextWidthForXMaximos(TVertex v)
        {
            return v.MaxTextLengthAlignedAtLeft * GetCharacterWidthFactor();

        }

        /// <summary>
        /// Text reach to the left: the character count from right- and centre-justified texts times
        /// the character width.
        /// </summary>
        private double GetVertexTextWidthForXMinimum(TVertex v)
        {
            return v.MaxTextLengthAlignedAtRight * GetCharacterWidthFactor();
        }

        /// <summary>
        /// Starts from RLimits(double.PositiveInfinity) and grows it with two corners per vertex,
        /// so with no vertices that starting value is returned. Example: a circle at (10,5) with
        /// radius 3 and no text yields max (13,8) and min (7,2); z is taken from the location
        /// unchanged.
        /// </summary>
        private RLimits GetCommnadLimits()
        {
            RLimits result = new RLimits(double.PositiveInfinity);

            xyz v;
            for (int index = 0; index < m_Vertexes.Count; index++)
            {
                v = new xyz(m_Vertexes[index].Location.x + GetVertexOffsetPointX(m_Vertexes[index]) + GetVertexTextWidthForXMaximos(m_Vertexes[index]),
                            m_Vertexes[index].Location.y + GetVertexOffsetPointY(m_Vertexes[index]) + GetVertexTextHeightForYMaximos(m_Vertexes[index]),
                            m_Vertexes[index].Location.z);
                result.UpdateMax(v);

                v = new xyz(m_Vertexes[index].Location.x - GetVertexOffsetPointX(m_Vertexes[index]) - GetVertexTextWidthForXMinimum(m_Vertexes[index]),
                            m_Vertexes[index].Location.y - GetVertexOffsetPointY(m_Vertexes[index]) - GetVertexTextHeightForYMinimos(m_Vertexes[index]),
                            m_Vertexes[index].Location.z);

                result.UpdateMin(v);
            }

            return result;
        }

        /// <summary>
        /// Adds the bounds of a TDrawDimension built in QuadrantI for each consecutive pair of
        /// vertices; integer division drops an odd trailing vertex. Each corner of those bounds
        /// goes to both UpdateMin and UpdateMax, so the result covers both corners whichever way
        /// round they lie.
        /// </summary>
        private RLimits CalculateDimensionLimits(RLimits result)
        {
            if (m_Mode != Core.Drawing.Element.eDimension)
                return result;

            TVertex v1, v2;
            for (int index = 0; index < m_Vertexes.Count / 2; ++index)
            {
                v1 = m_Vertexes[index * 2];
                v2 = m_Vertexes[index * 2 + 1];
                TDrawDimension dim = new TDrawDimension(this, v1, v2, GraphQuadrant.QuadrantI);
                RLimits dimLimits = dim.Bounds;
                result.UpdateMin(dimLimits.Max);
                result.UpdateMax(dimLimits.Max);
                result.UpdateMin(dimLimits.Min);
                result.UpdateMax(dimLimits.Min);
            }

            return result;
        }

        /// <summary>
        /// List.ToArray returns a new array on each call, so callers that reassign slots or keep
        /// the array do not change the command's list.
        /// </summary>
        private TVertex[] GetArrayOfVertexes()
        {
            return m_Vertexes.ToArray();
        }

        private xyz[] GetArrayOfVertexLocations()
        {
            xyz[] result = new xyz[m_Vertexes.Count];
            for (int index = 0; index < m_Vertexes.Count; index++)
                result[index] = m_Vertexes[index].Location;
            return result;
        }


        private xyz Minimum(xyz p1, xyz p2)
        {
            return new xyz(Math.Min(p1.x, p2.x),
                Math.Min(p1.y, p2.y),
                Math.Min(p1.z, p2.z));
        }

        private xyz Maximum(xyz p1, xyz p2)
        {
            return new xyz(Math.Max(p1.x, p2.x),
                Math.Max(p1.y, p2.y),
                Math.Max(p1.z, p2.z));
        }

        /// <summary>
        /// Pen colour of the first vertex, or black when there are no vertices.
        /// </summary>
        private RGBAColor GetVertexColor()
        {
            if (m_Vertexes.Count > 0)
                return m_Vertexes[0].PenColor;

            return RGBAColor.Black;
        }

        /// <summary>
        /// Multiplies by both flip-point components so the sign of the dimension offset follows the
        /// transform: with FlipPoint (-1,1) a size of 2 becomes -2, and with (-1,-1) it stays 2.
        /// </summary>
        private double TransformDimSize(double dimSize, System.Windows.Point flipPoint)
        {
            return dimSize * flipPoint.X * flipPoint.Y;
        }


        /// <summary>
        /// Crea un objeto de comando con sus respectivas matrices de transformación
        /// </summary>
        /// <param name="attributes"></param>
        /// <param name="matrixes"></param>
        public Command(Core.Drawing.Element mode, int block, Matrixes.Matrixes matrixes, CommandAttributes attributes, double arrowHeadFactor)
        {
            // Copies every attribute into readonly fields. Only DimSize is transformed, through
            // the matrixes' FlipPoint, and the arrow-head factor comes from the caller rather than
            // from the attributes.
            m_Mode = mode;
            m_GroupID = attributes.GroupID;
            m_Layer = attributes.Layer;
            m_LayerGroup = attributes.LayerGroup;
            m_LineStyle = attributes.LineStyle;
            m_LineWidth = attributes.LineWidth;
            m_lineScale = attributes.LineScale;
            m_ArrowHeadSize = attributes.ArrowHeadSize;
            m_DimStyle = attributes.DimStyle;
            m_ID = attributes.CommandId;
            m_DimSize = TransformDimSize(attributes.DimSize, matrixes.FlipPoint);
            m_TextFontSize = attributes.TextFontSize;
            m_TextZoomFactor = attributes.TextZoomFactor;
            m_TextFont = attributes.TextFont;
            m_TextFontStyle = attributes.TextFontStyle;
            m_TextFontDecoration = attributes.TextFontDecoration;
            m_TextFontWeights = attributes.TextFontWeights;
            m_Block = block;
            m_ArrowheadFactor = arrowHeadFactor;
        }

        public Command(Core.Drawing.Element mode, int groupID)
        {
            // Only mode and group are set here, so text height, arrow-head size and DimSize are 0
            // and the layer strings are null. The vertex list still comes from its field
            // initializer, so VertexAdd works.
            m_Mode = mode;
            m_GroupID = groupID;
        }

        public void VertexAdd(TVertex v)
        {
            m_Vertexes.Add(v);
        }

        public void GetCenterPoint(out double x, out double y)
        {
            // Midpoint of the box from GetLimits, which includes text margins and, for dimensions,
            // the dimension geometry.
            RLimits Limits = GetLimits();
            x = (Limits.Min.x + Limits.Max.x) / 2;
            y = (Limits.Min.y + Limits.Max.y) / 2;
        }

        public RLimits GetLimits()
        {
            // The extra dimension pass runs only in eDimension mode; CalculateDimensionLimits
            // repeats this check itself.
            RLimits limits = GetCommnadLimits();
            if (m_Mode == Core.Drawing.Element.eDimension)
                limits = CalculateDimensionLimits(limits);
            return limits;
        }

        /// <summary>
        /// Desplaza las coordenadas de los vertices en X,Y
        /// </summary>
        public void OffsetVertexes(double x, double y)
        {
            // Each vertex is moved through its own Offset method.
            for (int index = 0; index < m_Vertexes.Count(); index++)
            {
                m_Vertexes[index].Offset(x, y);
            }
        }

        public double GetTextHeight()
        {
            return GetTextFontSize();
        }

        public double TextZoomFactor
        {
            get { return m_TextZoomFactor; }
        }

        public double GetTextWidth(string text)
        {
            // Measured width from DrawingTools, using the effective font size and this command's
            // font family, style and weight.
            return DrawingTools.CalculateDraftTextWidht(text,
                                                   GetTextFontSize(),
                                                   m_TextFont,
                                                   m_TextFontStyle,
                                                   m_TextFontWeights);
        }

        public double GetTextApproximatedWidth(string text)
        {
            // Cheap estimate: character count times the character-width factor, so 5 characters at
            // height 12 give 24.
            return GetCharacterWidthFactor() * text.Length;
        }

        public string GetTextForDimensions(TVertex v1, TVertex v2)
        {
            // Defaults to the distance between the two vertices, formatted with the invariant
            // culture. The first text of v1 replaces it, or failing that the first text of v2.
            var result = v1.Location.DistanceToPoint(v2.Location).ToSmartString(DataType.DistanceLongSmart, System.Globalization.CultureInfo.InvariantCulture);
            if (v1.Texts.Count > 0)
                result = v1.Texts[0].Text;
            else if (v2.Texts.Count > 0)
                result = v2.Texts[0].Text;

            return result;
        }

        public double GetDimDirection()
        {
            // Sign of DimSize as 1 or -1, or 0 when its magnitude is below MathEx.ZERO.
            double result = 0;
            if (Math.Abs(DimSize) > MathEx.ZERO)
            {
                result = DimSize / Math.Abs(DimSize);
            }

            return result;
        }

        public double GetDimDistanceToArrow()
        {
            // DimSize pulled toward zero by one unfactored arrow-head size: DimSize 10 with arrow
            // size 2 gives 8, and -10 gives -8. With DimSize near zero the direction is 0, so
            // DimSize itself is returned.
            return DimSize - GetArrowHeadSize() * GetDimDirection();
        }

        public double GetArrowHeadSizeWithFactor(double maxLength)
        {
            // Capped arrow size times the drawing's factor: size 5, maxLength 10 and factor 1.5
            // give 4 × 1.5 = 6.
            return GetArrowHeadSize(maxLength) * m_ArrowheadFactor;
        }

        public double GetArrowHeadSizeWithFactor()
        {
            return GetArrowHeadSizeWithFactor(0);
        }

        public TVertex[] Vertexes => GetArrayOfVertexes();

        public xyz[] VertexLocations => GetArrayOfVertexLocations();

        public int Id => m_ID;

        public Core.Drawing.Element Mode => m_Mode;

        /// <summary>
        /// Group and layer joined by a single space.
        /// </summary>
        public string LayerID => m_LayerGroup + " " + m_Layer;

        public string Layer => m_Layer;

        public string LayerGroup => m_LayerGroup;

        public LineStyles LineStyle => m_LineStyle;
        public LineWidth LineWidth => m_LineWidth;

        public double LineScale => m_lineScale;

        public double DimSize
        {
            get => m_DimSize;
            // Stores the value as given; the flip transform is applied only once, in the
            // constructor that takes attributes.
            set => SetDimSize(value);
        }
        public DimStyles DimStyle => m_DimStyle;

        public double TextfontSize => GetTextFontSize();

        public FontFamily TextFont => m_TextFont;

        public FontStyles TextFontStyle => m_TextFontStyle;

        public FontDecoration TextFontDecoration => m_TextFontDecoration;

        public FontWeights TextFontWeights => m_TextFontWeights;

        public int GroupID => m_GroupID;

        public RGBAColor VertexColor => GetVertexColor();

        public double LateralArrowHeadSizeFactor => LATERAL_ARROW_HEAD_SIZE_FACTOR;
    }

}
