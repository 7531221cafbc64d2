/*
 * Reduces three tension forces to one, optionally scaled by TimesFactor, and logs the selection
 * when logging is active. The input labels 722, 724 and 723 are the result labels of
 * EqNominalBeamTensionForce, EqNominalPlateTopTensionForce and EqNominalPlateBotTensionForce. The
 * output label 721 is the one EqMomentFailForElongationOfBoltHoles uses for T_n. The result is
 * computed before logging is checked. The unfactored overload passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC341._2005.Equations
{
	public class EqNominalTensionForce : EqEquation
	{
		#region Methods

		#region Static

		/// <summary>
		/// Worked case: T_nb = 351, T_nptop = 312 and T_npbot = 696 give 312, the smallest. With
		/// TimesFactor 0.9 the result is 280.8.
		/// </summary>
		public static double Calc(double TimesFactor, double T_nb, double T_nptop, double T_npbot)
		{
			// The inner call compares the two plate forces, and the outer call compares that with
			// the beam force. Swapping the argument order does not change which value is the
			// smallest.
			double result = TimesFactor * MathEx.Min(T_nb, MathEx.Min(T_nptop, T_npbot));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, T_nb, T_nptop, T_npbot, result);
			}

			return result;
		}
		public static double Calc(double T_nb, double T_nptop, double T_npbot)
		{
			double result = MathEx.Min(T_nb, MathEx.Min(T_nptop, T_npbot));

			if (IsLogginActive())
			{
				WriteToLog(1, T_nb, T_nptop, T_npbot, result);
			}

			return result;
		}

		/// <summary>
		/// Label order in the array is beam, top plate, bottom plate, which matches the argument
		/// order of Calc and the nesting shown in the template.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double T_nb, double T_nptop, double T_npbot, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (Min({8}, Min({9}, {10}))) = {7} * (Min({11}, Min({12}, {13}))) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(721),
					TimesFactor.ToSmartString(DataType.General_),
					EquationNomenclatureAISC360.DisplayName(722),
					EquationNomenclatureAISC360.DisplayName(724),
					EquationNomenclatureAISC360.DisplayName(723),
					T_nb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					T_nptop.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					T_npbot.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
				}, "FEMA-350 p. 3-59", EQuationPriority.High);
			}
			else
			{
				// Placeholders here are one lower than in the factored template because the
				// TimesFactor entry is omitted from the array.
				AddEquationToLog("{6} = Min({7}, Min({8}, {9})) = Min({10}, Min({11}, {12})) = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				EquationNomenclatureAISC360.DisplayName(721),
					EquationNomenclatureAISC360.DisplayName(722),
					EquationNomenclatureAISC360.DisplayName(724),
					EquationNomenclatureAISC360.DisplayName(723),
					T_nb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					T_nptop.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					T_npbot.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
				}, "FEMA-350 p. 3-59", EQuationPriority.High);
			}
		}

		#endregion

		#endregion Methods
	}
}
