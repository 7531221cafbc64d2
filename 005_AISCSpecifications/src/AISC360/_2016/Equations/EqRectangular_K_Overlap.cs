/*
 * Computes the overlap of two branches on a rectangular chord as TimesFactor times the sum of the
 * branch terms H_b/(2·sin θ), minus (e + H/2) divided by sin θ1·sin θ2/sin(θ1+θ2), with angles in
 * degrees. It logs the substituted equation when logging is active. This is the Gap expression
 * with its sign reversed, so for the same inputs and factor the two results are negatives of each
 * other. The factored Calc computes the result first and then calls WriteToLog. The unfactored
 * overload forwards with factor 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Synonim_EquationNomenclatureAISC360Truss = AISCSpecifications.EquationNomenclatureAISC360Truss;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRectangular_K_Overlap : EqEquation
	{
		#region Static Methods

		/// <summary>
		/// Display names follow the parameter order: 72 and 175 for the first branch, 73 and 176
		/// for the second, then 45 and 69 for e and H. These are the same IDs Gap uses.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double H_b1, double theta_1, double H_b2, double theta_2, double e, double H, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
			{
				// The result symbol is {6} and the factor {7}. Slots {8}-{13} are the symbols and
				// {14}-{19} the values, both in parameter order. The theta slots {9}/{11} and
				// {15}/{17} are reused in the sine-of-sum divisor.
				AddEquationToLog("{6} = {7} * (({8}/(2*SinDeg({9})) + {10}/(2*SinDeg({11}))) - ({12} + {13}/2)/((SinDeg({9})*SinDeg({11}))/(SinDeg({9} + {11})))) = {7} * (({14}/(2*SinDeg({15})) + {16}/(2*SinDeg({17}))) - ({18} + {19}/2)/((SinDeg({15})*SinDeg({17}))/(SinDeg({15} + {17})))) = {5}{20}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(92),
                    TimesFactor.ToSmartString(DataType.__GENERIC),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(72),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(175),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(73),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(176),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(45),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(69),
                    H_b1.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					theta_1.ToSmartString(DataType.__GENERIC),
					H_b2.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					theta_2.ToSmartString(DataType.__GENERIC),
					e.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					H.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}")
				}, string.Empty, EQuationPriority.High);
				return;
			}
			// This template has no factor slot, so each index after {6} drops by one.
			AddEquationToLog("{6} = ({7}/(2*SinDeg({8})) + {9}/(2*SinDeg({10}))) - ({11} + {12}/2)/((SinDeg({8})*SinDeg({10}))/(SinDeg({8} + {10}))) = ({13}/(2*SinDeg({14})) + {15}/(2*SinDeg({16}))) - ({17} + {18}/2)/((SinDeg({14})*SinDeg({16}))/(SinDeg({14} + {16}))) = {5}{19}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(92),
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(72),
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(175),
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(73),
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(176),
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(45),
				Synonim_EquationNomenclatureAISC360Truss.DisplayName(69),
				H_b1.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
				theta_1.ToSmartString(DataType.__GENERIC),
				H_b2.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
				theta_2.ToSmartString(DataType.__GENERIC),
				e.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
				H.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}")
			}, string.Empty, EQuationPriority.High);
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation (Overlap) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>AISC360-2016 equation (Overlap).</returns>
		public static double Calc(double TimesFactor, double H_b1, double theta_1, double H_b2, double theta_2, double e, double H)
		{
			// Example: theta_1 = theta_2 = 45°, H_b1 = H_b2 = 4, e = 0, H = 10. The branch terms
			// are 2.83 each, 5.66 in all, and the chord term is 5/0.5 = 10, so the result is
			// −4.34, the negative of Gap for the same inputs. The result is positive only when the
			// branch terms exceed the chord term. Zero sines, from 0° or 180° or from angles
			// summing to 180°, fall in a divisor.
			double Result = TimesFactor * ((H_b1 / (2.0 * MathEx.SinDeg(theta_1))) + (H_b2 / (2.0 * MathEx.SinDeg(theta_2))) - (e + H / 2.0) / (MathEx.SinDeg(theta_1) * MathEx.SinDeg(theta_2) / MathEx.SinDeg(theta_1 + theta_2)));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, H_b1, theta_1, H_b2, theta_2, e, H, Result);
			}

			return Result;
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation (Overlap) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>AISC360-2016 equation (Overlap).</returns>
		public static double Calc(double H_b1, double theta_1, double H_b2, double theta_2, double e, double H)
		{
			// Arguments go in as (H_b1, theta_1, H_b2, theta_2, e, H), not in Gap's order, so
			// calls copied between the two must be rearranged.
			return Calc(1, H_b1, theta_1, H_b2, theta_2, e, H);
		}

        #endregion
    }
}
