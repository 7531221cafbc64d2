/*
 * Computes 0.3 × F_yi × (2 × A_i / π), optionally scaled by a TimesFactor, and writes the working
 * to the equation log when logging is on. Each Calc overload evaluates the expression itself, then
 * passes inputs and result to the private WriteToLog. WriteToLog selects a factored or unfactored
 * template and fills it with EquationNomenclatureHSSMitredKnee names and formatted values. All
 * members are static and nothing is kept between calls.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using System;
    using General.Core;
    using ConnectionDesignFramework.Design;
		
    public class EqMitredKneeShearMaxCHS : EqEquation
    {
		/// <summary>
		/// The templates show the expression as text, separate from the arithmetic in Calc, so a
		/// change to the formula has to be made in both templates as well.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double F_yi, double A_i, double Result)
		{
			// When the factor is shown it occupies {7} in both halves of the template, so the
			// remaining indices run one higher than in the else branch.
			if (MustApplyTimesFactor(TimesFactor))
			    AddEquationToLog("{6} = {7} * (0.3*{8}*(2*{9}/π)) = {7} * (0.3*{10}*(2*{11}/π)) = {5}{12}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureHSSMitredKnee.DisplayName(47),
					    TimesFactor.ToSmartString(DataType.DangerTolerance),
					    EquationNomenclatureHSSMitredKnee.DisplayName(25),
						EquationNomenclatureHSSMitredKnee.DisplayName(1),
						F_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					    A_i.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
					    Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					},
					18,
					Priority: EQuationPriority.High
			    );
		    else
			    AddEquationToLog("{6} = 0.3*{7}*(2*{8}/π) = 0.3*{9}*(2*{10}/π) = {5}{11}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureHSSMitredKnee.DisplayName(47),
					    EquationNomenclatureHSSMitredKnee.DisplayName(25),
						EquationNomenclatureHSSMitredKnee.DisplayName(1),
						F_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					    A_i.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
					    Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					},
					18,
					Priority: EQuationPriority.High
			    );    
		}
		/// <summary>
		/// Calculates: <see cref="TimesFactor"/>*(0.3*<see cref="F_yi"/>*(2*<see cref="A_i"/>/π))
		/// </summary>
		/// <param name="TimesFactor"></param>
		/// <param name="F_yi"></param>
		/// <param name="A_i"></param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double F_yi, double A_i)
		{
			// 2 × A_i / π scales the area before the 0.3 × F_yi stress is applied. For F_yi = 50
			// and A_i = 10, 2 × 10 / π ≈ 6.366 and the result is 15 × 6.366 ≈ 95.5, or ≈ 85.9 with
			// a factor of 0.9.
			double Result = TimesFactor * (0.3 * F_yi * (2 * A_i / Math.PI));

		    if(IsLogginActive())
				WriteToLog(TimesFactor, F_yi, A_i, Result);

			return Result;
		}
		/// <summary>
		/// Calculates: (0.3*<see cref="F_yi"/>*(2*<see cref="A_i"/>/π))
		/// </summary>
		/// <param name="F_yi"></param>
		/// <param name="A_i"></param>
		/// <returns></returns>
		public static double Calc(double F_yi, double A_i)
		{
			// Unfactored form; it logs with a factor of 1 so MustApplyTimesFactor can pick the
			// template.
			double Result = 0.3 * F_yi * (2*A_i/Math.PI);

		    if(IsLogginActive())
				WriteToLog(1, F_yi, A_i, Result);
			return Result;
		}
    }
}
