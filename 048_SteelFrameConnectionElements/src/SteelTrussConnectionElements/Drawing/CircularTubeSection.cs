/*
 * Outlines a circular tube as two 36-point polygons in the YZ plane, at the outer radius and at
 * the outer radius less the wall thickness.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace SteelTrussConnectionElements.Drawing
{
    public class CircularTubeSection : TubeSection
    {
        public const int Steps = 36;
        private readonly double m_r;

        private IReadOnlyList<DPoint3d> CalculatePoints(double r)
        {
            var points = new DPoint3d[Steps];
            for (var i = 0; i < Steps; i++)
            {
                // Steps are 10 degrees from -90: i = 0 gives (0, 0, -r), i = 9 gives (0, r, 0),
                // and the last point sits at 260 degrees, so the first is not repeated.
                var teta = -Math.PI/2 + i*2*Math.PI/Steps;
                points[i] = r*DPoint3d.FromXYZ(0, Math.Cos(teta), Math.Sin(teta));
            }
            return points;
        }

        protected override IReadOnlyList<DPoint3d> CalculateOutterPoints()
        {
            return CalculatePoints(m_r);
        }

        protected override IReadOnlyList<DPoint3d> CalculateInnerPoints()
        {
            return CalculatePoints(m_r - Thickness);
        }

        public CircularTubeSection(double r, double t)
            :base(t)
        {
            m_r = r;
        }

        public override double Radius => m_r;

        public override double MaxRadius => m_r;

        public override double RadiusX => m_r;
    }
}
