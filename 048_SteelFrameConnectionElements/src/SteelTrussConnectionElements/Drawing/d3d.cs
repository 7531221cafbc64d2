/*
 * Adapts an IGraphics3D drawer to the Id3d interface. Each call converts geometry points, point
 * lists and vectors to the graphics library's XYZ form, then forwards the call unchanged. The
 * adapter keeps no state besides the wrapped drawer, so the current color and the matrix stack
 * live entirely in that drawer.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;
using ConnectionGraphics;
using ConnectionGraphics._3D;


namespace SteelTrussConnectionElements.Drawing
{
    public class d3d : Id3d
    {
        /// <summary>
        /// Every call is forwarded to this drawer, and the reference is set once in the
        /// constructor.
        /// </summary>
        private readonly IGraphics3D m_dw;

        public d3d(IGraphics3D dw)
        {
            m_dw = dw;
        }

        /// <summary>
        /// Push and pop are passed straight through, so keeping them balanced is left to the
        /// caller.
        /// </summary>
        public void PopMatrix()
        {
            m_dw.PopMatrix();
        }

        public void PushMatrix()
        {
            m_dw.PushMatrix();
        }

        /// <summary>
        /// The angle is passed on in degrees as given, and only the axis vector is converted.
        /// </summary>
        public void Rotate(double angleDeg, DVector3d vector)
        {
            m_dw.Rotate(angleDeg, vector.ToXYZ());
        }

        public void Translate(double x, double y, double z)
        {
            m_dw.Translate(x, y, z);
        }

        /// <summary>
        /// Each call converts the point list to a new array before handing it on.
        /// </summary>
        public void DrawMemberSegment(IReadOnlyList<DPoint3d> points)
        {
            m_dw.DrawMemberSegment(points.ToXYZArray());
        }

        public void DrawWeld(DPoint3d p1, DPoint3d p2, double size)
        {
            m_dw.DrawWeld(p1.ToXYZ(), p2.ToXYZ(), size);
        }

        public void DrawPipe(DPoint3d p1, DPoint3d p2, double diameter, double thickness)
        {
            m_dw.DrawPipe(p1.ToXYZ(), p2.ToXYZ(), diameter, thickness);
        }

        /// <summary>
        /// The plate gets only its sizes and no position, so where it lands is decided by the
        /// wrapped drawer.
        /// </summary>
        public void DrawPlate(double length, double width, double thickness)
        {
            m_dw.DrawPlate(length, width, thickness);
        }

        public void DrawPoints(IReadOnlyList<DPoint3d> points)
        {
            m_dw.DrawPoints(points.ToXYZArray());
        }

        public void DrawLines(IReadOnlyList<DPoint3d> points)
        {
            m_dw.DrawLines(points.ToXYZArray());
        }

        /// <summary>
        /// The color is stored in the wrapped drawer and stays in effect for later draw calls.
        /// </summary>
        public void Color(System.Drawing.Color color)
        {
            m_dw.SetColor(color);
        }
    }
}
