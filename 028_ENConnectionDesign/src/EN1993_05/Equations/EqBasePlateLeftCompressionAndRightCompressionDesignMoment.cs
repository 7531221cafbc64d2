/*
 * Computes a base plate design moment as the smaller magnitude of two terms, optionally multiplied
 * by a factor. The first term is built from F_ClRd and z_Cr, and the second from F_CrRd and z_Cl.
 * Each term is scaled by the lever arm z and the eccentricity e. Calc evaluates the expression
 * and, when logging is active, WriteToLog records the symbolic form, the substituted values and
 * the result together with the reference text passed to the log.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBasePlateLeftCompressionAndRightCompressionDesignMoment : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double TimesFactor, double F_ClRd, double z, double z_Cr, double e
			, double F_CrRd, double z_Cl, double Result)
		{
			// In the factored template the factor takes {7}, so every later placeholder is one
			// index higher than in the plain template. The value array must stay in the same order
			// as the placeholders, or symbols and numbers will be paired wrongly.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					"{6} = {7} * (min(abs(-{8}*{9}/({10}/{11} + 1.0)), abs(-{12}*{9}/({13}/{11} - 1.0)))) = {7} * (min(abs(-{14}*{15}/({16}/{17} + 1.0)), abs(-{18}*{15}/({19}/{17} - 1.0)))) = {5}{20}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.mr_Rd),
						TimesFactor.ToSmartString(),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_ClRd),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Cr),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.e),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_CrRd),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Cl),
						F_ClRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						z.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						z_Cr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						F_CrRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						z_Cl.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
					},
					"pt. 1-8 Table 6.7",
					EQuationPriority.Medium
					  );
			}
			else
			{
				AddEquationToLog(
					"{6} = min(abs(-{7}*{8}/({9}/{10} + 1.0)), abs(-{11}*{8}/({12}/{10} - 1.0))) = min(abs(-{13}*{14}/({15}/{16} + 1.0)), abs(-{17}*{14}/({18}/{16} - 1.0))) = {5}{19}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.mr_Rd),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_ClRd),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Cr),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.e),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_CrRd),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Cl),
						F_ClRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						z.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						z_Cr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						F_CrRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						z_Cl.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
					},
					"pt. 1-8 Table 6.7",
					EQuationPriority.Medium
					  );
			}
		}

		#endregion //Private Methods

		#region Public Methods

		/// <summary>
		/// Math.Abs cancels the leading minus signs, so both terms are non-negative before the
		/// minimum is taken. Example: F_ClRd = 100, z = 0.4, z_Cr = 0.2, e = 0.5, F_CrRd = 120 and
		/// z_Cl = 0.2 give 40/1.4 ≈ 28.57 and |48/-0.6| = 80, so the result is about 28.57 times
		/// TimesFactor. When z_Cl equals e, the second denominator is zero and that term becomes
		/// infinite in double arithmetic. When e is zero, both ratios become infinite, which drives
		/// both terms to zero for finite forces.
		/// </summary>
		public static double Calc(double TimesFactor, double F_ClRd, double z, double z_Cr, double e, double F_CrRd, double z_Cl)
		{
			var Result = TimesFactor * MathEx.Min(Math.Abs(-F_ClRd * z / (z_Cr / e + 1.0)), Math.Abs(-F_CrRd * z / (z_Cl / e - 1.0)));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, F_ClRd, z, z_Cr, e, F_CrRd, z_Cl, Result);
			}

			return Result;
		}
		/// <summary>
		/// Same expression without scaling. It passes 1.0 so the log can leave the factor out.
		/// </summary>
		public static double Calc(double F_ClRd, double z, double z_Cr, double e, double F_CrRd, double z_Cl)
		{
			var Result = MathEx.Min(Math.Abs(-F_ClRd * z / (z_Cr / e + 1.0)), Math.Abs(-F_CrRd * z / (z_Cl / e - 1.0)));

			if (IsLogginActive())
			{
				WriteToLog(1.0, F_ClRd, z, z_Cr, e, F_CrRd, z_Cl, Result);
			}

			return Result;
		}

		#endregion //Public Methods
	}
}
