/*
 * Distributes the loads on a planar bolt group among its bolts by the elastic method. The base
 * class reduces the applied forces to one resultant about the bolts' centroid and sums the squared
 * bolt distances to that centroid. The derived class gives each bolt an equal direct share plus a
 * moment share that grows with its offset from the centroid, then adds the two. Each derived value
 * is computed on first access and then cached. Nothing clears the caches, so later changes to the
 * passed arrays are not reflected.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using MathExtensions;
using System;
using System.Collections;
using xyz = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Calculators
{
    public class BoltGroupEngineBase
    {
        private readonly RBolt[] m_bolts;
        private readonly Force[] m_forces;
        private xyz? m_boltsGC;
        private Force? m_resultantForce;
        private double? m_inertiaPolar;
        private double? m_resultantEccentricity;

        private xyz CalculateBoltsGravityCenter()
        {
            double sumx = 0;
            double sumy = 0;
            foreach (RBolt bolt in m_bolts)
            {
                sumx += bolt.Point.x;
                sumy += bolt.Point.y;
            }
            // With an empty bolt array both divisions are 0/0, so the centroid becomes NaN.
            return new xyz(sumx / m_bolts.Length, sumy / m_bolts.Length);
        }

        private Force CalculateResultantForce()
        {
            double px = 0;
            double py = 0;
            double pm = 0;
            foreach (Force pu in m_forces)
            {
                px += pu.Px;
                py += pu.Py;
                // Moment of each force about the centroid, counterclockwise positive: Py times the
                // x offset minus Px times the y offset.
                pm += pu.Px * (BoltsGC.y - pu.y) + pu.Py * (pu.x - BoltsGC.x);
            }
            double pr = Math.Sqrt(Math.Pow(px, 2) + Math.Pow(py, 2));
            Force ret = new Force();
            // When the forces cancel and pr is zero, this returns new Force() and never divides by
            // pr.
            if (!MathEx.IsZero(pr))
            {
                double alpha = Math.Atan2(py, px);
                // e is the lever arm. With px=0, py=10 and pm=50, pr is 10 and e is 5, and the
                // point lands at (GC.x+5, GC.y).
                double e = Math.Abs(pm / pr);
                double sin = py / pr;
                double cos = px / pr;
                // The resultant's point of action is moved e from the centre along (sin, -cos),
                // perpendicular to the resultant's direction.
                double x = BoltsGC.x + e * sin;
                double y = BoltsGC.y - e * cos;
                ret = new Force(x, y, pr, alpha);
            }
            return ret;
        }

        private double CalculateInertiaPolar()
        {
            double inertiaPolar = 0;
            foreach (var bolt in m_bolts)
            {
                var Point = bolt.Point - BoltsGC;
                // Squared distances are summed with no bolt area factor, so two bolts at (±50, 0)
                // from the centroid give 5000.
                inertiaPolar += Math.Pow(Point.x, 2) + Math.Pow(Point.y, 2);
            }
            return inertiaPolar;
        }

        public BoltGroupEngineBase(RBolt[] bolts, Force[] forces)
        {
            // The arrays are kept by reference, not copied.
            m_bolts = bolts;
            m_forces = forces;
        }

        public xyz BoltsGC
        {
            get
            {
                if (!m_boltsGC.HasValue)
                {
                    m_boltsGC = CalculateBoltsGravityCenter();
                }
                return m_boltsGC.Value;
            }
        }

        /// <summary>
        /// Returns the resultant's point of action, not the centroid.
        /// </summary>
        public DPoint2d GetRotationCenter()
        {
            return DPoint2d.FromXY(ResultantForce.x, ResultantForce.y);
        }

        public Force ResultantForce
        {
            get
            {
                if (!m_resultantForce.HasValue)
                {
                    m_resultantForce = CalculateResultantForce();
                }
                return m_resultantForce.Value;
            }
        }

        public double ResultantMoment
        {
            get
            {
                // When the resultant is nonzero, the eccentricity equals e, so this gives |pm|;
                // for example, pr=10 and e=5 give 50.
                return ResultantForce.P * ResultantEccentricity;
            }
        }

        public double ResultantEccentricity
        {
            get
            {
                if (!m_resultantEccentricity.HasValue)
                {
                    m_resultantEccentricity =
                        BoltsGC.DistanceToPoint(new xyz(ResultantForce.x, ResultantForce.y));
                }
                return m_resultantEccentricity.Value;
            }
        }

        public double InertiaPolar
        {
            get
            {
                if (!m_inertiaPolar.HasValue)
                {
                    m_inertiaPolar = CalculateInertiaPolar();
                }
                return m_inertiaPolar.Value;
            }
        }

    }

    public class BoltGroupEngineElasticMethod : BoltGroupEngineBase
    {
        private readonly RBolt[] m_bolts;
        private BoltForce? m_rip;
        private BoltForce[] m_rim;
        private BoltForce[] m_ri;
        private double? m_maxri;

        private void CalculateBoltForceByForce()
        {
            if (m_rip.HasValue) return;
            // Each bolt takes an equal share of the resultant with the x component negated, so
            // Px=8 and Py=12 over four bolts give (-2, 3).
            m_rip = new BoltForce(
                -ResultantForce.Px / m_bolts.Length,
                ResultantForce.Py / m_bolts.Length);
        }

        private void CalculateBoltForcesByMoment()
        {
            if (m_rim != null) return;
            m_rim = new BoltForce[m_bolts.Length];
            // Below 1 mm^4 in the global unit system, as with a single bolt or coincident bolts,
            // the entries stay default and nothing is divided by the near-zero inertia.
            if (InertiaPolar < 1 * Math.Pow(GlobalUnitSystem.Length.mm, 4))
            {
                return;
            }
            for (int i = 0; i < m_bolts.Length; i++)
            {
                xyz Point = m_bolts[i].Point - BoltsGC;
                // With M=1000 and J=5000, a bolt at (50, 0) from the centroid gets (0, 10).
                m_rim[i] = new BoltForce(
                    (ResultantMoment * Point.y / InertiaPolar),
                    (ResultantMoment * Point.x / InertiaPolar));
            }
        }

        private void CalculateBoltForces()
        {
            if (m_ri != null) return;
            // Both parts must exist before the loop, which reads m_rip.Value and every m_rim
            // entry.
            CalculateBoltForceByForce();
            CalculateBoltForcesByMoment();
            m_ri = new BoltForce[m_bolts.Length];
            for (int i = 0; i < m_bolts.Length; i++)
            {
                m_ri[i] = m_rip.Value + m_rim[i];
            }
        }

        public BoltGroupEngineElasticMethod(RBolt[] bolts, Force[] forces) : base(bolts, forces)
        {
            m_bolts = bolts;
        }

        public BoltForce this[int boltIndex]
        {
            get
            {
                CalculateBoltForces();
                // An index outside 0 to bolt count minus one throws IndexOutOfRangeException.
                return m_ri[boltIndex];
            }
        }

        public BoltForce BoltForceByMoment(int boltIndex)
        {
            CalculateBoltForcesByMoment();
            return m_rim[boltIndex];
        }

        public BoltForce BoltForceByForce
        {
            get
            {
                CalculateBoltForceByForce();
                return m_rip.Value;
            }
        }

        public double MaxBoltForce
        {
            get
            {
                if (!m_maxri.HasValue)
                {
                    // With no bolts the result is 0, and the indexer is never called.
                    m_maxri = m_bolts.Length > 0 ? this[0].Magnitud : 0;
                    for (int i = 1; i < m_bolts.Length; i++)
                    {
                        m_maxri = Math.Max(m_maxri.Value, this[i].Magnitud);
                    }
                }
                return m_maxri.Value;
            }
        }

        public IEnumerator GetEnumerator()
        {
            CalculateBoltForces();
            return m_ri.GetEnumerator();
        }

        public BoltForce[] BoltForces
        {
            get
            {
                CalculateBoltForces();
                // Returns the cached array itself, so a caller's edits change what later reads
                // return.
                return m_ri;
            }
        }
    }
}
