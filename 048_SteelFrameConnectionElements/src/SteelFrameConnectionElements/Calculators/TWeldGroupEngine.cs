using MathExtensions;
using MathExtensions.Solvers;
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Calculators
{
	/// <summary>
	/// Fillet weld group under an in-plane load, by the instantaneous center method: each fillet is
	/// cut into short elements whose strength per unit length, PhiRn, grows with the angle theta
	/// between its force and its axis, (1 + 0.5 sin^1.5 theta), and follows the load-deformation
	/// curve [p (1.9 - 0.9 p)]^0.3 with p = Delta / Delta_m. The element that first reaches its
	/// ultimate deformation Delta_u sets the deformations of the others, which grow with their
	/// distance to the center. Like BoltGroupEngine, the capacity m_pu and the center offset
	/// (m_m0 along the load, m_l0 across it, from the gravity center) solve the three equilibrium
	/// equations.
	/// </summary>
	public class TWeldGroupEngine : IEquationSystem
	{
		private const int ElementsPerFillet = 20;

		private struct WeldElement
		{
			public DPoint2d Center;
			public DVector2d Axis;
			public double Length;
		}

		private readonly List<WeldElement> m_elements = new List<WeldElement>();

		private readonly List<(DPoint2d Location, DVector2d Force)> m_forces = new List<(DPoint2d, DVector2d)>();

		private List<DVector2d> m_elementForces;

		// Cached until the next AddFillet, AddForce or Clear, as BoltGroupEngine caches its elastic
		// center and resultant: the solver reads them on every evaluation.
		private DPoint2d? m_gravityCenter;

		private (DVector2d Force, double Moment)? m_resultant;

		private double m_pu;

		private double m_l0;

		private double m_m0;

		public double PhiRn { get; set; }

		public double XGravityCenter => GetGravityCenter().X;

		public double YGravityCenter => GetGravityCenter().Y;

		/// <summary>
		/// A load through the gravity center, within 0.1 mm, or a group of one element.
		/// </summary>
		public bool IsConcentric => m_elements.Count <= 1 || Math.Abs(GetEccentricity()) < 0.1 * GlobalUnitSystem.Length.mm;

		public void AddFillet(double x1, double y1, double x2, double y2)
		{
			DVector2d axis = DVector2d.FromXY(x2 - x1, y2 - y1);
			double length = axis.Magnitude;
			if (length <= 0.0)
				return;
			axis.NormalizeInPlace();
			for (int i = 0; i < ElementsPerFillet; i++)
			{
				double fraction = (i + 0.5) / ElementsPerFillet;
				m_elements.Add(new WeldElement
				{
					Center = DPoint2d.FromXY(x1 + fraction * (x2 - x1), y1 + fraction * (y2 - y1)),
					Axis = axis,
					Length = length / ElementsPerFillet,
				});
			}
			InvalidateGroup();
		}

		/// <summary>
		/// A force P at (x, y), at Beta degrees from the X axis.
		/// </summary>
		public void AddForce(double x, double y, double P, double Beta)
		{
			m_forces.Add((DPoint2d.FromXY(x, y), P * DVector2d.UnitX.Rotate(Bentley.GeometryNET.Angle.FromDegrees(Beta))));
			m_resultant = null;
			m_elementForces = null;
		}

		public void Clear()
		{
			m_elements.Clear();
			m_forces.Clear();
			InvalidateGroup();
		}

		private void InvalidateGroup()
		{
			m_gravityCenter = null;
			m_resultant = null;
			m_elementForces = null;
		}

		public double GetWeldGroupShearCapacity()
		{
			if (m_elements.Count == 0 || GetForce().Magnitude <= 0.0)
				return 0.0;
			if (IsConcentric)
				return GetConcentricCapacity();
			// As in BoltGroupEngine: the capacity guess steps down from 5/5 to 1/5 of the full
			// length times PhiRn, with 5x30 guesses of the center at each level; the first root
			// found is returned, or 0 when none converges.
			for (int level = 5; level > 0; level--)
			{
				for (int i = 0; i < 5; i++)
				{
					for (int j = 0; j < 30; j++)
					{
						m_pu = PhiRn * GetTotalLength() * level / 5.0;
						m_l0 = GetInitial_l0(j);
						m_m0 = (0.5 - i / 5.0) * m_l0 * GetLoadDirection().X;
						m_elementForces = null;
						if (new CNewtonRaphson(this).Root(1E-05, 100, false) && m_pu > 0.0)
							return m_pu;
					}
				}
			}
			return 0.0;
		}

		private double GetTotalLength() => m_elements.Sum(e => e.Length);

		private DPoint2d GetGravityCenter()
		{
			if (!m_gravityCenter.HasValue)
			{
				double length = GetTotalLength();
				m_gravityCenter = length <= 0.0 ? DPoint2d.Zero
					: DPoint2d.FromXY(m_elements.Sum(e => e.Length * e.Center.X) / length, m_elements.Sum(e => e.Length * e.Center.Y) / length);
			}
			return m_gravityCenter.Value;
		}

		/// <summary>
		/// Sum of the forces, and their moment about the gravity center, counter-clockwise positive.
		/// </summary>
		private (DVector2d Force, double Moment) GetResultant()
		{
			if (!m_resultant.HasValue)
			{
				DPoint2d center = GetGravityCenter();
				DVector2d force = DVector2d.FromXY(0.0, 0.0);
				double moment = 0.0;
				foreach (var f in m_forces)
				{
					force = DVector2d.FromXY(force.X + f.Force.X, force.Y + f.Force.Y);
					moment += -f.Force.X * (f.Location.Y - center.Y) + f.Force.Y * (f.Location.X - center.X);
				}
				m_resultant = (force, moment);
			}
			return m_resultant.Value;
		}

		private DVector2d GetForce() => GetResultant().Force;

		private double GetMoment() => GetResultant().Moment;

		private double GetEccentricity() => GetMoment() / Math.Max(GetForce().Magnitude, 1E-08);

		private DVector2d GetLoadDirection()
		{
			DVector2d direction = GetForce();
			direction.NormalizeInPlace();
			return direction;
		}

		private double GetMaxDistance()
		{
			DPoint2d center = GetGravityCenter();
			return m_elements.Max(e => e.Center.DistanceXY(center));
		}

		private double GetInitial_l0(int iteration)
		{
			// First guess the elastic center of rotation, the polar radius of gyration squared
			// over the eccentricity, on the side away from the load (across the load is to its
			// left, so a counter-clockwise moment puts the center there); then guesses that step
			// in towards the gravity center.
			if (iteration == 0)
			{
				DPoint2d center = GetGravityCenter();
				double polar = m_elements.Sum(e => e.Length * Math.Pow(e.Center.DistanceXY(center), 2)) / GetTotalLength();
				return polar / GetEccentricity();
			}
			return Math.Sign(GetMoment()) * 3.0 * GetMaxDistance() / iteration;
		}

		/// <summary>
		/// Strength factor of an element whose force makes thetaDegrees with its axis, at p.
		/// </summary>
		private double GetStrength(double thetaDegrees, double p)
		{
			double sin = Math.Sin(thetaDegrees * Math.PI / 180.0);
			return (1.0 + 0.5 * Math.Pow(sin, 1.5)) * Math.Pow(Math.Max(p * (1.9 - 0.9 * p), 0.0), 0.3);
		}

		/// <summary>
		/// Deformations per unit weld size: ultimate Delta_u and at maximum stress Delta_m.
		/// </summary>
		private static double GetDeltaU(double thetaDegrees) => Math.Min(1.087 * Math.Pow(thetaDegrees + 6.0, -0.65), 0.17);

		private static double GetDeltaM(double thetaDegrees) => 0.209 * Math.Pow(thetaDegrees + 2.0, -0.32);

		private static double GetTheta(DVector2d force, DVector2d axis)
		{
			double cos = Math.Abs(force.X * axis.X + force.Y * axis.Y) / Math.Max(force.Magnitude, 1E-12);
			return Math.Acos(Math.Min(cos, 1.0)) * 180.0 / Math.PI;
		}

		/// <summary>
		/// Every element moves along the load by the same amount, set by the first one to reach
		/// its ultimate deformation.
		/// </summary>
		private double GetConcentricCapacity()
		{
			DVector2d direction = GetLoadDirection();
			double[] thetas = m_elements.Select(e => GetTheta(direction, e.Axis)).ToArray();
			double delta = thetas.Min(t => GetDeltaU(t));
			double capacity = 0.0;
			for (int i = 0; i < m_elements.Count; i++)
				capacity += PhiRn * m_elements[i].Length * GetStrength(thetas[i], delta / GetDeltaM(thetas[i]));
			return capacity;
		}

		private DPoint2d GetInstantaneousCenter()
		{
			DVector2d along = GetLoadDirection();
			DVector2d across = along.Rotate90CCW();
			DPoint2d center = GetGravityCenter();
			return DPoint2d.FromXY(center.X + m_m0 * along.X + m_l0 * across.X, center.Y + m_m0 * along.Y + m_l0 * across.Y);
		}

		private void UpdateElementForces()
		{
			if (m_elementForces != null)
				return;
			DPoint2d ic = GetInstantaneousCenter();
			double sign = -Math.Sign(GetMoment());
			var directions = new DVector2d[m_elements.Count];
			var thetas = new double[m_elements.Count];
			var radii = new double[m_elements.Count];
			double ratio = double.PositiveInfinity;
			for (int i = 0; i < m_elements.Count; i++)
			{
				// The element force is perpendicular to its radius from the center, turning
				// against the applied moment.
				directions[i] = sign * (m_elements[i].Center - ic).Rotate90CCW();
				radii[i] = directions[i].Magnitude;
				directions[i].NormalizeInPlace();
				thetas[i] = GetTheta(directions[i], m_elements[i].Axis);
				if (radii[i] > 0.0)
					ratio = Math.Min(ratio, GetDeltaU(thetas[i]) / radii[i]);
			}
			m_elementForces = new List<DVector2d>();
			for (int i = 0; i < m_elements.Count; i++)
			{
				double p = ratio * radii[i] / GetDeltaM(thetas[i]);
				m_elementForces.Add(PhiRn * m_elements[i].Length * GetStrength(thetas[i], p) * directions[i]);
			}
		}

		int IEquationSystem.Count => 3;

		double IEquationSystem.EvaluateEquation(int i)
		{
			UpdateElementForces();
			DVector2d pu = -m_pu * GetLoadDirection();
			switch (i)
			{
				case 0:
					return m_elementForces.Sum(f => f.Y) - pu.Y;
				case 1:
					return m_elementForces.Sum(f => f.X) - pu.X;
				case 2:
					DPoint2d center = GetGravityCenter();
					double moment = 0.0;
					for (int k = 0; k < m_elements.Count; k++)
						moment += -m_elementForces[k].X * (m_elements[k].Center.Y - center.Y) + m_elementForces[k].Y * (m_elements[k].Center.X - center.X);
					// The element moments cancel the applied moment, Pu times the eccentricity.
					return moment + m_pu * GetEccentricity();
				default:
					return 0.0;
			}
		}

		void IEquationSystem.GetVars(out double[] Vars)
		{
			Vars = new[] { m_pu, m_l0, m_m0 };
		}

		void IEquationSystem.SetVars(double[] Vars)
		{
			m_pu = Vars[0];
			m_l0 = Vars[1];
			m_m0 = Vars[2];
			m_elementForces = null;
		}
	}
}
