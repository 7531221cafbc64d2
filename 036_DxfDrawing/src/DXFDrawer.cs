/*
 * Records drawing calls as a list of commands and vertexes for later DXF export. Two stacks hold
 * the current state: one of attribute sets and one of transformations, each seeded by the
 * constructor. Push copies the top entry, Pop discards it, and every setter and transform changes
 * only the top. Begin opens a command unless its mode is disabled, Text buffers strings, and
 * Vertex turns a point into a typed vertex that carries the buffered texts and the current
 * attributes; End closes the command. Begin and End must alternate, and Text, Vertex, DimOffset
 * and CurrentCommandEnabled throw when called outside such a pair. PrepareToExportToDxf then
 * shifts every recorded vertex so the drawing's limits line up with the scaled starting point.
 */
using System;
using MathExtensions.XYZ;
using System.Collections.Generic;
using General.Core.Drawing;
using MathExtensions;
namespace DxfDrawing
{
    public class DXFDrawer : IDxfDrawer, IDXFRender
    {
        /// <summary>
        /// Holds every recorded command; its CurrentCommandEnabled flag is false while the command
        /// opened by Begin has a disabled mode, and Text and Vertex return early in that case.
        /// </summary>
        private TDxf m_CommandList = new TDxf();
        /// <summary>
        /// Texts added by Text since the last Vertex; Vertex attaches them to the vertex it creates
        /// and then clears this list.
        /// </summary>
        private TextDataList m_Texts;
        /// <summary>
        /// Every method here reads the top with Peek, so the stack must never be popped below the
        /// entry the constructor pushes; Stack.Peek throws on an empty stack.
        /// </summary>
        private Stack<DxfAttributes> m_StackAttributes = new Stack<DxfAttributes>();
        /// <summary>
        /// Same rule as the attribute stack: the constructor seeds one matrix set, and each
        /// PopMatrix must match an earlier PushMatrix.
        /// </summary>
        private Stack<Matrixes> m_StackTransformations = new Stack<Matrixes>();
        private bool m_DxfBeginActive;
        private bool m_BlockActive;
        /// <summary>
        /// Raised only when an outermost BlockBegin starts, so nested blocks share one ID; after
        /// the block ends the value stays at the last block's number, and commands opened by Begin
        /// take that value.
        /// </summary>
        private int m_ActiveBlockID = 0;
        /// <summary>
        /// Nesting depth of BlockBegin calls; the block counts as active until this returns to 0.
        /// </summary>
        private int m_BlockLevel = 0;
        /// <summary>
        /// Smallest size ever passed to FontSize, kept across PopAttrib. It starts at
        /// double.MaxValue so that the first call always sets it.
        /// </summary>
        private double m_MinTextFontSize = double.MaxValue;
        private double m_TextZoomFactor = 1.0;
        /// <summary>
        /// Set only through InitializeDxfScaleFactor; it stays 1.0 when the constructor receives a
        /// factor of 1.
        /// </summary>
        double m_DxfScaleFactor = 1.0;

        private xyz m_DxfStartingPoint = xyz.ZERO;
        private GraphQuadrant m_GraphQadrant;

        /// <summary>
        /// Snapshots the top attribute set for a new command; the text zoom it passes is the
        /// combined zoom from GetTextZoomFactor, not the raw m_TextZoomFactor.
        /// </summary>
        private CommandAttributes GetCommandAttribes()
        {
            DxfAttributes dxfAttributes = m_StackAttributes.Peek();
            return new CommandAttributes
                (dxfAttributes.GroupID,
                dxfAttributes.CommandId,
                dxfAttributes.Layer,
                dxfAttributes.LayerGroup,
                dxfAttributes.LineStyle,
                dxfAttributes.LineWidth,
                dxfAttributes.LineScale,
                dxfAttributes.ArrowHeadSize,
                dxfAttributes.DimStyle,
                dxfAttributes.DimSize,
                dxfAttributes.TextFontSize,
                GetTextZoomFactor(),
                dxfAttributes.TextFontName,
                dxfAttributes.TextFontStyle,
                dxfAttributes.TextFontDecoration,
                dxfAttributes.TextFontWeights);
        }

