/*
 * Computes the gross shear area of a two-sided block-shear path, 2t(e + p(n-1)), and can record
 * the substituted equation in the calculation log. Each public Calc overload evaluates the formula
 * first. Only when IsLogginActive() is true does it pass every input and the finished result to
 * WriteToLog, which picks one of two display templates. All members are static and the class keeps
 * no state.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    ///  Equation:	A_vg = 2t * (e + p (n-1))
    ///	A_vg = Gross area subject to shear			

    ///  Symbols		
    ///	A_vg = Gross area subject to shear
    ///	e = End distance			
    ///	n = No. of holes in failure group			
    ///	p = Pitch distance			
    ///	t = Thickness of connected plate			

    /// </summary>
    public class EqPlateBlockShearAvgTensionCaseI : EqEquation
	{
		/// <summary>
		/// Placeholders {0}–{5} take the six fixed markup tokens. From {6} on come the display
		/// names, then the formatted input values, and last the result, wrapped in {5} on both
		/// sides.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t, double e_2, double p_2, double n_2, double Result)
		{
			// Picks the template that shows the multiplying factor, or the plain one that omits
			// it.
			if(MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (2*{8}*({9} + {10}*({11} - 1))) = {7} * (2*{12}*({13} + {14}*({15} - 1))) = {5}{16}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(26),		TimesFactor.ToSmartString(DataType.Factor), 			Nomenclature.DisplayName(294),		Nomenclature.DisplayName(93),		Nomenclature.DisplayName(264),		Nomenclature.DisplayName(245),		t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			n_2.ToSmartString(DataType.Factor),			Result.ToSmartString(DataType.AreaSqauringConvertable, "{2}[", "]{2}"), 		},
					"",
					EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = 2*{7}*({8} + {9}*({10} - 1)) = 2*{11}*({12} + {13}*({14} - 1)) = {5}{15}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(26),		Nomenclature.DisplayName(294),		Nomenclature.DisplayName(93),		Nomenclature.DisplayName(264),		Nomenclature.DisplayName(245),		t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			n_2.ToSmartString(DataType.Factor),			Result.ToSmartString(DataType.AreaSqauringConvertable, "{2}[", "]{2}"), 		},
					"",
					EQuationPriority.High);
			}		
		}

		/// <summary>
		/// Example: TimesFactor 1.5, t 10, e 40, p 60, n 3 gives 1.5*2*10*(40 + 60*2) = 4800.
		/// </summary>
		public static double Calc(double TimesFactor, double t, double e_2, double p_2, double n_2)
		{
			// When n_2 is 1 the pitch term vanishes and the area is 2*t*e.
			double Result = TimesFactor*(2*t*(e_2 + p_2*(n_2 - 1)));

			// The result is computed before this check and returned either way, so logging never
			// changes the value.
			if(IsLogginActive())
			{
				WriteToLog(TimesFactor, t , e_2 , p_2 , n_2, Result);
			}
			return Result;
		}

		/// <summary>
		/// Passes 1 to WriteToLog, so MustApplyTimesFactor decides the template for a factor of 1.
		/// Example: t 10, e 40, p 60, n 3 gives 3200.
		/// </summary>
		public static double Calc(double t, double e_2, double p_2, double n_2)
			{
			double Result = 2*t*(e_2 + p_2*(n_2 - 1));

			if(IsLogginActive())
			{
				WriteToLog(1, t , e_2 , p_2 , n_2, Result);
			}
			return Result;
		}
	 }
}
