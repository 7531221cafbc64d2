/*
 * Renders one recorded command through drawing primitives that subclasses supply. Draw skips a
 * command that is null, has no vertexes or lies on an inactive layer, and otherwise dispatches on
 * the command mode. The base class builds the composite shapes from those primitives: stacked
 * texts, dimensions drawn by a TDrawDimension whose events are wired back to this drawer, and
 * arrow arcs made of an ellipse, optional arrowheads and a label. An arrowhead on an ellipse is
 * found by stepping the angle one degree at a time until the chord reaches the arrowhead size; a
 * triangle is then built along that chord and rotated about the ellipse centre.
 */
using System;
using MathExtensions.XYZ;
using MathExtensions;
using System.Windows.Media;
using System.Linq;
using General.Core.Drawing;
namespace DxfDrawing
{
    public abstract class DxfCommandDrawer
    {
        /// <summary>
        /// Layer names compared with the command's LayerID; a match makes Draw skip the command.
        /// </summary>
        private string[] m_InactiveLayers;
        private GraphQuadrant m_GraphQadrant;
        /// <summary>
        /// Handed to every TDrawDimension; the base class itself leaves it at 1.
        /// </summary>
        protected double m_ScaleFactor = 1d;
        protected Command m_Command;
        public DxfCommandDrawer(Command command, string[] inActiveLayers, GraphQuadrant graphQuadrant)
        {
            m_Command = command;
            m_InactiveLayers = inActiveLayers;
            m_GraphQadrant = graphQuadrant;
        }

        public void Draw()
        {
            if (IsValidCommand() == false)
            {
                return;
            }
            CommandRun();
        }
        protected abstract void DrawArrowArcsText(TVertex v, xyz p);
        protected abstract void DrawSolid();
        protected abstract void DrawCircles();
        protected abstract void DrawSolidCircles();
        protected abstract void DrawArcs();
        protected abstract void DrawLeader();
        protected abstract void DrawEllipse(TVertex v);
        public abstract void DrawTextData(xyz location, TextData textData);
        public abstract void DrawPoints(xyz[] locations);
        public abstract void DrawLines(xyz[] locations, EElement option);

        public abstract void DrawArrowHead(TVertex vertex, xyz v1, xyz v2, xyz v3);
        /// <summary>
        /// Example: centre y = 10 and Radius2 = 3 give 7 for Top, 13 for Bottom and 10 for any
        /// other alignment.
        /// </summary>
        private double GetPointYForEllipseText(VerticalTextAlignment jv, TVertex v)
        {
            double y = default;
            switch (jv)
            {
                case VerticalTextAlignment.Top:
                    y = v.Location.y - v.Radius2;
                    break;
                case VerticalTextAlignment.Bottom:
                    y = v.Location.y + v.Radius2;
                    break;
                default:
                    y = v.Location.y;
                    break;
            }
            return y;
        }

        private double GetPointXForEllipseText(HorizontalTextAlignment jh, TVertex v)
        {
            double x = default;
            switch (jh)
            {
                case HorizontalTextAlignment.Left:
                    x = v.Location.x + v.Radius;
                    break;
                case HorizontalTextAlignment.Right:
                    x = v.Location.x - v.Radius;
                    break;
                default:
                    x = v.Location.x;
                    break;
            }
            return x;
        }
        /// <summary>
        /// The % operator keeps the sign of its input, so the result lies between −360 and 360; for
        /// example, 370 gives 10 and −30 stays −30.
        /// </summary>
        private double ClampAngleTo360(double angleDeg)
        {
            return angleDeg % 360d;
        }

        /// <summary>
        /// The ellipse is drawn first, then any arrowheads, then the label.
        /// </summary>
        private void DrawAbstractArrowArcs(TVertex v)
        {

            DrawEllipse(v);

            DrawArrowHeadForEllipse(v);

            DrawEllipseText(v);

        }

