/*
 * Computes the distance z_Cl as half the difference between h and t_f, optionally multiplied by a
 * factor, and logs the step when logging is active. The result is computed before WriteToLog is
 * called, so the log only reports it. An empty reference text is passed to the log.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBasePlateLeftCompressionLeverArm : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double TimesFactor, double h, double t_f, double Result)
		{
			// The factored template puts the factor at {7}, so the remaining value placeholders
			// are one index higher than in the plain template.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					"{6} = {7} * (({8} - {9})/2.0) = {7} * (({10} - {11})/2.0) = {5}{12}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Cl),
						TimesFactor.ToSmartString(),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_f),
						h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
					},
					"",
					EQuationPriority.Medium
					  );
			}
			else
			{
				AddEquationToLog(
					"{6} = ({7} - {8})/2.0 = ({9} - {10})/2.0 = {5}{11}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Cl),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_f),
						h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
					},
					"",
					EQuationPriority.Medium
					  );
			}
		}

		#endregion //Private Methods

		#region Public Methods

		/// <summary>
		/// Example: h = 300 and t_f = 20 give (300 - 20)/2 = 140, and TimesFactor 0.5 gives 70. The
		/// inputs are not checked, so a t_f larger than h yields a negative distance.
		/// </summary>
		public static double Calc(double TimesFactor, double h, double t_f)
		{
			var Result = TimesFactor * ((h - t_f) / 2.0);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, h, t_f, Result);
			}

			return Result;
		}
		/// <summary>
		/// Unscaled form. It passes 1.0 so MustApplyTimesFactor decides whether the log shows a
		/// factor.
		/// </summary>
		public static double Calc(double h, double t_f)
		{
			var Result = (h - t_f) / 2.0;

			if (IsLogginActive())
			{
				WriteToLog(1.0, h, t_f, Result);
			}

			return Result;
		}

		#endregion //Public Methods
	}
}
