/*
 * Computes the shear capacity of a planar bolt group under in-plane loads by solving for a center
 * of rotation when the loads are eccentric. Bolts and forces are added first. The bolt centroid,
 * the resultant of all forces about it and a frame aligned with the scaled load are cached and
 * rebuilt lazily after any addition. GetBoltGroupShearCapacity returns PhiRn times the bolt count
 * for concentric loads. Otherwise it seeds three unknowns (load, two center offsets) and lets a
 * Newton-Raphson solver drive three equilibrium residuals to zero through the IEquationSystem
 * members, leaving bolt forces and the center available for reporting.
 */
using MathExtensions;
using MathExtensions.Solvers;
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Angle = Bentley.GeometryNET.Angle;
using Bent = Bentley.Structural;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Calculators
{
	public class BoltGroupEngine : IEquationSystem
	{
		/// <summary>
		/// Bolt positions in global coordinates; their order drives GetBoltsS and pairs each bolt
		/// with its entry in m_boltForces.
		/// </summary>
		private readonly List<DPoint2d> m_bolts = new List<DPoint2d>();

		private readonly List<ForceLocation> m_forces = new List<ForceLocation>();

		/// <summary>
		/// Bolt reactions for the current unknowns, one per bolt in m_bolts order; null means stale
		/// and rebuilt on demand.
		/// </summary>
		private List<DVector2d> m_boltForces;

		private DPoint2d? m_elasticCenter;

		private DPoint2d? m_instantaneousCenter;

		private Force2d? m_resultant;

		private double? m_dmax = null;

		/// <summary>
		/// Frame with X along the scaled load and origin at the elastic center; reset whenever
		/// bolts or forces are added.
		/// </summary>
		private DTransform2d? m_transform = null;

		/// <summary>
		/// Solver unknowns: load magnitude, then the center's offset across the load (m_l0) and
		/// along it (m_m0) in the local frame.
		/// </summary>
		private double m_pu;

		private double m_l0;

		private double m_m0;

		/// <summary>
		/// Throws InvalidOperationException when TryOrthogonalFrameFromXVector cannot build a frame
		/// from GetPu.
		/// </summary>
		private DTransform2d GetTransform()
		{
			if (!m_transform.HasValue)
			{
				if (!DMatrix2d.TryOrthogonalFrameFromXVector(this.GetPu(), out var result))
				{
					throw new InvalidOperationException();
				}
				m_transform = DTransform2d.FromMatrixAndTranslation(result, this.GetElasticCenter());
			}
			return m_transform.Value;
		}

		private DPoint2d ToGlobal(DPoint2d point)
		{
			return this.GetTransform() * point;
		}

		/// <summary>
		/// Moment about the elastic center is the 2D cross product of lever arm and force. Example:
		/// force (0, 10) at (50, 0) with the center at the origin gives Mzz = 500 and Eccentricity
		/// 50.
		/// </summary>
		private Force2d ToForce2(ForceLocation force)
		{
			DPoint2d elasticCenter = this.GetElasticCenter();
			return new Force2d(force.Force.X, force.Force.Y, (0.0 - force.Force.X) * (force.Location.Y - elasticCenter.Y) + force.Force.Y * (force.Location.X - elasticCenter.X));
		}

		/// <summary>
		/// Cached until AddForce clears it; with no forces the result stays Zero.
		/// </summary>
		private Force2d GetResultant()
		{
			if (!m_resultant.HasValue)
			{
				m_resultant = Force2d.Zero;
				foreach (ForceLocation force in m_forces)
				{
					m_resultant = this.m_resultant + this.ToForce2(force);
				}
			}
			return m_resultant.Value;
		}

		/// <summary>
		/// A single bolt always counts as concentric; otherwise the resultant's lever arm must be
		/// under 0.1 mm in the global length unit.
		/// </summary>
		private bool IsConcentric()
		{
			if (m_bolts.Count != 1)
			{
				return Math.Abs(this.GetResultant().Eccentricity) < 0.1 * GlobalUnitSystem.Length.mm;
			}
			return true;
		}

		private double GetSign()
		{
			return Math.Sign(this.GetResultant().Mzz);
		}

		private double GetInitial_Pu()
		{
			return PhiRn * m_bolts.Count;
		}

		/// <summary>
		/// LINQ Max throws when there are no bolts.
		/// </summary>
		private double GetMaxDistance()
		{
			DPoint2d ec = this.GetElasticCenter();
			return m_bolts.Max((DPoint2d x) => x.DistanceXY(ec));
		}

		/// <summary>
		/// Smallest spacing between bolts adjacent in insertion order, not over all pairs; positive
		/// infinity with fewer than two bolts.
		/// </summary>
		private double GetBoltsS()
		{
			double minSpacing = double.PositiveInfinity;
			for (int i = 1; i < m_bolts.Count; i++)
			{
				minSpacing = Math.Min(minSpacing, m_bolts[i].DistanceXY(m_bolts[i - 1]));
			}
			return minSpacing;
		}

		/// <summary>
		/// Iteration 0 uses -s/3 * rmax / e, e.g. s = 75, rmax = 100, e = 200 gives -12.5. Later
		/// seeds lie opposite the moment's sign at 3*rmax/iteration, moving inward: 300, 150, 100,
		/// 75 for rmax = 100.
		/// </summary>
		private double GetInitial_l0(int iteration)
		{
			if (iteration == 0)
			{
				return (0.0 - this.GetBoltsS()) / 3.0 * this.GetMaxDistance() / this.GetResultant().Eccentricity;
			}
			return (double)(-this.GetSign()) * 3.0 * this.GetMaxDistance() / iteration;
		}

		private double GetInitial_m0(int iteration, double count, double l0)
		{
			double alongLoad = l0 * this.GetPu().X / this.GetPu().Magnitude;
			// Slides the along-load offset from +0.5*alongLoad to -0.3*alongLoad as the iteration goes from 0
			// to 4 with count 5.
			return 0.5 * alongLoad - iteration / count * alongLoad;
		}

		private double GetDeltaMax()
		{
			return 0.34;
		}

		private double Getd(DPoint2d bolt)
		{
			return bolt.DistanceXY(this.GetInstantaneousCenter());
		}

		private double Getdmax()
		{
			if (!m_dmax.HasValue)
			{
				m_dmax = m_bolts.Max((DPoint2d x) => this.Getd(x));
			}
			return m_dmax.Value;
		}

		/// <summary>
		/// Deformation grows linearly with distance from the center, so the farthest bolt gets
		/// exactly GetDeltaMax.
		/// </summary>
		private double GetDelta(DPoint2d bolt)
		{
			return this.GetDeltaMax() * this.Getd(bolt) / this.Getdmax();
		}

		private void UpdateBoltForces()
		{
			if (m_boltForces != null)
			{
				return;
			}
			m_boltForces = new List<DVector2d>();
			foreach (DPoint2d bolt in m_bolts)
			{
				// With delta 0.34 the farthest bolt carries about 0.98 PhiRn; a bolt at half that
				// distance (delta 0.17) carries about 0.90 PhiRn.
				double boltForce = PhiRn * Math.Pow(1.0 - Math.Exp(-10.0 * this.GetDelta(bolt)), 0.55);
				// Each force is perpendicular to the bolt's radius from the center, turned against
				// the sign of the applied moment.
				DVector2d dVector2d = (double)(-this.GetSign()) * (bolt - this.GetInstantaneousCenter()).Rotate90CCW();
				dVector2d.NormalizeInPlace();
				m_boltForces.Add(boltForce * dVector2d);
			}
		}

		/// <summary>
		/// Maps the local offsets (m_m0 along the load, m_l0 across it) to global coordinates
		/// through GetTransform.
		/// </summary>
		private DPoint2d GetInstantaneousCenter()
		{
			if (!m_instantaneousCenter.HasValue)
			{
				m_instantaneousCenter = this.ToGlobal(DPoint2d.FromXY(this.m_m0, this.m_l0));
			}
			return m_instantaneousCenter.Value;
		}

		/// <summary>
		/// The reaction the bolts must supply: opposite to the applied resultant, with magnitude
		/// m_pu.
		/// </summary>
		private DVector2d GetPu()
		{
			DVector2d force = -this.GetResultant().Force;
			force.NormalizeInPlace();
			return this.m_pu * force;
		}

		private double Equilibrium1()
		{
			UpdateBoltForces();
			return m_boltForces.Sum((DVector2d x) => x.Y) - GetPu().Y;
		}

		private double Equilibrium2()
		{
			UpdateBoltForces();
			return m_boltForces.Sum((DVector2d x) => x.X) - GetPu().X;
		}

		/// <summary>
		/// The bolt reactions' moment about the elastic center must cancel the scaled load's moment
		/// m_pu * e.
		/// </summary>
		private double Equilibrium3()
		{
			UpdateBoltForces();
			double boltMoment = 0.0;
			DPoint2d elasticCenter = GetElasticCenter();
			for (int i = 0; i < m_bolts.Count; i++)
			{
				DVector2d dVector2d = m_bolts[i] - elasticCenter;
				boltMoment += 0.0 - m_boltForces[i].X * dVector2d.Y + m_boltForces[i].Y * dVector2d.X;
			}
			return boltMoment + this.m_pu * this.GetResultant().Eccentricity;
		}

		/// <summary>
		/// Clears only state that depends on the unknowns; AddBolt and AddForce reset the centroid,
		/// resultant and frame themselves.
		/// </summary>
		private void InvalidateCalculation()
		{
			m_boltForces = null;
			m_instantaneousCenter = null;
			m_dmax = null;
		}

		public void AddBolt(double x, double y)
		{
			this.m_bolts.Add(DPoint2d.FromXY(x, y));
			this.m_elasticCenter = null;
			this.m_transform = null;
			this.InvalidateCalculation();
		}

		/// <summary>
		/// Beta is in degrees and turns the X unit vector; P scales it.
		/// </summary>
		public void AddForce(double x, double y, double P, double Beta)
		{
			this.m_forces.Add(new ForceLocation(DPoint2d.FromXY(x, y), P * DVector2d.UnitX.Rotate(Angle.FromDegrees(Beta))));
			this.m_resultant = null;
			this.m_transform = null;
			this.InvalidateCalculation();
		}

		/// <summary>
		/// Mean of bolt positions; with no bolts it stays at the origin.
		/// </summary>
		public DPoint2d GetElasticCenter()
		{
			if (!m_elasticCenter.HasValue)
			{
				m_elasticCenter = DPoint2d.Zero;
				foreach (DPoint2d bolt in m_bolts)
				{
					m_elasticCenter = this.m_elasticCenter + bolt;
				}
				if (this.m_bolts.Count > 0)
				{
					m_elasticCenter = 1.0 / this.m_bolts.Count * this.m_elasticCenter.Value;
				}
			}
			return this.m_elasticCenter.Value;
		}

		public double GetBoltGroupShearCapacity()
		{
			if (this.IsConcentric())
			{
				return this.GetInitial_Pu();
			}
			// Load levels run from 5/5 down to 1/5 of full capacity, each with 5 along-load and 30
			// across-load seeds. The first converged solve returns its solved m_pu, and 0 follows
			// if all 750 attempts fail.
			for (int fifths = 5; fifths > 0; fifths--)
			{
				for (int i = 0; i < 5; i++)
				{
					for (int j = 0; j < 30; j++)
					{
						m_pu = this.GetInitial_Pu() * fifths / 5.0;
						m_l0 = this.GetInitial_l0(j);
						m_m0 = this.GetInitial_m0(i, 5.0, m_l0);
						if (new CNewtonRaphson(this).Root(1E-05, 100, false))
						{
							return this.m_pu;
						}
					}
				}
			}
			return 0.0;
		}

		public void Clear()
		{
			this.m_bolts.Clear();
			this.m_forces.Clear();
		}

		int IEquationSystem.Count => 3;

		double IEquationSystem.EvaluateEquation(int i)
		{
			switch (i)
			{
				case 0:
					return this.Equilibrium1();
				case 1:
					return this.Equilibrium2();
				case 2:
					return this.Equilibrium3();
				default:
					return 0.0;
			}
		}

		void IEquationSystem.GetVars(out double[] Vars)
		{
			Vars = new double[3];
			Vars[0] = m_pu;
			Vars[1] = m_l0;
			Vars[2] = m_m0;
		}

		/// <summary>
		/// Caches are invalidated only when some unknown moves by more than MathEx.ZERO, so
		/// repeated evaluations at one point reuse the bolt forces.
		/// </summary>
		void IEquationSystem.SetVars(double[] Vars)
		{
			if (Math.Abs(m_pu - Vars[0]) > MathEx.ZERO || Math.Abs(m_l0 - Vars[1]) > MathEx.ZERO || Math.Abs(m_m0 - Vars[2]) > MathEx.ZERO)
			{
				m_pu = Vars[0];
				m_l0 = Vars[1];
				m_m0 = Vars[2];
				InvalidateCalculation();
			}
		}

		/// <summary>
		/// Same load-deformation curve as UpdateBoltForces, but r is measured from the elastic
		/// center instead of the instantaneous center.
		/// </summary>
		public double GetC1Factor()
		{
			DPoint2d ec = GetElasticCenter();
			double maxDistance = GetMaxDistance();
			double sum = 0.0;
			foreach (DPoint2d bolt in m_bolts)
			{
				double distance = ec.DistanceXY(bolt);
				sum += distance * Math.Pow(1.0 - Math.Exp((0.0 - 10.0 * distance * GetDeltaMax()) / maxDistance), 0.55);
			}
			return sum;
		}

		public double GetInertia()
		{
			double inertia = 0.0;
			foreach (DPoint2d bolt in m_bolts)
			{
				inertia += Math.Pow(GetElasticCenter().DistanceXY(bolt), 2.0);
			}
			return inertia;
		}

		public double PhiRn { get; set; }

		/// <summary>
		/// Y values are taken about the y = 0 axis, not the elastic center; bolts within 0.1 mm of
		/// it count neither above nor below.
		/// </summary>
		public void GetBoltGroupProperties(out int Npos, out double Ymax, out double dm, out double Io)
		{
			Ymax = double.NegativeInfinity;
			double minY = double.PositiveInfinity;
			double sumY2 = 0.0;
			double sumYAbove = 0.0;
			double sumYBelow = 0.0;
			Npos = 0;
			int nBelow = 0;
			double meanYAbove = 0.0;
			double meanYBelow = 0.0;
			foreach (DPoint2d bolt in m_bolts)
			{
				Ymax = Math.Max(Ymax, bolt.Y);
				minY = Math.Min(minY, bolt.Y);
				sumY2 += Math.Pow(bolt.Y, 2.0);
				if (bolt.Y > 0.1 * GlobalUnitSystem.Length.mm)
				{
					sumYAbove += bolt.Y;
					Npos++;
				}
				if (bolt.Y < -0.1 * GlobalUnitSystem.Length.mm)
				{
					sumYBelow += bolt.Y;
					nBelow++;
				}
			}
			if (Npos > 0)
			{
				meanYAbove = sumYAbove / Npos;
			}
			if (nBelow > 0)
			{
				meanYBelow = sumYBelow / nBelow;
			}
			// Example: bolts at 75, 150, -75 and -150 give 112.5 - (-112.5) = 225.
			dm = meanYAbove - meanYBelow;
			Io = sumY2;
		}

		/// <summary>
		/// Null for concentric loads; otherwise the center for the most recent unknowns.
		/// </summary>
		public DPoint2d? InstananeusCenter
        {
			get
            {
				if (IsConcentric()) return null;
				else return GetInstantaneousCenter();
            }
        }

		/// <summary>
		/// Under a concentric load, each bolt carries PhiRn opposite the resultant; otherwise the
		/// forces cached from the last solve are returned.
		/// </summary>
		public IReadOnlyList<DVector2d> GetBoltForces()
        {
			if (IsConcentric())
			{
				DVector2d boltForce_Min = GetResultant().Force;
				boltForce_Min.NormalizeInPlace();
				return Enumerable.Repeat(-PhiRn * boltForce_Min, m_bolts.Count).ToList();
			}
			UpdateBoltForces();
			return m_boltForces;
		}

		private struct ForceLocation
		{
			public DPoint2d Location { get; }

			public DVector2d Force { get; }

			public ForceLocation(DPoint2d location, DVector2d force)
			{
				Location = location;
				Force = force;
			}
		}

		private struct Force2d
		{
			public static Force2d Zero = new Force2d(0.0, 0.0, 0.0);

			public double Fx { get; }

			public double Fy { get; }

			public double Mzz { get; }

			public DVector2d Force => DVector2d.FromXY(Fx, Fy);

			/// <summary>
			/// Floors the force magnitude at 1E-08, so a pure moment gives a very large but finite
			/// eccentricity.
			/// </summary>
			public double Eccentricity => Mzz / Math.Max(Force.Magnitude, 1E-08);

			public Force2d(double fx, double fy, double mzz)
			{
				Fx = fx;
				Fy = fy;
				Mzz = mzz;
			}

			public static Force2d operator +(Force2d left, Force2d right)
			{
				return new Force2d(left.Fx + right.Fx, left.Fy + right.Fy, left.Mzz + right.Mzz);
			}

			public static Force2d operator *(double factor, Force2d force)
			{
				return new Force2d(factor * force.Fx, factor * force.Fy, factor * force.Mzz);
			}

			public static Force2d operator /(Force2d force, double divisor)
			{
				return new Force2d(force.Fx / divisor, force.Fy / divisor, force.Mzz / divisor);
			}
		}
	}
}
