/*
 * Computes the geometry of a linear dimension between two vertices, and either reports it as
 * drawing events or folds it into a bounding box. The vertices define a local frame: x runs from
 * the first vertex (0) to the second (their distance), and y is perpendicular to that line. Every
 * point is built in this frame and converted with m_Axis.ToGlobal. Draw emits the lateral lines,
 * the end dots, and then the dimension line, arrowheads and text chosen by the command's DimStyle.
 * The constructor runs Draw once with m_CalculationMode set, so the same code fills
 * m_MinLimit/m_MaxLimit instead of raising events; later Draw calls raise events and leave the
 * limits unchanged.
 */
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using System;

namespace DxfDrawing
{
    public class TDrawDimension
    {
        private Command m_Command;
        private TVertex m_V1;
        private TVertex m_V2;
        private Axis m_Axis;
        /// <summary>
        /// Local x coordinate of the second vertex, and the divisor that turns the vertex deltas
        /// into the direction ratios used for text placement.
        /// </summary>
        private double m_DistanceBetweenVertexes;
        /// <summary>
        /// True only while CalculateLimits runs. In that mode the drawing helpers record points
        /// into the limits and raise no events, text width is approximated and arrowheads are
        /// skipped.
        /// </summary>
        private bool m_CalculationMode;
        private GraphQuadrant m_GraphQuadrant;
        /// <summary>
        /// Both limits start at the origin, so the box built from them always includes (0,0); z is
        /// always stored as 0.
        /// </summary>
        xyz m_MaxLimit = xyz.ZERO;
        xyz m_MinLimit = xyz.ZERO;
        /// <summary>
        /// Used only to format the dimension text. The limits computed in the constructor are
        /// computed before SetDxfScaleFactor can be called, so they use the value 1.
        /// </summary>
        double m_ScaleFactor = 1;

        /// <summary>
        /// Compared with the direction ratios dx/d and dy/d to pick the text size, the
        /// justification and the text displacement.
        /// </summary>
        private const double PERCENT_TEXT_IN = 0.71;
        /// <summary>
        /// Enlarges the measured text by 5% when sizing the gap in the dimension line that holds
        /// the text.
        /// </summary>
        private const double FACTOR_TEXT_SIZE = 1.05;

        public TDrawDimension(
            Command command,
            TVertex v1,
            TVertex v2,
            GraphQuadrant graphQadrant)
        {
            m_Command = command;
            m_V1 = v1;
            m_V2 = v2;
            m_GraphQuadrant = graphQadrant;
            m_DistanceBetweenVertexes = m_V1.Location.DistanceToPoint(m_V2.Location);
            // The axis is built from x and y only; Draw does nothing when it is null.
            m_Axis = AxisBuilder.Create(m_V1.Location.x, m_V1.Location.y, m_V2.Location.x, m_V2.Location.y);
            // Must follow the distance and axis assignments, because Draw reads both.
            CalculateLimits();
        }

        // Getters for command settings
        private double GetDimSize() { return m_Command.DimSize; }
        /// <summary>
        /// Scales a vertex offset by the command's dimension direction, so the offsets move to the
        /// side that GetDimDirection selects.
        /// </summary>
        private double GetDimOffsetDirectional(double offset) { return offset * m_Command.GetDimDirection(); }
        private double GetArrowHeadSize(double maxLenght) { return m_Command.GetArrowHeadSizeWithFactor(maxLenght); }
        /// <summary>
        /// Half-width of an arrowhead, also used as the half-height of the end ticks when DimSize
        /// is zero.
        /// </summary>
        private double GetArrowHeadSizeLateral(double maxLenght) { return m_Command.GetArrowHeadSizeWithFactor(maxLenght) / m_Command.LateralArrowHeadSizeFactor; }
        private string GetDimText() { return DxfHelper.GetTextForDimensions(m_V1, m_V2, m_ScaleFactor); }
        /// <summary>
        /// Takes the first text ID of m_V1, then of m_V2, otherwise null. The colour vertex in the
        /// draw methods prefers m_V2 when it has texts, so when both vertices have texts the ID
        /// comes from m_V1 and the colour from m_V2.
        /// </summary>
        private uint? GetDimTextID()
        {
            if (m_V1.Texts.Count > 0)
                return m_V1.Texts[0].ID;
            if (m_V2.Texts.Count > 0)
                return m_V2.Texts[0].ID;
            return null;
        }
        private double GetTextWidthOfCommand()
        {
            double result;
            // The approximate width serves the bounds pass; real drawing uses the measured width.
            if (m_CalculationMode)
                result = m_Command.GetTextApproximatedWidth(GetDimText());
            else
                result = m_Command.GetTextWidth(GetDimText());
            return result;
        }
        private double GetTextHeightOfCommand() { return m_Command.GetTextHeight(); }
        private double GetDimDirection() { return m_Command.GetDimDirection(); }
        private double GetDimDistanceToArrow() { return m_Command.GetDimDistanceToArrow(); }

