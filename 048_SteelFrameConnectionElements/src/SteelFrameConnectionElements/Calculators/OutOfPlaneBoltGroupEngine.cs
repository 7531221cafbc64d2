/*
 * Estimates bolt forces for a bolt group under a shear acting at an eccentricity out of the plate
 * plane. Run uses bisection to find a neutral axis depth at which the first moment of the tension
 * bolts equals that of a rectangular compression block along one plate edge. It then builds the
 * moment of inertia of the block plus the tension bolts and shares the moment out as bolt
 * tensions. Axial and shear loads are split evenly over all bolts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.GeometryNET;

using MathExtensions;
using MathExtensions.Solvers;

using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Calculators
{
    public class OutOfPlaneBoltGroupEngine
    {
        private readonly IReadOnlyList<DPoint2d> m_bolts;
        private readonly double m_boltArea;
        private readonly double m_thickness;
        private readonly DVector2d m_edges;

        /// <summary>
        /// The plate is taken as the bolt bounding box grown by m_edges on each side.
        /// </summary>
        private DRange2d GetPlate()
        {
            DRange2d range = DRange2d.NullRange;

            range.Extend(m_bolts);
            range.Extend(range.Low - m_edges);
            range.Extend(range.High + m_edges);

            return range;
        }

        private double[] GetAb_y(double y)
        {
            double[] dy = new double[m_bolts.Count];

            return dy;
        }

        public OutOfPlaneBoltGroupEngine(IReadOnlyList<DPoint2d> bolts, double boltArea, double thickness, DVector2d edges)
        {
            m_bolts = bolts;
            m_boltArea = boltArea;
            m_thickness = thickness;
            m_edges = edges;
        }

        public OutOfPlaneResults Run(double eccentricity, double shear, double axial = 0)
        {
            const double pi = 0.07957747154594767;

            // The sign of the moment picks the compressed edge: the low Y edge when it is zero or
            // positive, the high edge otherwise. The trial axis moves inward from that edge by d.
            double sign = Math.Sign(eccentricity * shear);

            DRange2d plate = GetPlate();
            double y0 = sign >= 0.0 ? plate.Low.Y : plate.High.Y;
            double beff = plate.XSize;

            double x = 0.5 * (plate.High.X - plate.Low.X);

            double[] Ab_y = new double[m_bolts.Count];

            CBisections solver = new CBisections();
            
            // The callback also overwrites the captured x and beff, so after the solve they hold
            // whatever its last evaluation left. Only bolts beyond the trial axis count, each as
            // area times distance.
            solver.onGetFunctionY = (double d) =>
            {
                double y = y0 + sign * d;
                Ab_y = new double[m_bolts.Count];

                double x_t = 0.0;
                int n = 0;

                for (int i = 0; i < m_bolts.Count; i++)
                {
                    if (sign * m_bolts[i].Y > sign * y)
                    {
                        Ab_y[i] = m_boltArea * Math.Abs(m_bolts[i].Y - y);
                        x_t += m_bolts[i].X;
                        n++;
                    }
                }

                if (n > 0)
                {
                    x = x_t / n;
                }

                // Example: thickness 10 and plate X from -60 to 60 with x = 0 give min(80, 120) =
                // 80.
                beff = Math.Min(8 * m_thickness, 2 * Math.Min(x - plate.Low.X, plate.High.X - x));

                return Ab_y.Sum() - beff * d * d / 2.0;
            };

            double fc;

            // Searches between 0 and a sixth of the plate height with a tolerance of 1e-5 inch in
            // current length units and at most 100 steps. If no root is found, Run returns null.
            if (!solver.Root(0.0, plate.YSize / 6.0, 1E-5 * GlobalUnitSystem.Length.In, 100, out fc))
            {
                return null;
            }

            // Each tension bolt adds its own term (the given constant times area squared) plus
            // area times squared distance. The block adds beff·fc³/3 about the axis.
            double I0 = pi * m_boltArea * m_boltArea;
            double I = beff * Math.Pow(fc, 3) / 3.0;

            double y = y0 + sign * fc;

            double AB = I;

            foreach (DPoint2d b in m_bolts)
            {
                if (sign * b.Y > sign * y)
                {
                    AB += I0 + m_boltArea * Math.Pow(b.Y - y, 2);
                }
            }

            DVector2d[] forces = new DVector2d[m_bolts.Count];

            for (int i = 0; i < m_bolts.Count; i++)
            {
                if (sign * m_bolts[i].Y > sign * y)
                {
                    // Tension is moment times distance times area over AB; bolts on the
                    // compression side stay at zero.
                    forces[i] = DVector2d.FromXY(shear * eccentricity * (m_bolts[i].Y - y) * m_boltArea / AB, 0);
                }
            }

            double fa = axial / m_bolts.Count;
            double fv = shear / m_bolts.Count;

            for (int i = 0; i < m_bolts.Count; i++)
            {
                // The axial share is added and the result clamped at zero, so X is never negative.
                // Y carries the even shear share.
                forces[i] = DVector2d.FromXY(Math.Max(forces[i].X + fa, 0.0), fv);
            }

            return new OutOfPlaneResults(forces, fc, x, beff, AB);
        }
    }
}
