/*
 * Computes an eccentricity of 0.5*(t_i + t_j)/2, a quarter of the summed thicknesses, optionally
 * scaled by TimesFactor. The three-argument Calc does the work and logs at high priority through
 * WriteToLog when IsLogginActive is true. The two-argument Calc simply delegates to it with a
 * factor of 1.
 */
#region Using Directives


using General.Core;


using ConnectionDesignFramework.Design;
#endregion

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqHSSTabPlateEccentricity : EqEquation
	{
		/// <summary>
		/// Values are formatted as LENGTH3 and the factor as PFACTOR. Slots 0 to 5 are style
		/// markers, and slot 5 bolds the result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_i, double t_j, double Result)
		{
			// With the factor shown, slot 7 holds it and both thickness values move up one index.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (0.5*({8} + {9})/2) = {7} * (0.5*({10} + {11})/2) = {5}{12}{5}",
					new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName("e_Eccentricity"), 
						DoubleExtension.ToSmartString(TimesFactor, DataType.PFACTOR), NomenclatureMembers.DisplayName("t_i_ThicknessofLoadedHSS"), NomenclatureMembers.DisplayName("t_j_EffectiveThicknessofOtherTube"), 
						DoubleExtension.ToSmartString(t_i, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_j, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.LENGTH3, "{2}[", "]{2}")},
					"",
					EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = 0.5*({7} + {8})/2 = 0.5*({9} + {10})/2 = {5}{11}{5}",
					new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName("e_Eccentricity"),
						NomenclatureMembers.DisplayName("t_i_ThicknessofLoadedHSS"), NomenclatureMembers.DisplayName("t_j_EffectiveThicknessofOtherTube"),
						DoubleExtension.ToSmartString(t_i, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_j, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.LENGTH3, "{2}[", "]{2}")},
					"",
					EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double t_i, double t_j)
		{
			double Result;

			// For t_i = 8 and t_j = 12 the result is 0.5*20/2 = 5, scaled by TimesFactor.
			Result = TimesFactor * ((0.5*(t_i + t_j)/2));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t_i, t_j, Result);
			}
			return Result;

		}

		public static double Calc(double t_i, double t_j)
		{
			// Delegates rather than duplicating the formula, so logging happens once, inside the
			// three-argument call.
			return Calc(1, t_i, t_j);
		}
	}
}
