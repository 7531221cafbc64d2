/*
 * Supplies design limits scaled by GlobalUnitSystem factors. The minimum moment is 0.1 lb times 1
 * in. The length step depends on the current length unit: 0.25 in when that unit is inch, foot or
 * yard, and 5 mm for any other length unit.
 */
using Bentley.Structural.UnitsApi1;
using General.Core;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Design
{
	public static class DesignLimits
	{
		public static double MinimumMoment
		{
			get
			{
				return
					(0.1 * GlobalUnitSystem.Force.lb) * (GlobalUnitSystem.Length.In);
			}
		}

		public static double LengthStep
		{
			get
			{
				if (GlobalUnitSystem.UnitSystem.Length.Unit != LengthUnit.Inch
					&& GlobalUnitSystem.UnitSystem.Length.Unit != LengthUnit.Foot
					&& GlobalUnitSystem.UnitSystem.Length.Unit != LengthUnit.Yard)
					return (5) * GlobalUnitSystem.Length.mm;
				else
					return (0.25) * GlobalUnitSystem.Length.In;
			}
		}

	}
}
