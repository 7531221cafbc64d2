/*
 * Chord joint for a round chord of given diameter and wall thickness. Depth is the diameter, and
 * each branch's chord cut comes from treating the chord itself as a circular branch.
 */
using Bentley.GeometryNET;
using System.Collections.Generic;

namespace SteelTrussConnectionElements.Drawing {
    public class CircularChordJoint : ChordJoint {

        public CircularChordJoint(double d_chord, double t_chord, bool overlapped = false, string description = null) : base(overlapped, description) {
            Radius = 0.5 * d_chord;
            m_t_chord = t_chord;
        }

        public double Radius { get; private set; }

        public override double Thickness {
            get {
                return m_t_chord;
            }
        }

        public override double MaxDepth {
            get {
                return Depth;
            }
        }

        public override double Depth {
            get {
                return 2.0 * Radius;
            }
        }

        /// <summary>
        /// The chord becomes a branch at the origin with θ 180. That half turn flips local Z, so
        /// Plane(Radius) lies at Z = Radius, the chord top, and chordAngle is 0. A non-circular
        /// branch throws.
        /// </summary>
        protected override IReadOnlyList<DPoint3d> CalculateChordIntersection(Branch branch) {
            Branch thisBranch = new Branch(new CircularTubeSection(Radius, Thickness), DPoint2d.Zero, 180.0, string.Empty);
            return branch.CalculateIntersection(thisBranch, 1.0);
        }

        private readonly double m_t_chord;
    }
}
