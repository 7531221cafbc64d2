/*
 * Samples the curve where a round tube of radius r1 meets a round support of radius r2 at angle
 * thetaDeg, with the tube axis offset by a from the support axis. Heights and points are computed
 * once on first use and cached. GlobalPoints turns the cached points into place and moves them.
 */
using Bentley.GeometryNET;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SteelTrussConnectionElements.Drawing {
    public class CircularDevelopment {

        public CircularDevelopment(int steps, double r1, double r2, double a, double thetaDeg) {
            m_steps = steps;
            m_r1 = r1;
            m_r2 = r2;
            m_a = a;
            m_thetaDeg = thetaDeg;
            m_sinTheta = Math.Sin(thetaDeg * (Math.PI / 180.0));
            m_tanTheta = Math.Tan(thetaDeg * (Math.PI / 180.0));
        }

        public IReadOnlyList<double> Heights { get { UpdateHeights(); return m_heights; } }

        public IReadOnlyList<DPoint3d> Points { get { UpdatePoints(); return m_points; } }

        public IReadOnlyList<DPoint3d> GlobalPoints(DPoint3d delta, double angleDeg1, bool mirror) {

            UpdatePoints();
            DMatrix3d mirrorMatrix = mirror ? DMatrix3d.Scale(1.0, 1.0, -1.0) : DMatrix3d.Identity;
            // Rotates about Y by −(thetaDeg + angleDeg1). The Z flip for mirror acts after the
            // rotation, and then delta moves the points.
            DTransform3d transform = DTransform3d.FromMatrixAndFixedPoint(mirrorMatrix * DMatrix3d.Rotation(1, Angle.FromDegrees(-m_thetaDeg - angleDeg1)), DPoint3d.Zero);
            DPoint3d[] globalPoints = new DPoint3d[m_steps];
            for (int i = 0; i < m_steps; ++i) {
                globalPoints[i] = transform * m_points[i] + delta;
            }
            return globalPoints;
        }

        private double[] m_heights;
        private double[] m_alphas;
        private DPoint3d[] m_points;
        private readonly int m_steps;
        private readonly double m_r1;
        private readonly double m_r2;
        private readonly double m_a;
        private readonly double m_thetaDeg;
        private readonly double m_sinTheta;
        private readonly double m_tanTheta;

        /// <summary>
        /// Height along the tube axis at angle alpha around the tube. f is the sideways distance
        /// from the support axis. r2 − √(r2² − f²) is the drop below the support top, stretched by
        /// 1/sin θ, and r1/tan θ · (1 − cos α) adds the slope. Max(0, …) keeps the root real when
        /// |f| &gt; r2. thetaDeg must not be a multiple of 180. With a = 0 and α = 0 the height is
        /// 0.
        /// </summary>
        private double Geth(double alpha) {

            double f = m_a - m_r1 * Math.Sin(alpha);
            return (m_r2 - Math.Sqrt(Math.Max(0.0, m_r2 * m_r2 - f * f))) / m_sinTheta + m_r1 / m_tanTheta * (1 - Math.Cos(alpha));
        }

        private void UpdateHeights() {

            if (m_heights != null) {
                return;
            }

            m_heights = new double[m_steps];
            m_alphas = new double[m_steps];
            for (int i = 0; i < m_steps; ++i) {
                m_alphas[i] = 2 * Math.PI * i / m_steps;
                m_heights[i] = Geth(m_alphas[i]);
            }
        }

        private void UpdatePoints() {

            if (m_points != null) {
                return;
            }

            m_points = new DPoint3d[m_steps];
            UpdateHeights();
            for (int i = 0; i < m_steps; ++i) {
                // x is the height. y and z place the sample on a circle of radius r1, shifted so
                // that α = 0 sits at the origin and z runs from 0 down to −2·r1.
                m_points[i] = DPoint3d.FromXYZ(m_heights[i], m_r1 * Math.Sin(m_alphas[i]), m_r1 * Math.Cos(m_alphas[i]) - m_r1);
            }
        }
    }
}