        // Special Calculations
        private VerticalTextAlignment VerticalFlipOnTextAlignment(VerticalTextAlignment alignment)
        {
            // Outside QuadrantI, Top and Bottom swap while Middle is kept; horizontal alignment is
            // never flipped.
            if (m_GraphQuadrant == GraphQuadrant.QuadrantI) return alignment;

            switch (alignment)
            {
                case VerticalTextAlignment.Bottom: return VerticalTextAlignment.Top;
                case VerticalTextAlignment.Top: return VerticalTextAlignment.Bottom;
                default: return alignment;
            }
        }

        /// <summary>
        /// For outside text, a vertical line with dx/d=0, dy/d=1 and direction 1 gives Right,
        /// because |0|&lt;0.71 and 1*1 is not negative; a horizontal line with dx/d=1 keeps Center.
        /// </summary>
        private HorizontalTextAlignment GetHorizontalJustForTextOutSide(double distancePercentInX, double distancePercentInY)
        {
            var result = HorizontalTextAlignment.Center;

            if (Math.Abs(distancePercentInX) < PERCENT_TEXT_IN)
            {
                if (distancePercentInY * GetDimDirection() < MathEx.ZERO)
                    result = HorizontalTextAlignment.Left;
                else
                    result = HorizontalTextAlignment.Right;
            }

            return result;
        }

        /// <summary>
        /// A horizontal line with dx/d=1, dy/d=0 and direction 1 gives Top before the quadrant
        /// flip; a vertical line with |dy/d|=1 gives Middle.
        /// </summary>
        private VerticalTextAlignment GetVerticalJustForTextOutSide(double distancePercentInX, double distancePercentInY)
        {
            VerticalTextAlignment result;

            if (Math.Abs(distancePercentInY) > PERCENT_TEXT_IN)
                result = VerticalTextAlignment.Middle;
            else if (distancePercentInX * GetDimDirection() > MathEx.ZERO)
                result = VerticalTextAlignment.Top;
            else
                result = VerticalTextAlignment.Bottom;

            return VerticalFlipOnTextAlignment(result);
        }

        /// <summary>
        /// Aside text is Middle when |dy/d|&lt;0.71, otherwise Bottom for positive dy/d and Top for
        /// negative, then flipped by quadrant.
        /// </summary>
        private VerticalTextAlignment GetVerticalJustForTextASide(double distancePercentInY)
        {
            VerticalTextAlignment result;

            if (Math.Abs(distancePercentInY) < PERCENT_TEXT_IN)
                result = VerticalTextAlignment.Middle;
            else if (distancePercentInY > MathEx.ZERO)
                result = VerticalTextAlignment.Bottom;
            else
                result = VerticalTextAlignment.Top;

            return VerticalFlipOnTextAlignment(result);
        }

        /// <summary>
        /// At the start end, a left-to-right line (dx/d=1) gives Right, so the text extends away
        /// from the line; callers pass the negated ratio at the far end to get Left there.
        /// </summary>
        private HorizontalTextAlignment GetHorizontalJustForTextASide(double distancePercentInX)
        {
            HorizontalTextAlignment result;

            if (Math.Abs(distancePercentInX) < PERCENT_TEXT_IN)
                result = HorizontalTextAlignment.Center;
            else if (distancePercentInX > MathEx.ZERO)
                result = HorizontalTextAlignment.Right;
            else
                result = HorizontalTextAlignment.Left;

            return result;
        }

        /// <summary>
        /// Aside extensions reach two arrowheads past each vertex, with the arrowhead sized for a
        /// maximum length of 0.
        /// </summary>
        private double GetDistanceToInitialArrowPoint1ForDrawAside()
        {
            return GetArrowHeadSize(0) * 2;
        }

        private double GetDistanceToInitialArrowPoint2ForDrawAside()
        {
            return m_DistanceBetweenVertexes + GetDistanceToInitialArrowPoint1ForDrawAside();
        }