        private TextDataAttributes GetTextDataAttributes()
        {
            DxfAttributes dxfAttributes = m_StackAttributes.Peek();
            return new TextDataAttributes(dxfAttributes.TextColor,
                dxfAttributes.HorizontalJustification,
                dxfAttributes.VerticalJustification,
                dxfAttributes.TextID, 0.0);
        }
        /// <summary>
        /// Radius, Radius2 and DimOffset are passed through the current matrix's TransformScale, so
        /// they follow the active scaling. The angles and colour are copied unchanged, together
        /// with the rotation, full, scale and flip data of the top matrix.
        /// </summary>
        private VertexAttributes GetVertexAttributes()
        {
            DxfAttributes dxfAttributes = m_StackAttributes.Peek();
            Matrixes M = m_StackTransformations.Peek();
            double dimOffset = M.TransformScale(dxfAttributes.DimOffset);
            double r1 = M.TransformScale(dxfAttributes.Radius);
            double r2 = M.TransformScale(dxfAttributes.Radius2);
            return new VertexAttributes(dxfAttributes.Color,
                dxfAttributes.StackedTextDirection,
                dxfAttributes.JustificationTextEnabled,
                dimOffset,
                r1,
                dxfAttributes.StartAngle,
                dxfAttributes.EndAngle,
                M.RotationMatrix,
                M.AllMatrix,
                M.ScaleMatrix,
                M.FlipPoint, r2, dxfAttributes.ArrowDirection);
        }

        /// <summary>
        /// Returns 1 / the smallest font size when that size is below 0.5; for example, a minimum
        /// of 0.25 gives 4. Any minimum of 0.5 or more gives 1, and so does the double.MaxValue
        /// start value when FontSize was never called.
        /// </summary>
        private double GetCorrectionFontSizeFactor()
        {
            if (m_MinTextFontSize < 0.5)
            {
                return 1.0 / m_MinTextFontSize;
            }
            else
            {
                return 1.0;
            }
        }

        /// <summary>
        /// Vertex calls this after each vertex, so an offset set with DimOffset applies to one
        /// vertex only.
        /// </summary>
        private void ResetDimentionOffset()
        {
            m_StackAttributes.Peek().DimOffset = 0;
        }
        /// <summary>
        /// Stores the factor and also scales the current top matrix by it in x and y, so every
        /// later vertex is scaled as well.
        /// </summary>
        private void InitializeDxfScaleFactor(double dxfScaleFactor)
        {
            m_DxfScaleFactor = dxfScaleFactor;
            Scale(m_DxfScaleFactor, m_DxfScaleFactor);
        }
        private void AddText(TextData Value)
        {
            m_Texts.Add(Value);
        }

        private void ClearTexts()
        {
            m_Texts.Clear();
        }

        private Texts GetTexts()
        {
            DxfAttributes da = m_StackAttributes.Peek();
            return new Texts(m_Texts.Items, da.StackedTextDirection);
        }
        private void ExceptionMissingBeginCommand()
        {
            throw new Exception("Missing a \"Begin\" command");
        }
        /// <summary>
        /// In QuadrantIV the y value is negated and z is forced to 0; every other quadrant returns
        /// the point unchanged.
        /// </summary>
        private xyz GetPositonOnQuadrant(xyz position)
        {
            if (m_GraphQadrant != GraphQuadrant.QuadrantIV)
            {
                return position;
            }
            return new xyz(position.x, -position.y, 0d);
        }
        /// <summary>
        /// The zoom set through TextZoomFactor times the DXF scale; for example, 2 × 0.5 gives 1.
        /// </summary>
        private double GetTextZoomFactor()
        {
            return m_TextZoomFactor * m_DxfScaleFactor;
        }
        /// <summary>
        /// Both stacks are seeded first because FlipVertical and InitializeDxfScaleFactor act on
        /// the top matrix. The flip is applied before the scale, and both end up in the base matrix
        /// that every later PushMatrix copies.
        /// </summary>
        public DXFDrawer(GraphQuadrant quadrant, double dxfScaleFactor, xyz dxfStartingPoint)
        {
            m_StackTransformations.Push(new Matrixes());
            m_StackAttributes.Push(new DxfAttributes(dxfScaleFactor));
            m_Texts = new TextDataList();
            m_GraphQadrant = quadrant;
            m_DxfStartingPoint = dxfStartingPoint;

            if (quadrant == GraphQuadrant.QuadrantIV)
            {
                FlipVertical();
            }

            // A factor of 1 skips the extra Scale call; m_DxfScaleFactor then keeps its default of
            // 1.0.
            if (dxfScaleFactor != 1)
            {
                InitializeDxfScaleFactor(dxfScaleFactor);
            }
        }
        public DXFDrawer() : this(GraphQuadrant.QuadrantI, 1, xyz.ZERO)
        {
        }

