/*
 * Holds one drawing command: its element mode, the style values copied from a CommandAttributes
 * value, and the vertices appended afterwards through VertexAdd. Its main work is measuring.
 * GetLimits widens each vertex location by circle or arc radii and by an estimate of attached
 * text, and for Dim mode it also merges the bounds of a TDrawDimension built from each pair of
 * vertices. Text height is font size times zoom factor. Arrowhead sizes are clamped to 40% of a
 * given length and then scaled by the drawing-wide factor passed in at construction. DimSize is
 * the only style value that can change after construction.
 */
using General.Core;
using General.Core.Drawing;
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;

namespace DxfDrawing
{
    public class Command
    {

    #region "Declarations"

        /// <summary>
        /// Filled only through VertexAdd after construction, and order matters: in Dim mode each
        /// consecutive pair of vertices forms one dimension.
        /// </summary>
        private List<TVertex> m_Vertexes = new List<TVertex>();
        private readonly string m_Layer;
        private readonly string m_LayerGroup;

        private readonly LineStyles m_LineStyle;
        private readonly LineWidth m_LineWidth;
        private readonly double m_lineScale;

        private readonly double m_ArrowHeadSize;
        private const double LATERAL_ARROW_HEAD_SIZE_FACTOR = 3.236D;

        /// <summary>
        /// Not readonly, because the DimSize setter can replace the value that the constructor
        /// sign-adjusted.
        /// </summary>
        private double m_DimSize;
        private readonly EDimStyles m_DimStyle;

        private readonly double m_TextFontSize;
        private readonly double m_TextZoomFactor;
        private readonly EFontFamily m_TextFont;
        private readonly FontStyles m_TextFontStyle;
        private readonly EFontDecoration m_TextFontDecoration;
        private readonly FontWeights m_TextFontWeights;

        private readonly int m_GroupID;
        private readonly int m_ID;

        private readonly EElement m_Mode;

        private readonly int m_Block;
        /// <summary>
        /// Drawing-wide multiplier received from the owner when the command is created; only
        /// GetArrowHeadSizeWithFactor applies it.
        /// </summary>
        private readonly double m_ArrowheadFactor;
    #endregion

    #region "Constructor"

