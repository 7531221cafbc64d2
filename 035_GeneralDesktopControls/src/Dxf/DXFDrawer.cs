/*
 * Records drawing calls as a list of DXF commands. Two stacks, one of attributes and one of
 * transformation matrices, each start with a default entry. Setters change only the top entry, and
 * Push/Pop clone or discard it to scope changes. Begin and End bracket one command. Text calls
 * queue texts that the next Vertex takes, together with the current attributes and the transformed
 * point, before the queue is cleared. The finished commands, layers and limits are then read back
 * through the properties.
 */
using System;
using System.Collections.Generic;
using General.Core.Drawing;
using MathExtensions.XYZ;

namespace General.DesktopControls.Dxf
{
    public class DXFDrawer : IDXFDrawer, IDXFRender
    {
        /// <summary>
        /// Holds every recorded command and the enabled flag and mode of the command currently open
        /// between Begin and End.
        /// </summary>
        private TDxf m_CommandList = new TDxf();
        /// <summary>
        /// Texts queued by Text() since the last Vertex. They are attached to the next vertex and
        /// then cleared.
        /// </summary>
        private TextDataList m_Texts;
        private Stack<DxfAttributes> m_StackAttributes = new Stack<DxfAttributes>();
        private Stack<Matrixes> m_StackTransformations = new Stack<Matrixes>();
        private bool m_DxfBeginActive = false;
        bool m_BlockActive;
        int m_ActiveBlockID;
        int m_BlockLevel;
        /// <summary>
        /// Smallest font size ever passed to FontSize. It starts at MaxValue, so with no calls the
        /// correction factor stays 1.
        /// </summary>
        double m_MinTextFontSize = double.MaxValue;
        double m_TextZoomFactor = 1.0;
        GraphQuadrant m_GraphQadrant;

        /// <summary>
        /// The zoom factor is taken as it stands when Begin runs. A TextZoomFactor set later does
        /// not change commands already begun.
        /// </summary>
        private CommandAttributes GetCommandAttribes()
        {
            DxfAttributes a = m_StackAttributes.Peek();

            return new CommandAttributes(a.GroupID, a.CommandId, a.Layer, a.LayerGroup,
                                            a.LineStyle, a.LineWidth, a.LineScale,
                                            a.ArrowHeadSize, a.DimStyle, a.DimSize,
                                            a.TextFontSize, m_TextZoomFactor, a.TextFontName,
                                            a.TextFontStyle, a.TextFontDecoration, a.TextFontWeights);
        }
        private TextDataAttributes GetTextDataAttributes()
        {
            DxfAttributes a = m_StackAttributes.Peek();
            return new TextDataAttributes(a.TextColor, a.HorizontalJustification,
                                       a.VerticalJustification, a.TextID);

        }
        /// <summary>
        /// The dimension offset and both radii are passed through the top matrix's scale; the start
        /// and end angles are stored untransformed.
        /// </summary>
        private VertexAttributes GetVertexAttributes()
        {
            DxfAttributes a = m_StackAttributes.Peek();
            Matrixes m = m_StackTransformations.Peek();

            double dimOffset = m.TransformScale(a.DimOffset);
            double radius = m.TransformScale(a.Radius);
            double radius2 = m.TransformScale(a.Radius2);
            return new VertexAttributes(a.Color, a.StackedTextDirection,
                                        a.JustificationTextEnabled, dimOffset, radius,
                                        a.StartAngle, a.EndAngle, m.RotationMatrix,
                                        m.AllMatrix, m.ScaleMatrix, m.FlipPoint, radius2, a.ArrowDirection);
        }
        /// <summary>
        /// Below 0.5 the factor is the reciprocal of the smallest font size (0.25 gives 4). At 0.5
        /// or above it is 1.
        /// </summary>
        private double GetCorrectionFontSizeFactor()
        {
            if (m_MinTextFontSize < 0.5)
            {
                return 1 / m_MinTextFontSize;
            }
            return 1.0;
        }
        /// <summary>
        /// Called after each vertex, so a DimOffset value applies to one vertex only.
        /// </summary>
        private void ResetDimentionOffset()
        {
            m_StackAttributes.Peek().DimOffset = 0;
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
            DxfAttributes attribs = m_StackAttributes.Peek();
            return new Texts(m_Texts.Items, attribs.StackedTextDirection);
        }
        private void ExceptionMissingBeginCommand()
        {
            throw new Exception("Missing a \"Begin\" command");
        }
        /// <summary>
        /// QuadrantIV negates y and sets z to 0. Every other quadrant returns the point unchanged.
        /// </summary>
        private xyz GetPositonOnQuadrant(xyz position)
        {
            if (m_GraphQadrant != GraphQuadrant.QuadrantIV) return position;

            return new xyz(position.x, -position.y, 0);
        }


