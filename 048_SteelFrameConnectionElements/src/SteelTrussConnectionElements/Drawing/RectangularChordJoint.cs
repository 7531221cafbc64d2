/*
 * A rectangular hollow chord for the joint drawing. Branches are cut against a horizontal plane at
 * the chord's top face, raised by any cover plate, and the chord body is drawn as a tube section
 * swept along X.
 */
using Bentley.GeometryNET;
using System;
using System.Collections.Generic;
using SteelTrussConnectionElements.Drawing;

namespace SteelTrussConnectionElements.Drawing
{
    public class RectangularChordJoint : ChordJoint
    {
        private readonly double m_t_chord;
        private DPlane3d? m_plane;

        private DPlane3d GetChordPlane()
        {
            // The plane is built on first use and then kept, so a later change to
            // CoverPlateThickness does not move it. Example: Height 200 with a cover plate of 10
            // puts it at Z = 110.
            if (!m_plane.HasValue)
            {
                m_plane = new DPlane3d(DPoint3d.FromXYZ(0, 0, Height / 2 + (CoverPlateThickness ?? 0)), DVector3d.UnitZ);
            }
            return m_plane.Value;
        }

        protected override IReadOnlyList<DPoint3d> CalculateChordIntersection(Branch branch)
        {
            return branch.CalculateIntersection(GetChordPlane());
        }

        protected override double GetCoverPlateThickness()
        {
            return CoverPlateThickness ?? 0;
        }

        public RectangularChordJoint(double h_chord, double w_chord, double t_chord, bool overlapped = false, string description = null)
            : base(overlapped, description)
        {
            Height = h_chord;
            Width = w_chord;
            m_t_chord = t_chord;
        }

        public IEnumerable<IReadOnlyList<DPoint3d>> CalculateChordQuads(double minX, double maxX)
        {
            var m = new RectangularTubeSection(Height, Width, Thickness);
            var delta = DPoint2d.FromXY(minX, 0);
            var b = new Branch(m, delta, 0, String.Empty);
            var p = new List<DPoint3d>();
            // The outer profile points lie at X = 0 and are shifted by delta so the sweep starts
            // at minX; its length is maxX - minX.
            foreach (var point in m.OutterPoints)
            {
                p.Add(point + (DPoint3d)delta);
            }

            return b.CalculateQuads(p, maxX - minX);
        }

        public double Height { get; private set; }

        public double Width { get; private set; }

        public override double Thickness => m_t_chord;

        public override double MaxDepth => Math.Max(Height, Width);

        public override double Depth => Height;

        public double? CoverPlateThickness { get; set; }

    }
}
