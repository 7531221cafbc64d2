/*
 * Computes the left side design compression resistance F_ClRd as the smaller of two resistances,
 * F_cplRd and F_cfcRd, optionally multiplied by a factor. Calc evaluates the minimum and, only
 * when logging is active, WriteToLog records it. In the log, F_cplRd is labelled with the F_cp_Rd
 * symbol and F_cfcRd with the F_ccfc_Rd symbol, so the parameter names and their displayed symbols
 * differ.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBasePlateLeftSideDesignCompressionResistance : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double TimesFactor, double F_cplRd, double F_cfcRd, double Result)
		{
			// The factored template places the factor at {7}, which moves every later value
			// placeholder up by one index compared with the plain template.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					"{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_ClRd),
						TimesFactor.ToSmartString(),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_cp_Rd),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_ccfc_Rd),
						F_cplRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						F_cfcRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
					},
					"pt. 1-8 Cl. 6.2.8.3",
					EQuationPriority.Medium
					  );
			}
			else
			{
				AddEquationToLog(
					"{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_ClRd),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_cp_Rd),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_ccfc_Rd),
						F_cplRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						F_cfcRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
					},
					"pt. 1-8 Cl. 6.2.8.3",
					EQuationPriority.Medium
					  );
			}
		}

		#endregion //Private Methods

		#region Public Methods

		/// <summary>
		/// Scaling is applied after the minimum is taken. Example: F_cplRd = 500 and F_cfcRd = 420
		/// give 420, and TimesFactor 0.9 turns that into 378. Neither input is checked for sign.
		/// </summary>
		public static double Calc(double TimesFactor, double F_cplRd, double F_cfcRd)
		{
			var Result = TimesFactor * MathEx.Min(F_cplRd, F_cfcRd);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, F_cplRd, F_cfcRd, Result);
			}

			return Result;
		}
		/// <summary>
		/// Unscaled form. It passes 1.0 so MustApplyTimesFactor decides whether the log shows a
		/// factor.
		/// </summary>
		public static double Calc(double F_cplRd, double F_cfcRd)
		{
			var Result = MathEx.Min(F_cplRd, F_cfcRd);

			if (IsLogginActive())
			{
				WriteToLog(1.0, F_cplRd, F_cfcRd, Result);
			}

			return Result;
		}

		#endregion //Public Methods
	}
}