        public DXFDrawer(GraphQuadrant quadrant)
        : this(quadrant, 1, xyz.ZERO)
        {
        }
        /// <summary>
        /// Pushes the matrix first; PopAll pops in the reverse order.
        /// </summary>
        public void PushAll()
        {
            PushMatrix();
            PushAttrib();
        }

        /// <summary>
        /// Pushes a Clone of the top attribute set; later setters act on the new top, and PopAttrib
        /// returns to the entry below it.
        /// </summary>
        public void PushAttrib()
        {
            DxfAttributes attrib = m_StackAttributes.Peek();
            m_StackAttributes.Push(attrib.Clone());
        }

        public void PushMatrix()
        {
            Matrixes matrix = m_StackTransformations.Peek();
            m_StackTransformations.Push(matrix.Clone());
        }

        public void PopAll()
        {
            PopAttrib();
            PopMatrix();
        }

        public void PopAttrib()
        {
            m_StackAttributes.Pop();
        }

        public void PopMatrix()
        {
            m_StackTransformations.Pop();
        }

        public void FlipHorizontal()
        {
            m_StackTransformations.Peek().FlipHorizontal();
        }

        public void FlipVertical()
        {
            m_StackTransformations.Peek().FlipVertical();
        }

        public void Scale(double x, double y)
        {
            m_StackTransformations.Peek().Scale(x, y);
        }

        public void Translate(double x, double y)
        {
            m_StackTransformations.Peek().Translate(x, y);
        }

        /// <summary>
        /// The matrix applies the rotation, while the attribute stores only the angle of this call,
        /// so after two Rotate calls the attribute holds the last angle and not their sum.
        /// </summary>
        public void Rotate(double angle)
        {
            m_StackTransformations.Peek().Rotate(angle);
            m_StackAttributes.Peek().AngleRotation = angle;
        }

        /// <summary>
        /// m_DxfBeginActive is set before the disabled-mode check, so a skipped command still needs
        /// End. A disabled mode adds no command and only clears CurrentCommandEnabled. An enabled
        /// mode adds a command that captures the current block ID, the top matrix and an attribute
        /// snapshot.
        /// </summary>
        public void Begin(EElement Mode)        
        {
            if (m_DxfBeginActive)
            {
                throw new Exception("DXF \"Begin\" without \"End\".");
            }

            m_DxfBeginActive = true;

            if (m_StackAttributes.Peek().IncludedAsDisabledMode(Mode))
            {
                m_CommandList.CurrentCommandEnabled = false;
                return;
            }

            m_CommandList.AddCommand(Mode, m_ActiveBlockID, m_StackTransformations.Peek(), GetCommandAttribes());

        }
        /// <summary>
        /// Resets the enabled flag so the next Begin starts from an enabled state even when this
        /// command was skipped.
        /// </summary>
        public void End()
        {
            if (!m_DxfBeginActive)
            {
                throw new Exception("DXF \"End\" without \"Begin\".");
            }
            m_DxfBeginActive = false;
            m_CommandList.CurrentCommandEnabled = true;
        }
        /// <summary>
        /// Allowed only between Begin and End; Vertex resets the value to 0 after the next vertex.
        /// </summary>
        public void DimOffset(double offset)
        {
            if (!m_DxfBeginActive)
            {
                ExceptionMissingBeginCommand();
            }
            m_StackAttributes.Peek().DimOffset = offset;
        }
        public void DimSize(double size)
        {
            m_StackAttributes.Peek().DimSize = size;
        }
        public void DimStyle(EDimStyles style)
        {
            m_StackAttributes.Peek().DimStyle = style;
        }
        public void Angles(double startAngle, double endAngle, EArrowPosition arrowIn)
        {
            DxfAttributes attrib = m_StackAttributes.Peek();
            attrib.StartAngle = startAngle;
            attrib.EndAngle = endAngle;
            attrib.ArrowDirection = arrowIn;
        }
        public void ArrowHeadSize(double size)
        {
            m_StackAttributes.Peek().ArrowHeadSize = size;
        }
        public void BaseCommandId(int value)
        {
            m_StackAttributes.Peek().BaseCommandId = value;
        }
        /// <summary>
        /// Example: BlockBegin, BlockBegin, BlockEnd, BlockEnd raises the block ID once, takes the
        /// depth to 2 and back to 0, and clears the active flag only at the last BlockEnd.
        /// </summary>
        public void BlockBegin(double x, double y)
        {
            if (!m_BlockActive)
            {
                m_ActiveBlockID++;
            }

            m_BlockActive = true;
            m_BlockLevel++;
        }
        public void BlockEnd()
        {
            m_BlockLevel--;
            if (m_BlockLevel == 0)
            {
                m_BlockActive = false;
            }
        }
        public void Color(RGBAColor color)
        {
            m_StackAttributes.Peek().Color = color;
        }
        public void TextColor(RGBAColor color)
        {
            m_StackAttributes.Peek().TextColor = color;
        }
        /// <summary>
        /// Checks the current attribute set only and needs no Begin, so callers can test a mode
        /// before opening a command.
        /// </summary>
        public bool CommandEnabled(EElement mode)
        {
            DxfAttributes attrib = m_StackAttributes.Peek();
            return !attrib.IncludedAsDisabledMode(mode);
        }
        /// <summary>
        /// The stored ID is BaseCommandId plus Id, for example 100 + 5 = 105, so BaseCommandId must
        /// be set first; changing the base later does not update IDs already stored.
        /// </summary>
        public void CommandId(int Id)
        {
            DxfAttributes attrib = m_StackAttributes.Peek();
            attrib.CommandId = attrib.BaseCommandId + Id;
        }
        public bool CurrentCommandEnabled()
        {
            if (!m_DxfBeginActive)
            {
                ExceptionMissingBeginCommand();
            }
            return m_CommandList.CurrentCommandEnabled;
        }
        public void Disable(EElement element)
        {
            m_StackAttributes.Peek().DisableElement(element);
        }
        public void FontName(EFontFamily fontName)
        {
            m_StackAttributes.Peek().TextFontName = fontName;
        }
        /// <summary>
        /// Sets the size on the top attributes and also lowers the lifetime minimum used by
        /// CorrectionFontSizeFactor.
        /// </summary>
        public void FontSize(double size)
        {
            m_StackAttributes.Peek().TextFontSize = size;
            m_MinTextFontSize = Math.Min(m_MinTextFontSize, size);
        }
        public void FontStyle(FontStyles style)
        {
            m_StackAttributes.Peek().TextFontStyle = style;
        }
        public void FontDecoration(EFontDecoration fontDecoration)
        {
            m_StackAttributes.Peek().TextFontDecoration = fontDecoration;
        }

