using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Shear capacity P_v,min for the shear and bending interaction: the lesser of the plain shear and the block shear capacities
	/// </summary>
	public class EqShearAndBendingShearCapacity : EqEquation
	{
		private static void WriteToLog(double P_v, double P_r, double Result)
		{
			AddEquationToLog(@"{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_vmin"), Nomenclature.DisplayName("P_v"), Nomenclature.DisplayName("P_r"), P_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC p68", EQuationPriority.Medium);
		}

		/// <summary>
		/// Shear capacity P_v,min for the shear and bending interaction: the lesser of the plain shear and the block shear capacities
		/// </summary>
		public static double Calc(double P_v, double P_r)
		{
			double Result = MathEx.Min(P_v, P_r);

			if (IsLogginActive())
				WriteToLog(P_v, P_r, Result);

			return Result;
		}
	}
}
