/*
 * Computes a reduced plastic section modulus as Z_x - 2.0 * c_rbs * t_bf * (depth - t_bf),
 * optionally scaled by TimesFactor, and logs the substituted equation when logging is active. Each
 * overload computes the result before checking logging, so logging cannot change it. The
 * unfactored overload passes a factor of 1, leaving the template choice to MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
	public class EqPlasticSectionModulusAtCenterOfTheRBS : EqEquation
	{
		#region Methods

		#region Static

		/// <summary>
		/// Worked case: Z_x = 100, c_rbs = 1, t_bf = 0.5 and depth = 20 give 100 - 2 * 1 * 0.5 *
		/// 19.5 = 80.5.
		/// </summary>
		public static double Calc(double TimesFactor, double Z_x, double c_rbs, double t_bf, double depth)
		{
			double result = TimesFactor * (Z_x - 2.0 * c_rbs * t_bf * (depth - t_bf));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, Z_x, c_rbs, t_bf, depth, result);
			}

			return result;
		}
		public static double Calc(double Z_x, double c_rbs, double t_bf, double depth)
		{
			// The subtraction is not clamped. A large enough c_rbs or t_bf drives the result to
			// zero or below, and c_rbs = 0 returns Z_x unchanged.
			double result = Z_x - 2.0 * c_rbs * t_bf * (depth - t_bf);

			if (IsLogginActive())
			{
				WriteToLog(1, Z_x, c_rbs, t_bf, depth, result);
			}

			return result;
		}

		/// <summary>
		/// Unlike the moment classes, the result is formatted as Volume, the same type as Z_x,
		/// since it is Z_x minus a length product of matching dimension.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Z_x, double c_rbs, double t_bf, double depth, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// t_bf appears twice in the formula, so the template reuses {10} and {14} rather
				// than adding a second array entry. A new argument must keep this reuse intact.
				AddEquationToLog("{6} = {7} * ({8} - 2.0*{9}*{10}*({11} - {10})) = {7} * ({12} - 2.0*{13}*{14}*({15} - {14})) = {5}{16}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(818),
					TimesFactor.ToSmartString(DataType.General_),
					EquationNomenclatureAISC360.DisplayName(822),
					EquationNomenclatureAISC360.DisplayName(118),
					EquationNomenclatureAISC360.DisplayName(704),
					EquationNomenclatureAISC360.DisplayName(180),
					Z_x.ToSmartString(DataType.Volume, "{2}[", "]{2}"),
					c_rbs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_bf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					depth.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Volume, "{2}[", "]{2}")
				}, "AISC 358 Eq. 5.8-4", EQuationPriority.High);
			}
			else
			{
				// Here the reused t_bf placeholders are {9} and {13}, one lower than in the
				// factored template, because the factor entry is absent.
				AddEquationToLog("{6} = {7} - 2.0*{8}*{9}*({10} - {9}) = {11} - 2.0*{12}*{13}*({14} - {13}) = {5}{15}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				EquationNomenclatureAISC360.DisplayName(818),
				EquationNomenclatureAISC360.DisplayName(822),
				EquationNomenclatureAISC360.DisplayName(118),
				EquationNomenclatureAISC360.DisplayName(704),
				EquationNomenclatureAISC360.DisplayName(180),
				Z_x.ToSmartString(DataType.Volume, "{2}[", "]{2}"),
				c_rbs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_bf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				depth.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Volume, "{2}[", "]{2}")
				}, "AISC 358 Eq. 5.8-4", EQuationPriority.High);
			}
		}

		#endregion

		#endregion Methods
	}
}
