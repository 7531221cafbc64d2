/*
 * Computes a moment as Z_b * R_y * F_y, optionally multiplied by TimesFactor, and records the
 * substituted equation in the calculation log when logging is on. Both overloads calculate the
 * result before the logging check, so what is returned does not depend on logging. The unfactored
 * overload passes a factor of 1. MustApplyTimesFactor picks the logged template.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
	public class EqPlasticBeamMomentMpe : EqEquation
	{
		#region Methods

		#region Static

		/// <summary>
		/// Worked case: Z_b = 100, R_y = 1.1 and F_y = 50 give 5500. With TimesFactor 0.9 the
		/// result is 4950.
		/// </summary>
		public static double Calc(double TimesFactor, double Z_b, double R_y, double F_y)
		{
			double result = TimesFactor * (Z_b * R_y * F_y);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, Z_b, R_y, F_y, result);
			}

			return result;
		}
		public static double Calc(double Z_b, double R_y, double F_y)
		{
			double result = Z_b * R_y * F_y;

			if (IsLogginActive())
			{
				WriteToLog(1, Z_b, R_y, F_y, result);
			}

			return result;
		}

		/// <summary>
		/// Z_b is formatted as a volume and F_y as a stress, while R_y, being a plain multiplier,
		/// is formatted as General_ without the bracket markers.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Z_b, double R_y, double F_y, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(455),
					TimesFactor.ToSmartString(DataType.General_),
					EquationNomenclatureAISC360.DisplayName(813),
					EquationNomenclatureAISC360.DisplayName(654),
					EquationNomenclatureAISC360.DisplayName(258),
					Z_b.ToSmartString(DataType.Volume, "{2}[", "]{2}"),
					R_y.ToSmartString(DataType.General_),
					F_y.ToSmartString(DataType.Stress1, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.InertiaUnitLess, "{2}[", "]{2}"),
				}, "AISC 358 Eq. 5.8-7", EQuationPriority.Medium);
			}
			else
			{
				// Unfactored template: its placeholders are one lower than in the factored one to
				// match an array without the factor entry.
				AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				EquationNomenclatureAISC360.DisplayName(455),
				EquationNomenclatureAISC360.DisplayName(813),
				EquationNomenclatureAISC360.DisplayName(654),
				EquationNomenclatureAISC360.DisplayName(258),
				Z_b.ToSmartString(DataType.Volume, "{2}[", "]{2}"),
				R_y.ToSmartString(DataType.General_),
				F_y.ToSmartString(DataType.Stress1, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.InertiaUnitLess, "{2}[", "]{2}"),
				}, "AISC 358 Eq. 5.8-7", EQuationPriority.Medium);
			}
		}

		#endregion

		#endregion Methods
	}
}
