/*
 * Narrower drawing contract using Bentley DPoint3d points: matrix push and pop, rotate by angleDeg
 * about a DVector3d, translate, members, welds, pipes, plates, points, lines and color. Its eleven
 * members match same-typed members of the frame Id3d, but an implementer of one doesn't implement
 * the other.
 */
using Bentley.GeometryNET;
using System.Collections.Generic;
using System.Drawing;

namespace SteelTrussConnectionElements.Drawing
{
    public interface Id3d
    {
        void PopMatrix();

        void PushMatrix();

        void Rotate(double angleDeg, DVector3d vector);

        void Translate(double x, double y, double z);

        void DrawMemberSegment(IReadOnlyList<DPoint3d> points);

        void DrawWeld(DPoint3d p1, DPoint3d p2, double size);

        void DrawPipe(DPoint3d p1, DPoint3d p2, double diameter, double thickness);

        void DrawPlate(double length, double width, double thickness);

        void DrawPoints(IReadOnlyList<DPoint3d> points);

        void DrawLines(IReadOnlyList<DPoint3d> points);

        void Color(Color color);
    }
}