        private double GetDistanceBetweenDimAndTextForDrawAside()
        {
            return GetArrowHeadSize(0) / 4;
        }

        /// <summary>
        /// Uses text height*1.05 unless |dx/d| exceeds 0.71, where width*1.05 is used instead. For
        /// example, height 2 on a vertical line gives 2.1.
        /// </summary>
        private double GetTextSizeForTextInSide(double distancePercentInX)
        {
            double result = GetTextHeightOfCommand() * FACTOR_TEXT_SIZE;

            if (Math.Abs(distancePercentInX) > PERCENT_TEXT_IN)
                result = GetTextWidthOfCommand() * FACTOR_TEXT_SIZE;

            return result;
        }

        public RLimits Bounds => GetBounds();

        /// <summary>
        /// A new RLimits is built on each read from the limits stored by the constructor's pass.
        /// </summary>
        private RLimits GetBounds()
        {
            RLimits result = new RLimits();

            result.UpdateMax(m_MaxLimit);
            result.UpdateMin(m_MinLimit);

            return result;
        }

        private RGBAColor GetVertexColor(TVertex vertex)
        {
            return vertex.PenColor;
        }

        private void SetMinMaxPoint(xyz p)
        {
            // Grows the stored box to include p, dropping z.
            m_MaxLimit = new xyz(Math.Max(m_MaxLimit.x, p.x), Math.Max(m_MaxLimit.y, p.y), 0);
            m_MinLimit = new xyz(Math.Min(m_MinLimit.x, p.x), Math.Min(m_MinLimit.y, p.y), 0);
        }

        private void CalculateLimitForDrawLinesEx(xyz[] positionList)
        {
            for (int i = 0; i < positionList.Length; i++)
                SetMinMaxPoint(positionList[i]);
        }

        private void CalculateLimits()
        {
            m_CalculationMode = true;
            // The finally block restores normal mode even if Draw throws, so later Draw calls
            // raise events.
            try
            {
                Draw();
            }
            finally
            {
                m_CalculationMode = false;
            }
        }

        /// <summary>
        /// Approximates the text box in the bounds pass from the anchor p1 and its justification,
        /// using the approximate width. Left adds +width, Center +width/2, Right -width; Bottom
        /// adds +height and Top -height.
        /// </summary>
        private void AssignTextExLimits(xyz p1, HorizontalTextAlignment justHorizontal, VerticalTextAlignment justVertical)
        {
            double addToX = 0;
            double addToY = 0;

            //Define the bounds of the text
            switch (justHorizontal)
            {
                case HorizontalTextAlignment.Left: addToX = GetTextWidthOfCommand(); break;
                case HorizontalTextAlignment.Center: addToX = GetTextWidthOfCommand() / 2.0; break;
                case HorizontalTextAlignment.Right: addToX = -GetTextWidthOfCommand(); break;
            }
            switch (justVertical)
            {
                case VerticalTextAlignment.Bottom: addToY = GetTextHeightOfCommand(); break;
                // For Middle, the sign of the height offset follows the sign of the global y of
                // p1.
                case VerticalTextAlignment.Middle:
                    if (p1.y > MathEx.ZERO)
                        addToY = GetTextHeightOfCommand();
                    else
                        addToY = -GetTextHeightOfCommand();
                    break;
                case VerticalTextAlignment.Top: addToY = -GetTextHeightOfCommand(); break;
            }

            // Only this one corner is added to the limits; p1 itself is not recorded here.
            SetMinMaxPoint(new xyz(p1.x + addToX, p1.y + addToY));
        }

        #region Draw Primitives

        /// <summary>
        /// Raised only outside calculation mode, so handlers must be attached before calling Draw;
        /// the constructor's pass never raises them.
        /// </summary>
        public event DrawLinesDelegate DrawLinesEvent;
        public event DrawDimTextDelegate DrawDimTextEvent;
        public event DrawPointsDelegate DrawPointsEvent;
        public event DrawArrowHeadDelegate DrawArrowHeadEvent;

        private void RaiseDrawLinesEvent(xyz[] locations, EElement option)
        {
            DrawLinesEvent?.Invoke(locations, option);
        }

        private void RaiseDrawDimTextEvent(xyz location, TextData textData)
        {
            DrawDimTextEvent?.Invoke(location, textData);
        }

        private void RaiseDrawPointsEvent(xyz[] locations)
        {
            DrawPointsEvent?.Invoke(locations);
        }

