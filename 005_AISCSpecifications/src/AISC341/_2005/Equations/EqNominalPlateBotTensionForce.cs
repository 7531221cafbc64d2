/*
 * Computes a plate tension force as 2.4 * F_up * (S_3 + S_4) * t_p, optionally scaled by
 * TimesFactor, and logs the substituted equation when logging is active. The arithmetic matches
 * EqNominalPlateTopTensionForce. Only the result label differs: 723 here and 724 there. Both
 * overloads compute before the logging check, so logging never changes the result. The unfactored
 * one passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
	public class EqNominalPlateBotTensionForce : EqEquation
	{
		#region Methods

		#region Static

		/// <summary>
		/// Worked case: F_up = 58, S_3 = 3, S_4 = 2 and t_p = 1 give 2.4 * 58 * 5 * 1 = 696.
		/// TimesFactor 0.75 would make it 522.
		/// </summary>
		public static double Calc(double TimesFactor, double F_up, double S_3, double S_4, double t_p)
		{
			double result = TimesFactor * (2.4 * F_up * (S_3 + S_4) * t_p);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, F_up, S_3, S_4, t_p, result);
			}

			return result;
		}
		public static double Calc(double F_up, double S_3, double S_4, double t_p)
		{
			double result = 2.4 * F_up * (S_3 + S_4) * t_p;

			if (IsLogginActive())
			{
				WriteToLog(1, F_up, S_3, S_4, t_p, result);
			}

			return result;
		}

		/// <summary>
		/// Label 723 is the index EqNominalTensionForce uses for T_npbot. Changing it here would
		/// make the logs of the two classes disagree on the symbol.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double F_up, double S_3, double S_4, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (2.4*{8}*({9} + {10})*{11}) = {7} * (2.4*{12}*({13} + {14})*{15}) = {5}{16}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(723),
					TimesFactor.ToSmartString(DataType.General_),
					EquationNomenclatureAISC360.DisplayName(247),
					EquationNomenclatureAISC360.DisplayName(663),
					EquationNomenclatureAISC360.DisplayName(664),
					EquationNomenclatureAISC360.DisplayName(726),
					F_up.ToSmartString(DataType.Stress1, "{2}[", "]{2}"),
					S_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					S_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force ,"{2}[", "]{2}"),
				}, "FEMA-350 Eq. 3-51", EQuationPriority.High);
			}
			else
			{
				// Unfactored template: placeholders run one lower than in the factored one,
				// matching an array without the TimesFactor entry.
				AddEquationToLog("{6} = 2.4*{7}*({8} + {9})*{10} = 2.4*{11}*({12} + {13})*{14} = {5}{15}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				EquationNomenclatureAISC360.DisplayName(723),
					EquationNomenclatureAISC360.DisplayName(247),
					EquationNomenclatureAISC360.DisplayName(663),
					EquationNomenclatureAISC360.DisplayName(664),
					EquationNomenclatureAISC360.DisplayName(726),
					F_up.ToSmartString(DataType.Stress1, "{2}[", "]{2}"),
					S_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					S_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
				}, "FEMA-350 Eq. 3-51", EQuationPriority.High);
			}
		}

		#endregion

		#endregion Methods
	}
}