        /// <summary>
        /// At the start the search steps the angle upward from StartAngle, and at the end it steps
        /// downward from EndAngle, so p2 always lies on the arc side of p1. Each step adds one
        /// degree until the chord from p1 reaches the arrowhead size. Example: radii 4 and 2 give a
        /// mean length of 3, which sets the target through GetArrowHeadSize. If no step reaches it,
        /// p2 ends 360 degrees on.
        /// </summary>
        private void DrawArrowHeadForEllipse(TVertex v)
        {
            if (v.ArrowDirection == EArrowPosition.None)
            {
                return;
            }

            xyz p1 = xyz.ZERO;
            xyz p2 = xyz.ZERO;

            if (v.ArrowDirection == EArrowPosition.InStart || v.ArrowDirection == EArrowPosition.InBoth)
            {
                p1 = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.StartAngle), v);

                for (int i = 1; i <= 360; i++)
                {
                    p2 = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.StartAngle + i), v);

                    if (p1.DistanceToPoint(p2) >= GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)))
                    {
                        break;
                    }
                }
                DrawArrowHeadForEllipseEx(p1, p2, v);
            }

            if (v.ArrowDirection == EArrowPosition.InEnd || v.ArrowDirection == EArrowPosition.InBoth)
            {
                p1 = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.EndAngle), v);

                for (int i = 1; i <= 360; i++)
                {
                    p2 = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.EndAngle - i), v);

                    if (p1.DistanceToPoint(p2) >= GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)))
                    {
                        break;
                    }
                }
                DrawArrowHeadForEllipseEx(p1, p2, v);
            }

        }
        /// <summary>
        /// Vertexes are used in pairs (0,1), (2,3) and so on; with 5 vertexes, 2 dimensions are
        /// drawn and the fifth vertex is ignored.
        /// </summary>
        private void DrawVertexesDimimensions()
        {
            for (int i = 0; i < m_Command.Vertexes.Length / 2; i++)
            {
                DrawDimension(m_Command.Vertexes[i * 2], m_Command.Vertexes[i * 2 + 1]);
            }
        }
        /// <summary>
        /// Each vertex is a separate arrow arc with its own radii, angles and texts.
        /// </summary>
        private void DrawVertexesArrowArcs()
        {
            for (int i = 0; i < m_Command.Vertexes.Length; i++)
            {
                DrawAbstractArrowArcs(m_Command.Vertexes[i]);
            }
        }
        private void DrawVertexesPoints()
        {
            DrawPoints(m_Command.VertexLocations);
            DrawText();
        }

        /// <summary>
        /// For unequal radii this turns a polar angle into the ellipse's parametric angle, so that
        /// GetDrawingPointForArrowHead lands on the ray at the requested angle. Example: r1 = 2, r2
        /// = 1 and 45° give atan2(2·sin45, cos45) ≈ 63.43°, and the point (2·cos63.43, sin63.43) ≈
        /// (0.894, 0.894) lies on the 45° ray. Equal radii return the angle unchanged.
        /// </summary>
        private double TransformAngleForDrawArrowHead(double r1, double r2, double angle)
        {
            r1 = Math.Abs(r1);
            r2 = Math.Abs(r2);
            double x = default;
            if (Math.Abs(r1 - r2) > MathEx.ZERO)
            {
                x = Math.Atan2(r1 * MathEx.SinDeg(angle), r2 * MathEx.CosDeg(angle)) * 180d / Math.PI;
            }
            else
            {
                x = angle;
            }
            return ClampAngleTo360(x);
        }

        /// <summary>
        /// The point is in the ellipse's unrotated frame around Location; the vertex rotation is
        /// applied later, in DrawArrowHeadForEllipseEx.
        /// </summary>
        private xyz GetDrawingPointForArrowHead(double angle, TVertex v)
        {
            return new xyz(v.Location.x + Math.Abs(v.Radius) * MathEx.CosDeg(angle), v.Location.y + Math.Abs(v.Radius2) * MathEx.SinDeg(angle), v.Location.z);
        }

        /// <summary>
        /// The mean of the absolute radii, used as the reference length for the arrowhead size on
        /// ellipses.
        /// </summary>
        private double GetMaxLengthOfEllipseArrowHead(TVertex v)
        {
            return (Math.Abs(v.Radius) + Math.Abs(v.Radius2)) * 0.5;
        }

        private void TranslateEllipseArrowHeadPoints(xyz location, ref xyz v1, ref xyz v2, ref xyz v3)
        {
            v1 += location;
            v2 += location;
            v3 += location;
        }

        /// <summary>
        /// Applies the WPF Matrix to x and y only; z is carried over unchanged.
        /// </summary>
        private void RotateEllipseArrowHeadPoints(Matrix mat, ref xyz p1, ref xyz p2, ref xyz p3)
        {
            System.Windows.Point unitP1 = mat.Transform(new System.Windows.Point(p1.x, p1.y));
            System.Windows.Point unitP2 = mat.Transform(new System.Windows.Point(p2.x, p2.y));
            System.Windows.Point unitP3 = mat.Transform(new System.Windows.Point(p3.x, p3.y));
            p1 = new xyz(unitP1.X, unitP1.Y, p1.z);
            p2 = new xyz(unitP2.X, unitP2.Y, p2.z);
            p3 = new xyz(unitP3.X, unitP3.Y, p3.z);
        }

        /// <summary>
        /// The axis runs from p2 towards p1, so the tip sits at the chord length (p1) and the two
        /// base points sit back by the arrowhead size and out by ± the lateral size. The points are
        /// then shifted by p2 − Location, rotated by RotationMat and shifted back by Location,
        /// which makes the rotation turn about the ellipse centre. A null axis draws nothing.
        /// </summary>
        private void DrawArrowHeadForEllipseEx(xyz p1, xyz p2, TVertex v)
        {
            double distance = p1.DistanceToPoint(p2);
            Axis arrowHeadAxis = AxisBuilder.Create(p2.x, p2.y, p1.x, p1.y);
            if (arrowHeadAxis == null)
            {
                return;
            }
            xyz arrowHeadP1 = arrowHeadAxis.ToGlobal(new xyz(distance, 0, 0), false);
            xyz arrowHeadP2 = arrowHeadAxis.ToGlobal(new xyz(distance - GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)), GetArrowHeadSizeLateral(GetMaxLengthOfEllipseArrowHead(v)), 0), false);
            xyz arrowHeadP3 = arrowHeadAxis.ToGlobal(new xyz(distance - GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)), -GetArrowHeadSizeLateral(GetMaxLengthOfEllipseArrowHead(v)), 0), false);
            TranslateEllipseArrowHeadPoints(p2 - v.Location, ref arrowHeadP1, ref arrowHeadP2, ref arrowHeadP3);
            RotateEllipseArrowHeadPoints(v.RotationMat, ref arrowHeadP1, ref arrowHeadP2, ref arrowHeadP3);
            TranslateEllipseArrowHeadPoints(v.Location, ref arrowHeadP1, ref arrowHeadP2, ref arrowHeadP3);
            DrawArrowHead(v, arrowHeadP1, arrowHeadP2, arrowHeadP3);


        }
        /// <summary>
        /// The label is placed at the centre x; its y comes from the first text's vertical
        /// justification, which is used for all texts of the vertex.
        /// </summary>
        private void DrawEllipseText(TVertex v)
        {
            Texts vertexTexts = v.Texts;
            if (vertexTexts.Count <= 0)
            {
                return;
            }
            xyz textLocation = new xyz(v.Location.x, GetPointYForEllipseText(vertexTexts[0].VerticalJustification, v), default);
            DrawArrowArcsText(v, textLocation);
        }

        /// <summary>
        /// A mode not listed here draws nothing.
        /// </summary>
        private void CommandRun()
        {
            switch (m_Command.Mode)
            {
                case EElement.Lines:
                case EElement.LineStrip:
                case EElement.LineLoop:
                    DrawLeaderLines(m_Command.Mode);
                    break;
                case EElement.Points:
                    DrawVertexesPoints();
                    break;
                case EElement.Text:
                    DrawText();
                    break;
                case EElement.Arrow:
                    DrawLeader();
                    break;
                case EElement.Arcs:
                    DrawArcs();
                    break;
                case EElement.Circles:
                    DrawCircles();
                    break;
                case EElement.Solid:
                    DrawSolid();
                    break;
                case EElement.SolidCircles:
                    DrawSolidCircles();
                    break;
                case EElement.Dim:
                    DrawVertexesDimimensions();
                    break;
                case EElement.ArrowArcs:
                    DrawVertexesArrowArcs();
                    break;
            }
        }
        private bool IsInactiveLayer()
        {
            return m_InactiveLayers.Contains(m_Command.LayerID);
        }
        /// <summary>
        /// The null check comes first because the later checks read m_Command.
        /// </summary>
        private bool IsValidCommand()
        {
            bool value = false;
            if (m_Command == null)
            {
                return value;
            }

            if (m_Command.Vertexes.Length == 0)
            {
                return value;
            }

            if (IsInactiveLayer())
            {
                return value;
            }

            return true;
        }
        /// <summary>
        /// Lines are spaced 1.1 text heights apart. Downwards reverses the item order and steps
        /// negative; Unstacked puts every line at the same spot; an unknown direction counts as
        /// Upwards. Array.Reverse acts on a copy of the array returned by Items.
        /// </summary>
        private void DrawStakedTexts(xyz location, Texts vertexTexts)
        {
            // Example: a text height of 2 gives an offset of 2.2, so three Upwards texts land at
            // y, y + 2.2 and y + 4.4.
            TextData[] texts = vertexTexts.Items.ToArray();
            double offset = m_Command.GetTextHeight() * 1.1;

            int stackDirection;
            switch (vertexTexts.StackedTextDirection)
            {
                case EStackedTextDirection.Downwards:
                    Array.Reverse(texts);
                    stackDirection = -1;
                    break;
                case EStackedTextDirection.Unstacked:
                    stackDirection = 0;
                    break;
                case EStackedTextDirection.Upwards:
                    stackDirection = 1;
                    break;

                default:
                    stackDirection = 1;
                    break;
            }

            for (int i = 0; i < texts.Length; i++)
            {
                xyz textLocation = new xyz(location.x, location.y + offset * stackDirection * i);
                DrawTextData(textLocation, texts[i]);
            }
        }

        /// <summary>
        /// Lines are drawn before the vertex texts, so texts are painted over the lines.
        /// </summary>
        protected void DrawLeaderLines(EElement option)
        {
            xyz[] locations = m_Command.VertexLocations;

            DrawLines(locations, option);

            DrawText();
        }


        /// <summary>
        /// A single text is drawn at the vertex location; two or more are passed to
        /// DrawStakedTexts. Vertexes without texts are skipped.
        /// </summary>
        protected virtual void DrawText()
        {
            foreach (var vertex in m_Command.Vertexes)
            {
                Texts vertexTexts = vertex.Texts;

                if (vertexTexts.Count == 0)
                {
                    continue;
                }

                if (vertexTexts.Count == 1)
                {
                    DrawTextData(vertex.Location, vertexTexts[0]);
                }
                else
                {
                    //More than one text
                    DrawStakedTexts(vertex.Location, vertexTexts);
                }

            }
        }
        /// <summary>
        /// A new TDrawDimension is made for each vertex pair. Its line, point, text and arrowhead
        /// events are wired to this drawer's primitives, so subclasses render dimensions with the
        /// same calls as every other shape.
        /// </summary>
        protected virtual void DrawDimension(TVertex v1, TVertex v2)
        {
            TDrawDimension drawDimension = new TDrawDimension(m_Command, v1, v2, m_GraphQadrant);
            drawDimension.SetDxfScaleFactor(m_ScaleFactor);
            drawDimension.DrawLinesEvent += DrawLines;
            drawDimension.DrawPointsEvent += DrawPoints;
            drawDimension.DrawDimTextEvent += DrawTextData;
            drawDimension.DrawArrowHeadEvent += DrawArrowHead;
            drawDimension.Draw();
        }

        protected double GetArrowHeadSize(double maxLenght)
        {
            return m_Command.GetArrowHeadSizeWithFactor(maxLenght);
        }

        /// <summary>
        /// The lateral half-width is the arrowhead length divided by the command's
        /// LateralArrowHeadSizeFactor; for example, a length of 3 and a factor of 3 give 1.
        /// </summary>
        protected double GetArrowHeadSizeLateral(double maxLenght)
        {
            return m_Command.GetArrowHeadSizeWithFactor(maxLenght) / m_Command.LateralArrowHeadSizeFactor;
        }

        public double GetTextHeight()
        {
            return m_Command.GetTextHeight();
        }

        public double GetTextWidth(string text)
        {
            return m_Command.GetTextWidth(text);
        }
    }
}