        public void FontWeights(FontWeights fontWeight)
        {
            m_StackAttributes.Peek().TextFontWeights = fontWeight;
        }

        public void GroupLayer(string groupLayer)
        {
            m_StackAttributes.Peek().LayerGroup = groupLayer;
        }

        public void Layer(string layerName)
        {
            m_StackAttributes.Peek().Layer = layerName;
        }

        public void JustificationTextEnabled(bool justification)
        {
            m_StackAttributes.Peek().JustificationTextEnabled = justification;
        }

        public void LineStyle(LineStyles lineStyle)
        {
            m_StackAttributes.Peek().LineStyle = lineStyle;
        }
        public void LineWidth(LineWidth width)
        {
            m_StackAttributes.Peek().LineWidth = width;
        }
        public void LineScale(double scale)
        {
            m_StackAttributes.Peek().LineScale = scale;
        }
        /// <summary>
        /// Sets both radii to the same value; the two-argument overload below gives different radii
        /// for ellipse-shaped arcs.
        /// </summary>
        public void Radius(double radius)
        {
            DxfAttributes attrib = m_StackAttributes.Peek();
            attrib.Radius = radius;
            attrib.Radius2 = radius;
        }

        public void Radius(double radius1, double radius2)
        {
            DxfAttributes attrib = m_StackAttributes.Peek();
            attrib.Radius = radius1;
            attrib.Radius2 = radius2;
        }

        /// <summary>
        /// The text takes its colour, justification and ID from the attributes at the moment of
        /// this call, not at the later Vertex; text sent to a disabled command is dropped.
        /// </summary>
        public void Text(string text)
        {
            if (!m_DxfBeginActive)
            {
                ExceptionMissingBeginCommand();
            }

            if (m_CommandList.CurrentCommandEnabled == false)
            {
                return;
            }

            TextData datatext = new TextData(text, GetTextDataAttributes());

            AddText(datatext);
        }

