/*
 * Computes TimesFactor × 0.2 × F_yi × A_i, with or without the leading factor, and writes the
 * working to the equation log when logging is on. Both public Calc overloads do the arithmetic
 * themselves. They then pass inputs and result to the private WriteToLog, which picks one of two
 * display templates and fills them with EquationNomenclatureHSSMitredKnee names and formatted
 * values. All members are static and no state is kept.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;
		
    public class EqMitredKneeAxialMax : EqEquation
    {
		/// <summary>
		/// The first six array entries fill placeholders {0} to {5}. Each value formatted with
		/// "{2}[" and "]{2}" is therefore wrapped in the third entry, and the result line is
		/// wrapped in the sixth.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double F_yi, double A_i, double Result)
		{
			// The factored template uses {7} twice for the factor, so every later index is one
			// higher than in the plain template. Adding or removing an array entry shifts all
			// indices after it.
			if (MustApplyTimesFactor(TimesFactor))
			    AddEquationToLog("{6} = {7} * (0.2*{8}*{9}) = {7} * (0.2*{10}*{11}) = {5}{12}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureHSSMitredKnee.DisplayName(36),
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
			    AddEquationToLog("{6} = 0.2*{7}*{8} = 0.2*{9}*{10} = {5}{11}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureHSSMitredKnee.DisplayName(36),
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
		/// Calculates: <see cref="TimesFactor"/>*(0.2*<see cref="F_yi"/>*<see cref="A_i"/>)
		/// </summary>
		/// <param name="TimesFactor"></param>
		/// <param name="F_yi"></param>
		/// <param name="A_i"></param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double F_yi, double A_i)
		{
			// For example, F_yi = 50 and A_i = 10 give 0.2 × 50 × 10 = 100, and a factor of 0.9
			// turns that into 90.
			double Result = TimesFactor * (0.2 * F_yi * A_i);

		    // String formatting is skipped entirely when logging is off; the returned value is the
		    // same either way.
		    if(IsLogginActive())
				WriteToLog(TimesFactor, F_yi, A_i, Result);
			return Result;
		}
		/// <summary>
		/// Calculates: (0.2*<see cref="F_yi"/>*<see cref="A_i"/>)
		/// </summary>
		/// <param name="F_yi"></param>
		/// <param name="A_i"></param>
		/// <returns></returns>
		public static double Calc(double F_yi, double A_i)
		{
			// Same product without the factor; it is logged with a factor of 1, leaving the choice
			// of template to MustApplyTimesFactor.
			double Result = 0.2 * F_yi * A_i;

		    if(IsLogginActive())
				WriteToLog(1, F_yi, A_i, Result);
			return Result;
		}
    }
}