        private void RaiseDrawArrowHeadEvent(TVertex vertex, xyz v1, xyz v2, xyz v3)
        {
            DrawArrowHeadEvent?.Invoke(vertex, v1, v2, v3);
        }

        private void DrawTopLinesForTextOutSide()
		{
			xyz[] pos = new xyz[2];

			// A full-length dimension line at GetDimDistanceToArrow, from the first vertex to the
			// second.
			pos[0] = m_Axis.ToGlobal(new xyz(0, GetDimDistanceToArrow(), 0));			
			pos[1] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimDistanceToArrow(), 0));

            DrawLinesEx(pos);
        }

        /// <summary>
        /// In the bounds pass every point only grows the limits; otherwise the whole array is
        /// passed on as Lines.
        /// </summary>
        private void DrawLinesEx(xyz[] positionList)
        {
            if (m_CalculationMode)
            {
                CalculateLimitForDrawLinesEx(positionList);
                return;
            }

            RaiseDrawLinesEvent(positionList, EElement.Lines);
        }

        /// <summary>
        /// Leaves a centred gap for the text. For example, d=10 and text size 4 give points at x=0,
        /// 3, 7 and 10, so pos[0]..pos[1] and pos[2]..pos[3] bracket the gap.
        /// </summary>
        private void DrawTopLinesForTextInSide(double distancePercentInX)
		{
			xyz[] pos = new xyz[4];

			pos[0] = m_Axis.ToGlobal(new xyz(0, GetDimDistanceToArrow(), 0));
			pos[1] = m_Axis.ToGlobal(new xyz((m_DistanceBetweenVertexes - GetTextSizeForTextInSide(distancePercentInX)) / 2, GetDimDistanceToArrow(), 0));			
			pos[2] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes - (m_DistanceBetweenVertexes - GetTextSizeForTextInSide(distancePercentInX)) / 2, GetDimDistanceToArrow(), 0));						
			pos[3] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimDistanceToArrow(), 0));

            DrawLinesEx(pos);
        }

        private void DrawTextInSide(string text, uint? textID)
        {
            xyz p1 = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes / 2, GetDimDistanceToArrow(), 0));

            // The colour comes from m_V1 unless m_V2 carries texts.
            if (m_V2.Texts.Count == 0)
                DrawDimText(m_V1, text, textID, p1, HorizontalTextAlignment.Center, VerticalTextAlignment.Middle);
            else
                DrawDimText(m_V2, text, textID, p1, HorizontalTextAlignment.Center, VerticalTextAlignment.Middle);
        }

        /// <summary>
        /// In the bounds pass only the text box is recorded; otherwise the vertex pen colour, the
        /// justification and the ID go into the text event.
        /// </summary>
        private void DrawDimText(TVertex vertex, string text, uint? textID, xyz p1, HorizontalTextAlignment justHorizontal, VerticalTextAlignment justVertical)
        {
            if (m_CalculationMode)
            {
                AssignTextExLimits(p1, justHorizontal, justVertical);
                return;
            }

            var attributes = new TextDataAttributes(
                GetVertexColor(vertex),
                justHorizontal,
                justVertical,
                textID,
                0);
            var textData = new TextData(text, attributes);

            RaiseDrawDimTextEvent(p1, textData);
        }

        private void DrawDots()
        {
            // Dots are skipped when DimSize is below MathEx.ZERO in magnitude, the same case in
            // which DrawLateralLines draws ticks.
            if (Math.Abs(GetDimSize()) < MathEx.ZERO)
                return;
            
            var pos = new xyz[2];

            pos[0] = m_Axis.ToGlobal(new xyz(0, GetDimOffsetDirectional(m_V1.DimOffset), 0));			
            pos[1] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimOffsetDirectional(m_V2.DimOffset), 0));

            if (m_CalculationMode)
            {
                SetMinMaxPoint(pos[0]);
                SetMinMaxPoint(pos[1]);
                return;
            }

            RaiseDrawPointsEvent(pos);
        }

        /// <summary>
        /// With a nonzero DimSize, each extension line runs from the vertex's directional offset
        /// plus one arrowhead (times direction) to local y = DimSize. With a zero DimSize, short
        /// ticks cross the vertices instead.
        /// </summary>
        private void DrawLateralLines()
		{
			xyz[] pos = new xyz[4];

            if (Math.Abs(GetDimSize()) > MathEx.ZERO)
            {
                pos[0] = m_Axis.ToGlobal(new xyz(0, GetDimOffsetDirectional(m_V1.DimOffset) + GetArrowHeadSize(m_DistanceBetweenVertexes)* GetDimDirection(), 0));
                pos[1] = m_Axis.ToGlobal(new xyz(0, GetDimSize(), 0));
                pos[2] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimOffsetDirectional(m_V2.DimOffset) + GetArrowHeadSize(m_DistanceBetweenVertexes) * GetDimDirection(), 0));
                pos[3] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimSize(), 0));
            }
            else
            {
                // The ticks run from -lateral to +lateral size at x=0 and x=d.
                pos[0] = m_Axis.ToGlobal(new xyz(0, -GetArrowHeadSizeLateral(m_DistanceBetweenVertexes), 0));
                pos[1] = m_Axis.ToGlobal(new xyz(0, GetArrowHeadSizeLateral(m_DistanceBetweenVertexes), 0));
                pos[2] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, -GetArrowHeadSizeLateral(m_DistanceBetweenVertexes), 0));
                pos[3] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetArrowHeadSizeLateral(m_DistanceBetweenVertexes), 0));
            }

            DrawLinesEx(pos);
        }

        private void DrawTopLinesAndText()
        {
            // These are the unit direction components of the line from v1 to v2. For example,
            // v1=(0,0) and v2=(0,5) give 0 and 1.
            double distancePercentInX = (m_V2.Location.x - m_V1.Location.x) / m_DistanceBetweenVertexes;
            double distancePercentInY = (m_V2.Location.y - m_V1.Location.y) / m_DistanceBetweenVertexes;

            // Any other DimStyle draws no dimension line, arrows or text.
            switch (m_Command.DimStyle)
            {
                case EDimStyles.TextNormal:
                    DrawTopLinesAndTextInSide(GetDimText(), GetDimTextID(), distancePercentInX, distancePercentInY);
                    break;
                case EDimStyles.TextOutSide:
                    DrawTopLinesAndTextOutSide(GetDimText(), GetDimTextID(), distancePercentInX, distancePercentInY);
                    break;
                case EDimStyles.ForceTextASide:
                    DrawTopLinesAndTextAside(GetDimText(), GetDimTextID(), distancePercentInX, distancePercentInY);
                    break;
            }
        }

        private void DrawTopLinesAndTextOutSide(string text, uint? textID, double distancePercentInX, double distancePercentInY)
        {
            DrawTopLinesForTextOutSide();
            DrawArrows(m_DistanceBetweenVertexes, 1);

            var displacementAdjust = 0.0;
            // On lines where |dx/d| is below the threshold, the outside text is pushed one
            // arrowhead further along the perpendicular, on the side set by the dimension
            // direction.
            if (Math.Abs(distancePercentInX) < PERCENT_TEXT_IN)
                displacementAdjust = GetArrowHeadSize(m_DistanceBetweenVertexes) * GetDimDirection();

            // The text anchor sits at the midpoint of the dimension line.
            xyz p1 = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes / 2, GetDimDistanceToArrow() + displacementAdjust, 0));

            if (m_V2.Texts.Count == 0)
                DrawDimText(
                    m_V1, 
                    text, 
                    textID,
                    p1, 
                    GetHorizontalJustForTextOutSide(distancePercentInX, distancePercentInY),
                    GetVerticalJustForTextOutSide(distancePercentInX, distancePercentInY));
            else
                DrawDimText(m_V2, 
                    text, 
                    textID,
                    p1, 
                    GetHorizontalJustForTextOutSide(distancePercentInX, distancePercentInY),
                    GetVerticalJustForTextOutSide(distancePercentInX, distancePercentInY));
        }

        /// <summary>
        /// Draws two stubs outside the vertices, from -2 arrowheads to 0 and from d to d+2
        /// arrowheads, with inward-pointing arrows. The text is placed a quarter arrowhead beyond
        /// one stub.
        /// </summary>
        private void DrawTopLinesAndTextAside(string text, uint? textID, double distancePercentInX, double distancePercentInY)
        {
            xyz[] pos = new xyz[4];
            pos[0] = m_Axis.ToGlobal(new xyz(-GetDistanceToInitialArrowPoint1ForDrawAside(), GetDimDistanceToArrow(), 0));
            pos[1] = m_Axis.ToGlobal(new xyz(0, GetDimDistanceToArrow(), 0));
            pos[2] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimDistanceToArrow(), 0));
            pos[3] = m_Axis.ToGlobal(new xyz(GetDistanceToInitialArrowPoint2ForDrawAside(), GetDimDistanceToArrow(), 0));

            xyz p1 = m_Axis.ToGlobal(new xyz(-GetDistanceToInitialArrowPoint1ForDrawAside() - GetDistanceBetweenDimAndTextForDrawAside(), GetDimDistanceToArrow(), 0));
            xyz p2 = m_Axis.ToGlobal(new xyz(GetDistanceToInitialArrowPoint2ForDrawAside() + GetDistanceBetweenDimAndTextForDrawAside(), GetDimDistanceToArrow(), 0));

            DrawLinesEx(pos);
            DrawArrows(0, -1);

            // The text goes beyond the start (p1) for m_V1, or beyond the end (p2) for m_V2, with
            // the x ratio negated so that the justification mirrors.
            if (m_V2.Texts.Count == 0)
                DrawDimText(
                    m_V1, 
                    text, 
                    textID,
                    p1, 
                    GetHorizontalJustForTextASide(distancePercentInX),
                    GetVerticalJustForTextASide(distancePercentInY));
            else
                DrawDimText(
                    m_V2,
                    text,
                    textID,
                    p2,
                    GetHorizontalJustForTextASide(-distancePercentInX),
                    GetVerticalJustForTextASide(distancePercentInY));
        }

        private void DrawTopLinesAndTextInSide(string text, uint? textID, double distancePercentInX, double distancePercentInY)
        {
            // Switches to the aside layout when the text does not fit between the arrows. For
            // example, d=10 with arrowhead 1 leaves 6, so a text size of 7 goes aside.
            if (GetTextSizeForTextInSide(distancePercentInX) > m_DistanceBetweenVertexes - GetArrowHeadSize(m_DistanceBetweenVertexes) * 4)
            {
                DrawTopLinesAndTextAside(text, textID, distancePercentInX, distancePercentInY);
                return;
            }

            DrawTopLinesForTextInSide(distancePercentInX);
            DrawArrows(m_DistanceBetweenVertexes, 1);
            DrawTextInSide(text, textID);
        }

        /// <param name="arrowLength">If direction is -1, arrowLength is 0.0,
        /// otherwise is m_DistanceBetweenVertexes</param>
        private void DrawArrows(double arrowLength, int direction)
		{
            // Arrowheads are never added to the limits.
            if (m_CalculationMode)
                return;
            xyz v1 = m_Axis.ToGlobal(new xyz(0, GetDimDistanceToArrow(), 0));
            // The tip is at x=0 and the base at direction*size. With direction 1 the base lies
            // inside the line; with -1 the head sits outside and points toward the vertex.
            xyz v2 = m_Axis.ToGlobal(new xyz(direction * GetArrowHeadSize(arrowLength), GetDimDistanceToArrow() - GetArrowHeadSizeLateral(arrowLength), 0));
            xyz v3 = m_Axis.ToGlobal(new xyz(direction * GetArrowHeadSize(arrowLength), GetDimDistanceToArrow() + GetArrowHeadSizeLateral(arrowLength), 0));
			
            // Both arrowheads are reported with m_V1.
            RaiseDrawArrowHeadEvent(m_V1, v1, v2, v3);

            // The second head mirrors the first: its tip is at x=d and its base at d -
            // direction*size.
            v3 = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimDistanceToArrow(), 0));
            v2 = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes - direction * GetArrowHeadSize(arrowLength), GetDimDistanceToArrow() - GetArrowHeadSizeLateral(arrowLength), 0));
            v1 = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes - direction * GetArrowHeadSize(arrowLength), GetDimDistanceToArrow() + GetArrowHeadSizeLateral(arrowLength), 0));

            RaiseDrawArrowHeadEvent(m_V1, v1, v2, v3);
        }

        #endregion

        public void Draw()
        {
            // Without an axis nothing is drawn and no limits are recorded.
            if (m_Axis == null)
                return;

            // The same order is used by the bounds pass and by real drawing.
            DrawLateralLines();
            DrawDots();
            DrawTopLinesAndText();
        }

        /// <summary>
        /// Affects only the text of later Draw calls; Bounds stays as computed in the constructor.
        /// </summary>
        public void SetDxfScaleFactor(double scale) { m_ScaleFactor = scale; }
    }
}
