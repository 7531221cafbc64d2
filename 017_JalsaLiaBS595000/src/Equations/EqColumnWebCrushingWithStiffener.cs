/*
 * Adds a resistance P_c and a stiffener contribution P_stiffener into one value, optionally scaled
 * by a TimesFactor. When logging is active, it logs the sum.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BCSA-JSCMC p70
	/// </summary>
	public class EqColumnWebCrushingWithStiffener : EqEquation
	{
		#region EqColumnWebCrushingWithStiffener
		/// <summary>
		/// Both the result and P_c use the P_bw display name, so the logged formula has P_bw on
		/// both sides. P_stiffener carries its own name.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double P_c, double P_stiffener, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} + {9}) = " +
					"{7} * ({10} + {11}) = " +
					"{5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.P_bw), TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(eColumnNomenclature.P_bw), Nomenclature.DisplayName(eColumnNomenclature.P_stiffener), P_c.ToSmartString(DataType.ForceInNewton),
						P_stiffener.ToSmartString(DataType.ForceInNewton), Result.ToSmartString(DataType.ForceInNewton) },
					"BCSA-JSCMC p70");
			else
				AddEquationToLog("{6} = {7} + {8} = " +
					"{9} + {10} = " +
					"{5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.P_bw),
						Nomenclature.DisplayName(eColumnNomenclature.P_bw), Nomenclature.DisplayName(eColumnNomenclature.P_stiffener), P_c.ToSmartString(DataType.ForceInNewton),
						P_stiffener.ToSmartString(DataType.ForceInNewton), Result.ToSmartString(DataType.ForceInNewton) },
					"BCSA-JSCMC p70");
		}

		public static double Calc(double TimesFactor, double P_c, double P_stiffener)
		{
			// The factor multiplies the whole sum, not only the stiffener part. Example: P_c
			// 412,500 and P_stiffener 300,000 give 712,500, and a factor of 0.9 gives 641,250.
			double Result = TimesFactor * (P_c + P_stiffener);
			if (IsLogginActive())
				WriteToLog(TimesFactor, P_c, P_stiffener, Result);
			return Result;
		}

		public static double Calc(double P_c, double P_stiffener)
		{
			double Result = P_c + P_stiffener;
			if (IsLogginActive())
				WriteToLog(1, P_c, P_stiffener, Result);
			return Result;
		}
		#endregion
	}
}
