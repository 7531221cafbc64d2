/*
 * Computes 0.3 × F_yi × (2 × H × t), optionally multiplied by TimesFactor, and writes the full
 * substitution to the equation log when logging is active. The two Calc overloads differ only in
 * whether the factor is applied. Both hand their inputs and result to the private WriteToLog,
 * which formats H and t as dimensions, F_yi as a stress and the result as a force. Nothing is
 * stored between calls.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;
		
    public class EqMitredKneeShearMaxRHS : EqEquation
    {
		/// <summary>
		/// Takes H and t separately so the log can print both values; the symbol names come from
		/// EquationNomenclatureHSSMitredKnee by index.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double F_yi, double H, double t, double Result)
		{
			// In the factored template {7} appears twice and the values start at {11}; in the
			// plain template they start at {10}. The array order must therefore match each
			// template separately.
			if (MustApplyTimesFactor(TimesFactor))
			    AddEquationToLog("{6} = {7} * (0.3*{8}*(2*{9}*{10})) = {7} * (0.3*{11}*(2*{12}*{13})) = {5}{14}{5}", 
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
					    EquationNomenclatureHSSMitredKnee.DisplayName(26),
						EquationNomenclatureHSSMitredKnee.DisplayName(42),
						F_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					    H.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						t.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
					    Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					},
					18,
					Priority: EQuationPriority.High
			    );
		    else
			    AddEquationToLog("{6} = 0.3*{7}*(2*{8}*{9}) = 0.3*{10}*(2*{11}*{12}) = {5}{13}{5}", 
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
					    EquationNomenclatureHSSMitredKnee.DisplayName(26),
						EquationNomenclatureHSSMitredKnee.DisplayName(42),
						F_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					    H.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						t.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
					    Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					},
					18,
					Priority: EQuationPriority.High
			    );    
		}
		/// <summary>
		/// Calculates: <see cref="TimesFactor"/>*(0.3*<see cref="F_yi"/>*(2*<see cref="H"/>*<see cref="t"/>))
		/// </summary>
		/// <param name="TimesFactor"></param>
		/// <param name="F_yi"></param>
		/// <param name="H"></param>
		/// <param name="t"></param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double F_yi, double H, double t)
		{
			// For example, F_yi = 50, H = 8 and t = 0.5 give 2 × 8 × 0.5 = 8 and 0.3 × 50 × 8 =
			// 120; a factor of 0.9 gives 108.
			double Result = TimesFactor * (0.3 * F_yi * (2 * H * t));

		    if(IsLogginActive())
				WriteToLog(TimesFactor, F_yi, H, t, Result);

			return Result;
		}
		/// <summary>
		/// Calculates: (0.3*<see cref="F_yi"/>*(2*<see cref="H"/>*<see cref="t"/>))
		/// </summary>
		/// <param name="F_yi"></param>
		/// <param name="H"></param>
		/// <param name="t"></param>
		/// <returns></returns>
		public static double Calc(double F_yi, double H, double t)
		{
			// Same expression without the factor, logged as if the factor were 1.
			double Result = 0.3 * F_yi * (2 * H * t);

		    if(IsLogginActive())
				WriteToLog(1, F_yi, H, t, Result);
			return Result;
		}
    }
}
