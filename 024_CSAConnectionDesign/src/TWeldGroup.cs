/*
 * Computes the C and C1 factors of an eccentrically loaded weld group. The constructor loads an
 * RWeldArrange's lines into a TWeldGroupEngine. CalculateWeldGroupCFactors then sets the
 * resistance per unit length and a unit force offset from the centroid by the eccentricity, and
 * reads the engine's shear capacity.
 */
using System;
using SteelFrameConnectionElements.Calculators;
using Bentley.Structural.Units;
using MathExtensions;

namespace CSAConnectionDesign
{
	/// <summary>
	/// Summary description for TWeldGroup.
	/// </summary>
	public class TWeldGroup
	{
		private readonly double m_eccentricityX;
		private readonly double m_forceAngle;
		private readonly double m_fexx;
		private readonly double m_weldSize;

		private readonly TWeldGroupEngine m_weldGroupEngine;

		private void FillData()
		{
			// The resistance is 0.67 × Fexx × √2/2 × weld size, where √2/2 is about 0.707.
			m_weldGroupEngine.PhiRn = 0.67 * m_fexx * Math.Sqrt(2) /2 * m_weldSize;
			m_weldGroupEngine.AddForce(m_weldGroupEngine.XGravityCenter + m_eccentricityX, m_weldGroupEngine.YGravityCenter, 1, m_forceAngle);
		}

		/// <summary>
		/// The factor applies only to eccentric groups: Fexx strictly between 70 and 90 ksi gives
		/// 0.9, above 90 ksi gives 0.85, and anything else gives 1.
		/// </summary>
		private double GetAdditionalC1ReductionFactor()
		{
			double Factor = 1;

			if (m_fexx > (70 + MathEx.ZERO) * GlobalUnitSystem.Stress.ksi && 
				m_fexx < (90 + MathEx.ZERO) * GlobalUnitSystem.Stress.ksi)
			{
				Factor = 0.9;
			}
			else if (m_fexx > (90 + MathEx.ZERO) * GlobalUnitSystem.Stress.ksi)
			{
				Factor = 0.85;
			}

			return Factor;
		}

		public TWeldGroup(double eccentricityX, double forceAngle, double fexx, double weldSize, RWeldArrange arrange)
		{
			m_eccentricityX = eccentricityX;
			m_forceAngle = forceAngle;
			m_fexx = fexx;
			m_weldSize = weldSize;

			m_weldGroupEngine = new TWeldGroupEngine();

			arrange.Assign(m_weldGroupEngine);
		}

		public void Draw()
		{
		}

		public void CalculateWeldGroupCFactors(out double C, out double C1)
		{
			FillData();

			// C1 scales the electrode strength to 70 ksi, and C divides it back out of the
			// capacity before any reduction is applied. For example, Fexx of 80 ksi gives C1 =
			// 1.143, which becomes 1.029 for an eccentric group after the 0.9 factor.
			C1 = m_fexx / (70 * GlobalUnitSystem.Stress.ksi);
			C = m_weldGroupEngine.GetWeldGroupShearCapacity() / C1;

			if (!m_weldGroupEngine.IsConcentric)
			{
				C1 *= GetAdditionalC1ReductionFactor();
			}
		}


		public double XGravCenter {
			get { return this.m_weldGroupEngine.XGravityCenter; }
		}
	}
}
