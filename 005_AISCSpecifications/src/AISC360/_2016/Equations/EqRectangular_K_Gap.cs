/*
 * Computes the gap between two branches on a rectangular chord from the eccentricity e, the chord
 * depth H, the branch angles in degrees and the branch depths, scaled by TimesFactor. It logs the
 * substituted equation when logging is active. The factored Calc evaluates the expression, then
 * passes the inputs and result to WriteToLog, which uses MustApplyTimesFactor to choose a template
 * with or without the factor. The unfactored overload forwards with factor 1. The parameter order
 * (e, H, theta_1, theta_2, H_b1, H_b2) differs from the Overlap equation's.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Synonim_EquationNomenclatureAISC360Truss = AISCSpecifications.EquationNomenclatureAISC360Truss;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRectangular_K_Gap : EqEquation
	{
        #region Static Methods

        private static void WriteToLog(double TimesFactor, double e, double H, double theta_1, double theta_2, double H_b1, double H_b2, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
			{
				// Slot {6} is the result symbol, {7} the factor, {8}-{13} the symbols and
				// {14}-{19} the values, in parameter order. {10}/{11} and {16}/{17} each appear
				// twice because both angles also feed the sine of their sum. No reference label is
				// passed, unlike the equations labelled Table K3.2A or Eq. K1-1.
				AddEquationToLog("{6} = {7} * (({8} + {9}/2)/((SinDeg({10})*SinDeg({11}))/(SinDeg({10} + {11}))) - {12}/(2*SinDeg({10})) - {13}/(2*SinDeg({11}))) = {7} * (({14} + {15}/2)/((SinDeg({16})*SinDeg({17}))/(SinDeg({16} + {17}))) - {18}/(2*SinDeg({16})) - {19}/(2*SinDeg({17}))) = {5}{20}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(66),
                    TimesFactor.ToSmartString(DataType.__GENERIC),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(45),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(69),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(175),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(176),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(72),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(73),
                    e.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
                    H.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					theta_1.ToSmartString(DataType.__GENERIC),
					theta_2.ToSmartString(DataType.__GENERIC),
					H_b1.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					H_b2.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}")
				}, string.Empty, EQuationPriority.High);
				return;
			}
			// This template has no factor slot, so every index after {6} is one lower.
			AddEquationToLog("{6} = ({7} + {8}/2)/((SinDeg({9})*SinDeg({10}))/(SinDeg({9} + {10}))) - {11}/(2*SinDeg({9})) - {12}/(2*SinDeg({10})) = ({13} + {14}/2)/((SinDeg({15})*SinDeg({16}))/(SinDeg({15} + {16}))) - {17}/(2*SinDeg({15})) - {18}/(2*SinDeg({16})) = {5}{19}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(66),
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(45),
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(69),
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(175),
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(176),
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(72),
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(73),
				e.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
				H.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
				theta_1.ToSmartString(DataType.__GENERIC),
				theta_2.ToSmartString(DataType.__GENERIC),
				H_b1.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
				H_b2.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}")
			}, string.Empty, EQuationPriority.High);
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation (Gap) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>AISC360-2016 equation (Gap).</returns>
		public static double Calc(double TimesFactor, double e, double H, double theta_1, double theta_2, double H_b1, double H_b2)
		{
			// Example: theta_1 = theta_2 = 45°, e = 0, H = 10, H_b1 = H_b2 = 4. The divisor is
			// 0.7071·0.7071/1 = 0.5, so the first term is 5/0.5 = 10. Each branch term is 4/1.414
			// = 2.83, giving 10 − 5.66 = 4.34. The result goes negative when the branch terms
			// exceed the first term. An angle of 0° or 180°, or angles summing to 180°, puts a
			// zero sine in a divisor.
			double Result = TimesFactor * ((e + H / 2.0) / (MathEx.SinDeg(theta_1) * MathEx.SinDeg(theta_2)/MathEx.SinDeg(theta_1 + theta_2)) - (H_b1 / (2.0 * MathEx.SinDeg(theta_1))) - (H_b2 / (2.0 * MathEx.SinDeg(theta_2))));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor,e, H, theta_1, theta_2, H_b1, H_b2, Result);
			}

			return Result;
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation (Gap) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>AISC360-2016 equation (Gap).</returns>
		public static double Calc(double e, double H, double theta_1, double theta_2, double H_b1, double H_b2)
		{
			return Calc(1, e, H, theta_1, theta_2, H_b1, H_b2);
		}

        #endregion
    }
}
