/*
 * Computes the left side design tension resistance F_TlRd as the smaller of two resistances,
 * F_twcRd and F_tplRd, optionally multiplied by a factor. Calc evaluates the minimum and, only
 * when logging is active, WriteToLog records it. In the log, F_twcRd is labelled with the
 * F_t_w_c_Rd symbol and F_tplRd with the F_t_pl_Rd symbol, so the parameter names and their
 * displayed symbols differ.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBasePlateLeftSideDesignTensionResistance : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double TimesFactor, double F_twcRd, double F_tplRd, double Result)
		{
			// The factored template inserts the factor at {7}, so every later value placeholder is
			// one index higher than in the plain template.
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
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_TlRd),
						TimesFactor.ToSmartString(),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_t_w_c_Rd),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_t_pl_Rd),
						F_twcRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						F_tplRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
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
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_TlRd),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_t_w_c_Rd),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_t_pl_Rd),
						F_twcRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						F_tplRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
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
		/// Scaling is applied to the minimum, not to each input. Example: F_twcRd = 300 and F_tplRd
		/// = 350 give 300, and TimesFactor 0.8 turns that into 240. Neither input is checked for
		/// sign.
		/// </summary>
		public static double Calc(double TimesFactor, double F_twcRd, double F_tplRd)
		{
			var Result = TimesFactor * MathEx.Min(F_twcRd, F_tplRd);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, F_twcRd, F_tplRd, Result);
			}

			return Result;
		}
		/// <summary>
		/// Unscaled form. It passes 1.0 so MustApplyTimesFactor decides whether the log shows a
		/// factor.
		/// </summary>
		public static double Calc(double F_twcRd, double F_tplRd)
		{
			var Result = MathEx.Min(F_twcRd, F_tplRd);

			if (IsLogginActive())
			{
				WriteToLog(1.0, F_twcRd, F_tplRd, Result);
			}

			return Result;
		}

		#endregion //Public Methods
	}
}
