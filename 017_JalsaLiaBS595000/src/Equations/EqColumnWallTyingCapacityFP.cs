/*
 * Computes a wall tying capacity 8*M_u/(1 - beta)*(eta + 1.5*sqrt(1 - beta)), which is the
 * EqColumnWallTyingCapacity formula with gamma_1 set to 0. It can be scaled by a TimesFactor and
 * is logged with its values when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BCSA-JSCSC p172
	/// </summary>
	public class EqColumnWallTyingCapacityFP : EqEquation
	{
		#region EqColumnWallTyingCapacityFP
		/// <summary>
		/// Beta's name and value each appear twice in the template, so {9} and {12} ({8} and {11}
		/// without a factor) are reused rather than repeated in the array.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double M_u, double beta, double eta, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ((8*{8})/(1 - {9})*({10} + 1.5*(1 - {9}){1}0.5{1})) = " +
					"{7} * ((8*{11})/(1 - {12})*({13} + 1.5*(1 - {12}){1}0.5{1})) = " +
					"{5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnFPNomenclature.Wall_Tie_Capacity), TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(eColumnNomenclature.Section_Ultimate_Bending_Capacity), Nomenclature.DisplayName(eColumnFPNomenclature.Beta), Nomenclature.DisplayName(eColumnFPNomenclature.Eta),
						M_u.ToSmartString(DataType.ForceInNewton), beta.ToSmartString(), eta.ToSmartString(), Result.ToSmartString(DataType.ForceInNewton) },
					"BCSA-JSCSC p172");
			else
				AddEquationToLog("{6} = (8*{7})/(1 - {8})*({9} + 1.5*(1 - {8}){1}0.5{1}) = " +
					"(8*{10})/(1 - {11})*({12} + 1.5*(1 - {11}){1}0.5{1}) = " +
					"{5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnFPNomenclature.Wall_Tie_Capacity),
						Nomenclature.DisplayName(eColumnNomenclature.Section_Ultimate_Bending_Capacity), Nomenclature.DisplayName(eColumnFPNomenclature.Beta), Nomenclature.DisplayName(eColumnFPNomenclature.Eta),
					M_u.ToSmartString(DataType.ForceInNewton), beta.ToSmartString(), eta.ToSmartString(), Result.ToSmartString(DataType.ForceInNewton) },
				"BCSA-JSCSC p172");
		}

		/// <summary>
		/// Takes beta before eta, the reverse of EqColumnWallTyingCapacity's eta_1, beta_1 order,
		/// so positional arguments must not be carried over unchanged.
		/// </summary>
		public static double Calc(double TimesFactor, double M_u, double beta, double eta)
		{
			// Example: M_u 10, beta 0.75 and eta 0.5 give 80/0.25*(0.5 + 1.5*0.5) = 320*1.25 =
			// 400. A beta of 1 divides by zero and gives infinity or NaN. A beta above 1 makes
			// Math.Pow return NaN.
			double Result = TimesFactor * (8 * M_u / (1 - beta) * (eta + 1.5 * Math.Pow(1 - beta, 0.5)));
			if (IsLogginActive())
				WriteToLog(TimesFactor, M_u, beta, eta, Result);
			return Result;
		}

		public static double Calc(double M_u, double beta, double eta)
		{
			double Result = 8 * M_u / (1 - beta) * (eta + 1.5 * Math.Pow(1 - beta, 0.5));
			if (IsLogginActive())
				WriteToLog(1, M_u, beta, eta, Result);
			return Result;
		}
		#endregion
	}
}
