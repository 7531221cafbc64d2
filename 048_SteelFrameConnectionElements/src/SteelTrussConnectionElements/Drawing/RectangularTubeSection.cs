/*
 * Traces a rectangular hollow section with rounded corners as a closed polygon in the YZ plane.
 * Outer corners have a radius of 1.5 times the wall thickness and inner ones half of it, and the
 * inner box is smaller by one thickness on each side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;

namespace SteelTrussConnectionElements.Drawing
{
    public class RectangularTubeSection : TubeSection
    {
        private const int RolledSteps = 5;

        private const int FaceSteps = 10;

        private const double RolledFactor = 1.5;
        
        private IReadOnlyList<DPoint3d> CalculatePoints(double h, double w, double r)
        {
            // A quarter arc of six points, from 0 to 90 degrees, reused for all four corners by
            // swapping and negating its coordinates.
            var rolledPoints = new DPoint3d[RolledSteps + 1];
            for (int i = 0; i <= RolledSteps; i++)
            {
                var teta = i * Math.PI / 2 / RolledSteps;
                rolledPoints[i] = r * DPoint3d.FromXYZ(0, Math.Cos(teta), Math.Sin(teta));
            }
            // Center of the top-right corner arc; mirroring it gives the other three corner
            // centers.
            var center = DPoint3d.FromXYZ(0, w / 2 - r, h / 2 - r);
            var points = new List<DPoint3d>();
            // Points run counterclockwise: top-right corner, top-left corner, nine points down the
            // left face, bottom-left corner, bottom-right corner, then nine up the right face, 42
            // in all. The top and bottom faces get no middle points.
            foreach (var rollpoint in rolledPoints)
            {
                points.Add(DPoint3d.FromXYZ(0, center.Y + rollpoint.Y, center.Z + rollpoint.Z));
            }
            foreach (var rollpoint in rolledPoints)
            {
                points.Add(DPoint3d.FromXYZ(0, -center.Y - rollpoint.Z, center.Z + rollpoint.Y));
            }
            for (int i = 1; i < FaceSteps; i++)
            {
                points.Add(DPoint3d.FromXYZ(0, -w / 2, center.Z - (h - 2 * r) * i / FaceSteps));
            }
            foreach (var rollpoint in rolledPoints)
            {
                points.Add(DPoint3d.FromXYZ(0, -center.Y - rollpoint.Y, -center.Z - rollpoint.Z));
            }
            foreach (var rollpoint in rolledPoints)
            {
                points.Add(DPoint3d.FromXYZ(0, center.Y + rollpoint.Z, -center.Z - rollpoint.Y));
            }
            for (int i = 1; i < FaceSteps; i++)
            {
                points.Add(DPoint3d.FromXYZ(0, w / 2, -center.Z + (h - 2 * r) * i / FaceSteps));
            }
            return points;
        }

        protected override IReadOnlyList<DPoint3d> CalculateOutterPoints()
        {
            // Example: h = 200, w = 100, t = 10 gives an outer corner radius of 15, arc center (0,
            // 35, 85) and face step 17; the inner call uses 180, 80 and radius 5.
            return CalculatePoints(Height, Width, RolledFactor * Thickness);
        }

        protected override IReadOnlyList<DPoint3d> CalculateInnerPoints()
        {
            return CalculatePoints(Height - 2 * Thickness, Width - 2 * Thickness, 0.5 * Thickness);
        }

        public RectangularTubeSection(double h, double w, double t)
            :base(t)
        {
            Height = h;
            Width = w;
        }

        public double Height { get; private set; }

        public double Width { get; private set; }

        public override double Radius => Height / 2;

        public override double MaxRadius => 0.5 * Math.Max(Height, Width);

        public override double RadiusX => Width / 2;
    }
}