        /// <summary>
        /// Seeding both stacks keeps Peek valid. Popping more times than was pushed removes these
        /// base entries, and Stack.Peek then throws InvalidOperationException. For QuadrantIV the
        /// vertical flip goes into the base matrix, so it applies to every later vertex.
        /// </summary>
        public DXFDrawer(GraphQuadrant quadrant)
        {
            m_StackTransformations.Push(new Matrixes());
            m_StackAttributes.Push(new DxfAttributes());
            m_Texts = new TextDataList();
            m_GraphQadrant = quadrant;
            if (quadrant == GraphQuadrant.QuadrantIV) FlipVertical();
        }
        public DXFDrawer() :
            this(GraphQuadrant.QuadrantI)
        {
        }
        public void PushAll()
        {
            PushMatrix();
            PushAttrib();
        }
        /// <summary>
        /// The clone lets later setters change the new top while PopAttrib restores the earlier
        /// values.
        /// </summary>
        public void PushAttrib()
        {
            DxfAttributes a = m_StackAttributes.Peek();
            m_StackAttributes.Push(a.Clone());

        }
        public void PushMatrix()
        {
            Matrixes a = m_StackTransformations.Peek();
            m_StackTransformations.Push(a.Clone());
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
        /// The matrix receives the rotation. AngleRotation stores only this call's angle, replacing
        /// any earlier value.
        /// </summary>
        public void Rotate(double angle)
        {
            m_StackTransformations.Peek().Rotate(angle);
            m_StackAttributes.Peek().AngleRotation = angle;
        }
        /// <summary>
        /// A disabled mode adds no command and only clears the enabled flag. Vertex and Text then
        /// return early until End sets it back. Inside a block the command is tagged with the
        /// active block id; outside any block it is tagged 0.
        /// </summary>
        public void Begin(Element Mode)
        {
            if (m_DxfBeginActive)
                throw new Exception("DXF \"Begin\" without \"End\".");
            else
                m_DxfBeginActive = true;

            if (m_StackAttributes.Peek().IncludedAsDisabledMode(Mode))
            {
                m_CommandList.CurrentCommandEnabled = false;
            }
            else
            {
                m_CommandList.AddCommand(Mode, m_BlockActive ? m_ActiveBlockID : 0,
                                        m_StackTransformations.Peek(),
                                        GetCommandAttribes());
            }
        }
        public void End()
        {
            if (!m_DxfBeginActive)
                throw new Exception("DXF \"End\" without \"Begin\".");

            m_DxfBeginActive = false;
            m_CommandList.CurrentCommandEnabled = true;
        }

        /// <summary>
        /// Must be called after Begin; the value is cleared again once the next Vertex is added.
        /// </summary>
        public void DimOffset(double offset)
        {
            if (!m_DxfBeginActive)
                ExceptionMissingBeginCommand();

            m_StackAttributes.Peek().DimOffset = offset;
        }
        public void DimSize(double size)
        {
            m_StackAttributes.Peek().DimSize = size;
        }
        public void DimStyle(DimStyles style)
        {
            m_StackAttributes.Peek().DimStyle = style;
        }
        public void Angles(double startAngle, double endAngle, ArrowPosition arrowIn)
        {
            DxfAttributes aux = m_StackAttributes.Peek();
            aux.StartAngle = startAngle;
            aux.EndAngle = endAngle;
            aux.ArrowDirection = arrowIn;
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
        /// Only the outermost BlockBegin takes a new id, so nested blocks share it. Ids start at 1.
        /// For example, Begin, Begin, End, End uses id 1, and the next outer block gets 2.
        /// </summary>
        public void BlockBegin(double x, double y)
        {
            if (m_BlockActive == false)
            {
                m_ActiveBlockID++;
            }
            m_BlockActive = true;
            m_BlockLevel++;
        }
        /// <summary>
        /// The block ends when the nesting level returns to 0.
        /// </summary>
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
        public bool CommandEnabled(Element mode)
        {
            return !m_StackAttributes.Peek().IncludedAsDisabledMode(mode);
        }
        /// <summary>
        /// The stored id is the base plus the given value (base 100 and Id 5 give 105). A
        /// BaseCommandId set afterwards does not update it.
        /// </summary>
        public void CommandId(int Id)
        {
            DxfAttributes aux = m_StackAttributes.Peek();
            aux.CommandId = aux.BaseCommandId + Id;
        }
        public bool CurrentCommandEnabled()
        {
            if (!m_DxfBeginActive)
                ExceptionMissingBeginCommand();

            return m_CommandList.CurrentCommandEnabled;
        }
        public void Disable(Element element)
        {
            m_StackAttributes.Peek().DisableElement(element);
        }
        public void FontName(FontFamily fontName)
        {
            m_StackAttributes.Peek().TextFontName = fontName;
        }
        /// <summary>
        /// The minimum is kept across all calls, including those made inside scopes that were later
        /// popped.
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
        public void FontDecoration(FontDecoration fontDecoration)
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
        /// With one radius both axes are equal, which makes the arrowhead angle conversion skip its
        /// ellipse branch.
        /// </summary>
        public void Radius(double radius)
        {
            DxfAttributes aux = m_StackAttributes.Peek();
            aux.Radius = radius;
            aux.Radius2 = radius;
        }
        public void Radius(double radius1, double radius2)
        {
            DxfAttributes aux = m_StackAttributes.Peek();
            aux.Radius = radius1;
            aux.Radius2 = radius2;
        }
        /// <summary>
        /// Texts are only queued here; they are not drawn until a Vertex in the same command
        /// attaches them.
        /// </summary>
        public void Text(string text)
        {
            if (!m_DxfBeginActive)
                ExceptionMissingBeginCommand();

            if (!m_CommandList.CurrentCommandEnabled)
                return;

            TextData t = new TextData(text, GetTextDataAttributes());
            AddText(t);
        }
        public void TextID(int ID)
        {
            m_StackAttributes.Peek().TextID = (uint)ID;
        }
        public void TextDirection(StackedTextDirection direction)
        {
            m_StackAttributes.Peek().StackedTextDirection = direction;
        }
        public void TextAlignment(HorizontalTextAlignment horizontal, VerticalTextAlignment vertical)
        {
            DxfAttributes a = m_StackAttributes.Peek();
            a.HorizontalJustification = horizontal;
            a.VerticalJustification = vertical;
        }
        /// <summary>
        /// Two points are kept. tp passes through the full top matrix, while p is the raw input,
        /// only y-negated for QuadrantIV. The vertex class follows the open command's mode, and any
        /// other mode gets a plain TVertex. Queued texts and the dimension offset are consumed by
        /// this vertex and then reset.
        /// </summary>
        public void Vertex(double x, double y)
        {
            if (!m_DxfBeginActive)
                ExceptionMissingBeginCommand();

            if (!m_CommandList.CurrentCommandEnabled)
                return;

            Matrixes a = m_StackTransformations.Peek();
            TVertex v;
            xyz p = new xyz(x, y, 0);
            xyz tp = a.TransformAll(p);
            p = GetPositonOnQuadrant(p);
            
            switch(m_CommandList.CurrentCommandMode){
                case Element.Dimension:
                    v = new TDimVertex(p, tp, GetTexts(), GetVertexAttributes());
                    break;
                case Element.Circle:
                case Element.SolidCircle:
                    v = new TCircleVertex(p, tp, GetTexts(), GetVertexAttributes());
                    break;
                case Element.Arc:
                     v = new TArcVertex(p, tp, GetTexts(), GetVertexAttributes());
                     break;
                case Element.ArrowArc:
                     v = new TArrowArcVertex(p, tp, GetTexts(), GetVertexAttributes());
                     break;
              default:
                 v = new TVertex(p, tp, GetTexts(), GetVertexAttributes());
              break;
            }
            m_CommandList.AddVertex(v);
            ClearTexts();
            ResetDimentionOffset();
        }
        public Command[] Commands
        {
            get
            {
                return m_CommandList.Commands();
            }
        }
        public ILayer[] Layers
        {
            get
            {
                return m_CommandList.Layers();
            }
        }
        public string[] LayersToString
        {
            get
            {
                return m_CommandList.LayersToString();
            }
        }
        public RLimits Limits
        {
            get
            {
                return m_CommandList.GetDxfLimits();
            }
        }
        public double CorrectionFontSizeFactor
        {
            get
            {
                return GetCorrectionFontSizeFactor();
            }
        }

        public GraphQuadrant GraphQadrant
        {
            get
            {
                return m_GraphQadrant;
            }
        }
        /// <summary>
        /// This is write-only. It takes effect on commands begun after it is set.
        /// </summary>
        public double TextZoomFactor
        {
            set
            {
                m_TextZoomFactor = value;
            }
        }

        /// <summary>
        /// Uses the top of the transformation stack, so the result depends on the current Push/Pop
        /// scope.
        /// </summary>
        public xyz ToGlobal(xyz point)
        {
            return m_StackTransformations.Peek().TransformAll(point);
        }
    }
}
