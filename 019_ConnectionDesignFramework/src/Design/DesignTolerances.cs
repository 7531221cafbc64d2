using General.Core;
using Bentley.Structural.UnitsApi1;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Design
{
	public static class DesignTolerances
	{
		public const double Factor = 1.0E-05;
		/// <summary>
		/// The force and length tolerances are fixed in US units and converted to the current unit
		/// system on each read.
		/// </summary>
		public static double Force
		{ get { return 0.01 * GlobalUnitSystem.Force.lb; } }

		public static double Length
		{ get { return 0.01 * GlobalUnitSystem.Length.In; } }

		public static double SectionDimension
		{ get { return 0.002 * GlobalUnitSystem.Length.In; } }

		/// <summary>
		/// Tolerance for Stress
		/// </summary>
		public static double Stress
		{ get { return 0.005 * GlobalUnitSystem.Stress.MPa; } }

		/// <summary>
		/// Tolerance for moments
		/// </summary>
		public static double Moment
		{ get { return 0.001 * GlobalUnitSystem.Force.N * GlobalUnitSystem.Length.mm; } }

		
		/// <summary>
		/// Tolerance used for load classification
		/// </summary>
		public static double LoadClassificationTolerance(double maxAxial)
		{ return 0.01 * maxAxial; }

		/// <summary>
		/// For example, a largest moment of 200 gives a tolerance of 2.
		/// </summary>
		public static double LoadClassificationToleranceMoments(double maxMoment)
		{ return 0.01 * maxMoment; }

		/// <summary>
		/// Minimum member axial force (tension) for applying code equations
		/// </summary>
		public static double MinimumTensionForce
		{
			get
			{ return 1 * GlobalUnitSystem.Force.lb; }
		}

	}
}