        public Command(EElement mode, int block, Matrixes matrixes, CommandAttributes attributes, double arrowHeadFactor)
        {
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
            // The dimension size is multiplied by both flip-point coordinates, so 10 with a flip
            // point of (1, -1) is stored as -10 and its sign follows the transform.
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

        /// <summary>
        /// Lightweight constructor that sets only mode and group, so layers stay null and every
        /// size, zoom and arrowhead factor is zero; text heights and arrowhead sizes from such a
        /// command come out as zero.
        /// </summary>
        public Command(EElement mode, int groupID)
        {
            m_Mode = mode;
            m_GroupID = groupID;
        }

    #endregion

    #region "Methods"

        private double GetCharacterWidthFactor()
        {
            // Estimated character width is 40% of the text height: font size 2.5 at zoom 2 gives
            // height 5 and width 2, so GetTextApproximatedWidth gives a 3-character string a width
            // of 6.
            return GetTextHeight() * 0.4D;
        }

        /// <summary>
        /// Clamps the configured size to 40% of maxLenght, so size 3 with length 5 gives 2 while
        /// size 1 stays 1; lengths below MathEx.ZERO skip the clamp and return the configured size.
        /// </summary>
        private double GetArrowHeadSize(double maxLenght)
        {
            double arrowHeadSize = m_ArrowHeadSize;

            if (maxLenght <  MathExtensions.MathEx.ZERO)
            {
                return arrowHeadSize;
            }

            if (arrowHeadSize > maxLenght * 0.4D)
            {
                arrowHeadSize = maxLenght * 0.4D;
            }

            return arrowHeadSize;
        }

        private double GetArrowHeadSize()
        {
            // Forwards a length of 0.0, so whether the clamp applies depends on how 0 compares
            // with MathEx.ZERO in the early return.
            return GetArrowHeadSize(0.0D);
        }

        private double GetTextFontSize()
        {
            return m_TextFontSize * m_TextZoomFactor;
        }

        private void SetDimSize(double value)
        {
            m_DimSize = value;
        }

        public void VertexAdd(TVertex v)
        {
            m_Vertexes.Add(v);
        }

        public void GetCenterPoint(out double x, out double y)
        {
            // Midpoint of the full limits, so for Dim commands it includes the dimension geometry
            // and not only the vertices.
            RLimits a = GetLimits();
            x = (a.Min.x + a.Max.x) / 2.0D;
            y = (a.Min.y + a.Max.y) / 2.0D;
        }

        // '''<summary>
        // ''' Gets the max & min values from the Command list
        // '''</summary>
        public RLimits GetLimits()
        {
            RLimits result = GetCommnadLimits();

            // Only Dim commands widen the vertex limits with the geometry of their dimensions.
            if(m_Mode == EElement.Dim)
            {
                result = CalculateDimensionLimits(result);
            }

            return result;
        }

        /// <summary>
        /// Applies the same x, y shift to each stored vertex through TVertex.Offset, in list order.
        /// </summary>
        public void OffsetVertexes(double x, double y)
        {
            for(int i = 0; i <= m_Vertexes.Count - 1; i++)
            {
                m_Vertexes[i].Offset(x, y);
            }
        }

        /// <summary>
        /// Half-width added on each side in x: the radius for circles, solid circles and arrow
        /// arcs, and zero for every other mode.
        /// </summary>
        private double GetVertexOffsetPointX(TVertex v)
        {
            double result = 0.0D;

            if(m_Mode == EElement.Circles || m_Mode == EElement.SolidCircles || m_Mode == EElement.ArrowArcs)
            {
                result = v.Radius;
            }

            return result;

        }

        /// <summary>
        /// Half-height in y: Radius for circles and solid circles but Radius2 for arrow arcs, so
        /// Radius 4 and Radius2 1 give an arrow arc a box 8 wide and 2 tall.
        /// </summary>
        private double GetVertexOffsetPointY(TVertex v)
        {
            double result = 0.0D;

            if(m_Mode == EElement.Circles || m_Mode == EElement.SolidCircles)
            {
                result = v.Radius;
            }

            if(m_Mode == EElement.ArrowArcs)
            {
                result = v.Radius2;
            }

            return result;

        }

        /// <summary>
        /// Text extent above the vertex, chosen from the first text's vertical justification only:
        /// Bottom-justified text rises the full height, Middle half of it, Top none; no texts or
        /// any other justification adds nothing.
        /// </summary>
        private double GetVertexTextHeightForYMaximos(TVertex v)
        {
            double result = 0;
            Texts texts = v.Texts;

            if(texts.Count > 0)
            {
                switch(texts[0].VerticalJustification)
                {
                    case VerticalTextAlignment.Top:
                        result = 0;
                        break;

                    case VerticalTextAlignment.Bottom:
                        result = GetTextHeight();
                        break;

                    case  VerticalTextAlignment.Middle:
                        result = GetTextHeight() / 2.0D;
                        break;
                }
            }

            return result;

        }

        /// <summary>
        /// Mirror of the maximum case for the extent below the vertex: Top-justified text hangs the
        /// full height below it, Middle half, Bottom none.
        /// </summary>
        private double GetVertexTextHeightForYMinimos(TVertex v)
        {
            double result = 0;
            Texts texts = v.Texts;

            if(texts.Count > 0)
            {
                switch(texts[0].VerticalJustification)
                {
                    case VerticalTextAlignment.Top:
                        result = GetTextHeight();
                        break;

                    case VerticalTextAlignment.Bottom:
                        result = 0;
                        break;

                    case VerticalTextAlignment.Middle:
                        result = GetTextHeight() / 2.0D;
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Left-aligned text extends to the right, so its longest length times the character width
        /// raises the maximum x.
        /// </summary>
        private double GetVertexTextWidthForXMaximos(TVertex v)
        {
            return v.MaxTextLengthAlignedAtLeft * GetCharacterWidthFactor();

        }

        /// <summary>
        /// Right-aligned text extends to the left, so its longest length times the character width
        /// lowers the minimum x.
        /// </summary>
        private double GetVertexTextWidthForXMinimum(TVertex v)
        {
            return v.MaxTextLengthAlignedAtRight * GetCharacterWidthFactor();
        }

        private RLimits GetCommnadLimits()
        {
            // Starts from an RLimits built with positive infinity and merges each vertex's widened
            // corners into it.
            RLimits result = new RLimits(double.PositiveInfinity);

            // Example: a circle vertex at (10, 5) with radius 2 and no texts gives a maximum of
            // (12, 7) and a minimum of (8, 3); z comes straight from the location.
            for(int i = 0; i < m_Vertexes.Count; i++)
            {
                //-- Maximos
                xyz v_Max = new xyz(m_Vertexes[i].Location.x + GetVertexOffsetPointX(m_Vertexes[i]) + GetVertexTextWidthForXMaximos(m_Vertexes[i]),
                                    m_Vertexes[i].Location.y + GetVertexOffsetPointY(m_Vertexes[i]) + GetVertexTextHeightForYMaximos(m_Vertexes[i]),
                                    m_Vertexes[i].Location.z);

                result.UpdateMax(v_Max);

                //-- Minimos
                xyz v_Min = new xyz(m_Vertexes[i].Location.x - GetVertexOffsetPointX(m_Vertexes[i]) - GetVertexTextWidthForXMinimum(m_Vertexes[i]),
                                    m_Vertexes[i].Location.y - GetVertexOffsetPointY(m_Vertexes[i]) - GetVertexTextHeightForYMinimos(m_Vertexes[i]),
                                    m_Vertexes[i].Location.z);

                result.UpdateMin(v_Min);

            }

            return result;

        }

        private RLimits CalculateDimensionLimits(RLimits result)
        {
            if(m_Mode != EElement.Dim)
            {
                return result;
            }

            // Vertices are read in consecutive pairs (0,1), (2,3) and so on; with an odd count,
            // the last vertex contributes only through GetCommnadLimits.
            for(int i = 0; i < m_Vertexes.Count / 2; i++)
            {
                TVertex v1 = m_Vertexes[i * 2];
                TVertex v2 = m_Vertexes[i * 2 + 1];

                // Each pair is laid out as a TDrawDimension for this command in the first
                // quadrant, and both corners of its bounds are merged into the result.
                TDrawDimension e = new TDrawDimension(this, v1, v2, GraphQuadrant.QuadrantI);
                RLimits b = e.Bounds;
                result.UpdateMin(b.Max);
                result.UpdateMax(b.Max);
                result.UpdateMin(b.Min);
                result.UpdateMax(b.Min);
            }

            return result;

        }

        private TVertex[] GetArrayOfVertexes()
        {
            // ToArray copies the list, so adding or removing entries in the returned array does
            // not change the command's vertex list.
            return m_Vertexes.ToArray();
        }

        private xyz[] GetArrayOfVertexLocations()
        {
            xyz[] locations = new xyz[m_Vertexes.Count];

            for(int i = 0; i < m_Vertexes.Count; i++)
            {
                locations[i] = m_Vertexes[i].Location;
            }

            return locations;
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
        /// The whole command takes the pen colour of its first vertex; a command without vertices
        /// reports black.
        /// </summary>
        private RGBAColor GetVertexColor()
        {
            if(m_Vertexes.Count > 0)
            {
                return m_Vertexes[0].PenColor;
            }

            return RGBAColor.Black;
        }

        /// <summary>
        /// With a flip point of (-1, -1) the two factors cancel and the sign is kept.
        /// </summary>
        private double TransformDimSize(double dimSize, System.Windows.Point flipPoint)
        {
            return dimSize * flipPoint.X * flipPoint.Y;
        }

        public double GetTextHeight()
        {
            return GetTextFontSize();
        }

        public double TextZoomFactor
        {
            get
            {
                return m_TextZoomFactor;
            }
        }

        /// <summary>
        /// Measured width from DrawingTools using the zoomed font size, font, style and weight,
        /// unlike the 0.4-per-character estimate of GetTextApproximatedWidth.
        /// </summary>
        public double GetTextWidth(string text)
        {
            return DrawingTools.CalculateDraftTextWidht(text, GetTextFontSize(), m_TextFont, m_TextFontStyle, m_TextFontWeights);
        }

        public double GetTextApproximatedWidth(string text)
        {
            return GetCharacterWidthFactor() * text.Length;
        }

        /// <summary>
        /// Sign of DimSize as +1 or -1, so -7 gives -1; sizes within MathEx.ZERO of zero give 0.
        /// </summary>
        public double GetDimDirection()
        {
            double result = 0.0D;
            if(Math.Abs(DimSize) > MathExtensions.MathEx.ZERO)
            {
                result = DimSize / Math.Abs(DimSize);
            }
            return result;
        }

        /// <summary>
        /// Moves DimSize toward zero by the unscaled arrowhead size: DimSize 10 with arrowhead 2
        /// gives 8, and -10 gives -10 - 2 × (-1) = -8.
        /// </summary>
        public double GetDimDistanceToArrow()
        {
            return DimSize - GetArrowHeadSize() * GetDimDirection();
        }

        /// <summary>
        /// Clamped size times the arrowhead factor, so size 3, length 5 and factor 1.5 give 2 × 1.5
        /// = 3.
        /// </summary>
        public double GetArrowHeadSizeWithFactor(double maxLength)
        {
            return GetArrowHeadSize(maxLength) * m_ArrowheadFactor;
        }

        public double GetArrowHeadSizeWithFactor()
        {
            return GetArrowHeadSizeWithFactor(0.0D);

        }

        #endregion

        #region "Properties"

        /// <summary>
        /// Each read builds a new array from the vertex list.
        /// </summary>
        public TVertex[] Vertexes
        {
            get { return GetArrayOfVertexes(); }
        }

        /// <summary>
        /// Each read allocates a new array holding only the vertex locations, in vertex order.
        /// </summary>
        public xyz[] VertexLocations
        {
            get { return GetArrayOfVertexLocations(); }
        }

        public int Id
        {
            get { return m_ID; }
        }

        public EElement Mode
        {
            get { return m_Mode; }
        }

        public string LayerID
        {
            // Group and layer joined by one space, so DEFAULT and DEFAULT give DEFAULT DEFAULT.
            get { return $"{m_LayerGroup} {m_Layer}"; }

        }

        public string Layer
        {
            get { return m_Layer; }
        }

        public string LayerGroup
        {
            get { return m_LayerGroup; }
        }

        public LineStyles LineStyle
        {
            get { return m_LineStyle; }
        }

        public LineWidth LineWidth
        {
            get { return m_LineWidth; }
        }

        public double LineScale
        {
            get { return m_lineScale; }
        }

        public double DimSize
        {
            get { return m_DimSize; }
            set { SetDimSize(value); }
        }

        public EDimStyles DimStyle
        {
            get { return m_DimStyle; }
        }

        /// <summary>
        /// Returns the zoomed size, not the raw TextFontSize from the attributes.
        /// </summary>
        public double TextfontSize
        {
            get { return GetTextFontSize(); }
        }

        public EFontFamily TextFont
        {
            get { return m_TextFont; }
        }

        public FontStyles TextFontStyle
        {
            get { return m_TextFontStyle; }
        }

        public EFontDecoration TextFontDecoration
        {
            get { return m_TextFontDecoration; }
        }

        public FontWeights TextFontWeights
        {
            get { return m_TextFontWeights; }
        }

        public int GroupID
        {
            get { return m_GroupID; }
        }

        public RGBAColor VertexColor
        {
            get { return GetVertexColor(); }
        }

        /// <summary>
        /// Fixed multiplier, the same for every command; nothing in this class applies it.
        /// </summary>
        public double LateralArrowHeadSizeFactor
        {
            get { return LATERAL_ARROW_HEAD_SIZE_FACTOR; }
        }
    #endregion

    }
}