        public void TextID(int ID)
        {
            m_StackAttributes.Peek().TextID = (uint)ID;
        }
        public void TextDirection(EStackedTextDirection direction)
        {
            m_StackAttributes.Peek().StackedTextDirection = direction;
        }
        public void TextAlignment(HorizontalTextAlignment horizontal, VerticalTextAlignment vertical)
        {
            DxfAttributes attrib = m_StackAttributes.Peek();
            attrib.HorizontalJustification = horizontal;
            attrib.VerticalJustification = vertical;
        }
        /// <summary>
        /// Builds one vertex that keeps two positions: tp, the point passed through the full top
        /// matrix, and p, the raw point that is only flipped for QuadrantIV.
        /// </summary>
        public void Vertex(double x, double y)
        {
            if (!m_DxfBeginActive)
            {
                ExceptionMissingBeginCommand();
            }

            if (m_CommandList.CurrentCommandEnabled == false)
            {
                return;
            }

            Matrixes M = m_StackTransformations.Peek();
            TVertex vertex;

            xyz p = new xyz(x, y, 0d);
            xyz tp = M.TransformAll(p);

            // The quadrant flip happens after tp is computed, so the transformed point comes from
            // the unflipped coordinates.
            p = GetPositonOnQuadrant(p);

            // Dimension, circle (plain and solid), arc and arrow-arc commands get their own vertex
            // types; every other mode gets a plain TVertex.
            switch (m_CommandList.CurrentCommandMode)
            {
                case EElement.Dim:
                    vertex = new TDimVertex(p, tp, GetTexts(), GetVertexAttributes());
                    break;
                case EElement.Circles:
                case EElement.SolidCircles:
                    vertex = new TCircleVertex(p, tp, GetTexts(), GetVertexAttributes());
                    break;
                case EElement.Arcs:
                    vertex = new TArcVertex(p, tp, GetTexts(), GetVertexAttributes());
                    break;
                case EElement.ArrowArcs:
                    vertex = new TArrowArcVertex(p, tp, GetTexts(), GetVertexAttributes());
                    break;
                default:
                    vertex = new TVertex(p, tp, GetTexts(), GetVertexAttributes());
                    break;
            }

            m_CommandList.AddVertex(vertex);
            // Clearing after the vertex is stored makes each buffered text belong to exactly one
            // vertex.
            ClearTexts();
            ResetDimentionOffset();
        }

        public Command[] Commands
        {
            get { return m_CommandList.Commands(); }
        }

        public IDxfLayer[] Layers
        {
            get { return m_CommandList.Layers(); }
        }

        public string[] LayersToString
        {
            get { return m_CommandList.LayersToString(); }
        }
        /// <summary>
        /// Computed by the command list each time it is read.
        /// </summary>
        public RLimits Limits
        {
            get { return m_CommandList.GetDxfLimits(); }
        }
        public double CorrectionFontSizeFactor
        {
            get { return GetCorrectionFontSizeFactor(); }
        }
        public GraphQuadrant GraphQadrant => m_GraphQadrant;

        public double DxfScaleFactor => m_DxfScaleFactor;

        /// <summary>
        /// Write-only; it affects commands begun after it is set, through GetCommandAttribes.
        /// </summary>
        public double TextZoomFactor
        {
            set { m_TextZoomFactor = value; }
        }

        /// <summary>
        /// Maps a point through the top matrix only, without the QuadrantIV flip that Vertex
        /// applies to the raw point.
        /// </summary>
        public xyz ToGlobal(xyz point)
        {
            return m_StackTransformations.Peek().TransformAll(point);
        }

        /// <summary>
        /// Example: starting point (10, 5), scale 2 and limits starting at (4, 3) give dx = 16 and
        /// dy = 7. When both are zero within MathEx tolerance, x and y keep the values the caller
        /// passed in.
        /// </summary>
        private void GetDxfStartingPoint(ref double x, ref double y)
        {
            RLimits limits = Limits;
            double dxStart = m_DxfStartingPoint.x * m_DxfScaleFactor - limits.MinX;
            double dyStart = m_DxfStartingPoint.y * m_DxfScaleFactor - limits.MinY;

            if (MathEx.IsZero(dxStart) && MathEx.IsZero(dyStart))
            {
                return;
            }

            x = dxStart;
            y = dyStart;
        }

        /// <summary>
        /// The caller starts from (0, 0), so a zero shift returns early; otherwise each recorded
        /// command moves all its vertexes by the same dx and dy.
        /// </summary>
        public void PrepareToExportToDxf()
        {
            double x = 0.0;
            double y = 0.0;
            GetDxfStartingPoint(ref x, ref y);
            if (MathEx.IsZero(x) && MathEx.IsZero(y))
            {
                return;
            }

            for (int i = 0; i < m_CommandList.CommandsCount; i++)
            {
                m_CommandList.Command(i).OffsetVertexes(x, y);
            }
        }



    }
}
