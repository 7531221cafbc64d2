/*
 * Renders one recorded drawing command. Draw() proceeds only when the command exists, has at least
 * one vertex and its layer is not in the inactive list; it then dispatches on the command's Mode.
 * Solids, circles, arcs, leaders, ellipses and text rendering are left to subclasses. Vertex
 * points, leader lines, stacked text, dimensions and arrow arcs are built here from the abstract
 * primitives DrawPoints, DrawLines, DrawTextData and DrawArrowHead. The command, the inactive
 * layers and the quadrant are all fixed by the constructor.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using MathExtensions.XYZ;
using MathExtensions;
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{

    /// <summary>
    /// Concrete drawers supply the primitives. Every geometry routine here reads the vertices and
    /// size factors of the single Command passed at construction.
    /// </summary>
    public abstract class DxfCommandDrawer
    {
        protected Command m_Command;
        string[] m_InactiveLayers;
        GraphQuadrant m_GraphQadrant;
      
        protected abstract void DrawArrowArcsText(TVertex v, MathExtensions.XYZ.xyz p);
        protected abstract void DrawSolid();
        protected abstract void DrawCircles();
        protected abstract void DrawSolidCircles();
        protected abstract void DrawArcs();
        protected abstract void DrawLeader();
        protected abstract void DrawEllipse(TVertex v);
        public abstract void DrawTextData(MathExtensions.XYZ.xyz location, TextData textData);
        public abstract void DrawPoints(MathExtensions.XYZ.xyz[] locations);
        public abstract void DrawLines(MathExtensions.XYZ.xyz[] locations, Element option);
        public abstract void DrawArrowHead(TVertex vertex, xyz v1, xyz v2, xyz v3);
       
        /// <summary>
        /// Offsets the ellipse text by the second radius: Top subtracts Radius2 from the centre y,
        /// Bottom adds it, and any other alignment keeps the centre y.
        /// </summary>
        private double GetPointYForEllipseText(VerticalTextAlignment jv, TVertex v)
        {
            double y;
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

        /// <summary>
        /// Offsets by the first radius: Left gives centre x + Radius, Right gives centre x −
        /// Radius, and any other alignment keeps the centre x.
        /// </summary>
        private double GetPointXForEllipseText(HorizontalTextAlignment jh, TVertex v)
        {
            double x;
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
        /// C# % keeps the sign of the dividend, so the result lies in (-360, 360): 370 gives 10,
        /// -30 stays -30, and 720 gives 0.
        /// </summary>
        private double ClampAngleTo360(double angleDeg)
        {
            return angleDeg % 360;
        }
        /// <summary>
        /// The order sets the layering: the ellipse is drawn first, then its arrowheads, then its
        /// text.
        /// </summary>
        private void DrawAbstractArrowArcs(TVertex v)
        {
            DrawEllipse(v);
            DrawArrowHeadForEllipse(v);
            DrawEllipseText(v);
        }
        /// <summary>
        /// The tip lies on the ellipse at the start or end angle. The base point is found by
        /// stepping one degree at a time away from the tip, back along the arc, until the chord
        /// from the tip reaches the arrowhead size. If the size is never reached within 360 steps,
        /// the last point tried (a full turn away) is used. These points are unrotated around
        /// v.Location; the vertex rotation is applied later in DrawArrowHeadForEllipseEx.
        /// </summary>
        private void DrawArrowHeadForEllipse(TVertex v)
        {
            if (v.ArrowDirection == ArrowPosition.None)
                return;
            xyz point = xyz.ZERO;
            xyz lastPoint = xyz.ZERO;

            if (v.ArrowDirection == ArrowPosition.Start || v.ArrowDirection == ArrowPosition.Both)
            {
                // Starting line arrow 

                point = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.StartAngle), v);

                for (int i = 1; i <= 360; i++)
                {
                    lastPoint = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.StartAngle + i), v);
                    if (point.DistanceToPoint(lastPoint) >= GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)))
                        break;
                }

                DrawArrowHeadForEllipseEx(point, lastPoint, v);
            }
            if (v.ArrowDirection == ArrowPosition.End || v.ArrowDirection == ArrowPosition.Both)
            {
                //Ending line arrow

                point = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.EndAngle), v);

                // At the end angle the search steps downward (EndAngle − i), so the arrow base
                // stays on the drawn arc.
                for (int i = 1; i <= 360; i++)
                {
                    lastPoint = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.EndAngle - i), v);
                    if (point.DistanceToPoint(lastPoint) >= GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)))
                        break;
                }

                DrawArrowHeadForEllipseEx(point, lastPoint, v);
            }
        }
        /// <summary>
        /// Vertices are paired 0–1, 2–3 and so on, and an odd trailing vertex is ignored. For
        /// example, 5 vertices give 2 dimensions.
        /// </summary>
        private void DrawVertexesDimimensions()
        {
            for (int i = 0; i < (m_Command.Vertexes.Length / 2); i++)
            {
                DrawDimension(m_Command.Vertexes[i * 2], m_Command.Vertexes[(i * 2) + 1]);
            }
        }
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
        /// Converts the polar angle of a point on the ellipse into the ellipse parameter t, using
        /// tan t = (r1/r2)·tan θ. This way (r1·cos t, r2·sin t) lands on that polar direction.
        /// Example: r1=2, r2=1, θ=45° gives atan2(1.414, 0.707) = 63.43°, so the point is (0.894,
        /// 0.894), which lies at 45°. Equal radii skip the conversion. Atan2 returns degrees in
        /// (-180, 180], so the clamp leaves that branch unchanged.
        /// </summary>
        private double TransformAngleForDrawArrowHead(double r1, double r2, double angle)
        {
            r1 = Math.Abs(r1);
            r2 = Math.Abs(r2);

            double estimatedAngle;

            if (Math.Abs(r1 - r2) > MathEx.ZERO)
            {
                estimatedAngle = (Math.Atan2((r1 * MathEx.SinDeg(angle)), r2 * MathEx.CosDeg(angle))) * 180 / Math.PI;
            }
            else
            {
                estimatedAngle = angle;
            }

            return ClampAngleTo360(estimatedAngle);
        }
        /// <summary>
        /// Absolute radii keep negative radius values from mirroring the point. The z coordinate is
        /// copied from the centre.
        /// </summary>
        private xyz GetDrawingPointForArrowHead(double angle, TVertex v)
        {
            return new xyz(
                v.Location.x + (Math.Abs(v.Radius) * MathEx.CosDeg(angle)),
                v.Location.y + (Math.Abs(v.Radius2) * MathEx.SinDeg(angle)),
                v.Location.z);
        }
        /// <summary>
        /// Averages the absolute radii (radii 4 and 2 give 3). This is the length basis handed to
        /// the command's arrowhead size factor.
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
        /// Only x and y pass through the WPF Matrix; each point keeps its own z.
        /// </summary>
        private void RotateEllipseArrowHeadPoints(Matrix mat, ref xyz p1, ref xyz p2, ref xyz p3)
        {
            System.Windows.Point a = mat.Transform(new System.Windows.Point(p1.x, p1.y));
            System.Windows.Point b = mat.Transform(new System.Windows.Point(p2.x, p2.y));
            System.Windows.Point c = mat.Transform(new System.Windows.Point(p3.x, p3.y));

            p1 = new xyz(a.X, a.Y, p1.z);
            p2 = new xyz(b.X, b.Y, p2.z);
            p3 = new xyz(c.X, c.Y, p3.z);
        }
        /// <summary>
        /// The tip and the two back corners are built in a local axis made from p2 and p1. The tip
        /// sits at chord length w. The corners sit one arrowhead size short of it, offset by ± the
        /// lateral size. A null axis means nothing is drawn. The points are shifted relative to the
        /// ellipse centre, rotated by the vertex matrix, then moved back by v.Location; rotating
        /// before the first shift would turn them about the wrong origin.
        /// </summary>
        private void DrawArrowHeadForEllipseEx(xyz p1, xyz p2, TVertex v)
        {
            double w = p1.DistanceToPoint(p2);
            Axis a = AxisBuilder.Create(p2.x, p2.y, p1.x, p1.y);
            if (a == null)
                return;

            xyz pHead = a.ToGlobal(new xyz(w, 0, 0), false);
            xyz pBack1 = a.ToGlobal(new xyz(w - GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)), GetArrowHeadSizeLateral(GetMaxLengthOfEllipseArrowHead(v)), 0), false);
            xyz pBack2 = a.ToGlobal(new xyz(w - GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)), -GetArrowHeadSizeLateral(GetMaxLengthOfEllipseArrowHead(v)), 0), false);
            TranslateEllipseArrowHeadPoints(p2 - v.Location, ref pHead, ref pBack1, ref pBack2); //translate unrotated points
            RotateEllipseArrowHeadPoints(v.RotationMat, ref pHead, ref pBack1, ref pBack2);
            TranslateEllipseArrowHeadPoints(v.Location, ref pHead, ref pBack1, ref pBack2); //translate rotated points

            DrawArrowHead(v, pHead, pBack1, pBack2);
        }
        /// <summary>
        /// Only the first text's vertical justification is used. The x coordinate stays at the
        /// centre and z is 0.
        /// </summary>
        private void DrawEllipseText(TVertex v)
        {
            Texts texts = v.Texts;
            if (texts.Count > 0)
            {
                xyz p = new xyz(v.Location.x, GetPointYForEllipseText(texts[0].VerticalJustification, v), 0);
                DrawArrowArcsText(v, p);
            }
        }
        /// <summary>
        /// Modes not listed here draw nothing.
        /// </summary>
        private void CommandRun()
        {
            switch (m_Command.Mode)
            {
                case Element.LeaderArrow:
                case Element.LeaderLine:
                case Element.LeaderLine90:
                    DrawLeaderLines(m_Command.Mode);
                    break;
                case Element.Vertex:
                    DrawVertexesPoints();
                    break;
                case Element.Text:
                    DrawText();
                    break;
                case Element.Leader:
                    DrawLeader();
                    break;
                case Element.Arc:
                    DrawArcs();
                    break;
                case Element.Circle:
                    DrawCircles();
                    break;
                case Element.Solid:
                    DrawSolid();
                    break;
                case Element.SolidCircle:
                    DrawSolidCircles();
                    break;
                case Element.Dimension:
                    DrawVertexesDimimensions();
                    break;
                case Element.ArrowArc:
                    DrawVertexesArrowArcs();
                    break;
            }
        }
        private bool IsInactiveLayer()
        {
            return m_InactiveLayers.Contains(m_Command.LayerID);
        }
        /// <summary>
        /// A null command or one with no vertices is rejected before the layer lookup dereferences
        /// m_Command.
        /// </summary>
        private bool IsValidCommand()
        {
            bool result = false;

            if (m_Command == null)
                return result;

            if (m_Command.Vertexes.Length == 0)
                return result;

            if (IsInactiveLayer())
                return result;

            return true;
        }
        /// <summary>
        /// Line spacing is the command's text height × 1.1 × zoom factor. For example, height 10 at
        /// zoom 1 gives 11, so with DownToUp the third text (i=2) is drawn 22 above the vertex.
        /// Center uses dir 0, so every line is drawn at the vertex location.
        /// </summary>
        private void DrawStakedTexts(xyz location, Texts vertexTexts)
        {
            TextData[] texts = vertexTexts.Items.ToArray();
            xyz textLocation;
            int dir;

            double heigth = m_Command.GetTextHeight() * (1.1 * m_Command.TextZoomFactor);

            switch (vertexTexts.StackedTextDirection)
            {
                case StackedTextDirection.UpToDown:
                    // Array.Reverse acts on a copy of the array returned by Items, and the loop
                    // draws from that copy, so the stored order is kept for the next redraw.
                    Array.Reverse(texts);
                    dir = -1;
                    break;
                case StackedTextDirection.Center:
                    dir = 0;
                    break;
                case StackedTextDirection.DownToUp:
                    dir = 1;
                    break;
                default:
                    dir = 1;
                    break;
            }
            for (int i = 0; i < texts.Length; i++)
            {
                textLocation = new xyz(location.x, location.y + (heigth * dir * i));
                DrawTextData(textLocation, texts[i]);
            }
        }

        protected void DrawLeaderLines(Element option)
        {
            DrawLines(m_Command.VertexLocations, option);
            DrawText();
        }

        /// <summary>
        /// A vertex with one text draws it directly at the vertex location. Two or more are
        /// stacked, and a vertex with no text is skipped.
        /// </summary>
        protected virtual void DrawText()
        {
            foreach (TVertex vertex in m_Command.Vertexes)
            {
                Texts vertexTexts = vertex.Texts;
                if (vertexTexts.Count > 0)
                {
                    if (vertexTexts.Count == 1)
                    {
                        DrawTextData(vertex.Location, vertexTexts[0]);
                    }
                    else
                    {
                        DrawStakedTexts(vertex.Location, vertexTexts);
                    }
                }
            }
        }
        /// <summary>
        /// A new TDrawDimension is made for each vertex pair. Its drawing events are routed to this
        /// drawer's primitives before Draw is called, so the dimension renders through the same
        /// subclass output.
        /// </summary>
        protected virtual void DrawDimension(TVertex v1, TVertex v2)
        {
            TDrawDimension dimension = new TDrawDimension(m_Command, v1, v2, m_GraphQadrant);
            dimension.DrawLinesEvent += DrawLines;
            dimension.DrawPointsEvent += DrawPoints;
            dimension.DrawDimTextEvent += DrawTextData;
            dimension.DrawArrowHeadEvent += DrawArrowHead;
            dimension.Draw();
        }
        protected double GetArrowHeadSize(double maxLenght)
        {
            return m_Command.GetArrowHeadSizeWithFactor(maxLenght);
        }
        /// <summary>
        /// The lateral half-width is the arrowhead length divided by the command's
        /// LateralArrowHeadSizeFactor.
        /// </summary>
        protected double GetArrowHeadSizeLateral(double maxLenght)
        {
            return m_Command.GetArrowHeadSizeWithFactor(maxLenght) / m_Command.LateralArrowHeadSizeFactor;
        }
        public DxfCommandDrawer(Command command, string[] inActiveLayers, GraphQuadrant graphQuadrant)
        {
            m_Command = command;
            m_InactiveLayers = inActiveLayers;
            m_GraphQadrant = graphQuadrant;
        }
        public void Draw()
        {
            if (!IsValidCommand())
                return;

            CommandRun();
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
