/*
 * Computes the gross shear area of a single-sided block-shear path, t(e + p(n-1)), which is half
 * the two-sided value for the same inputs, and can record the substituted equation in the
 * calculation log. Each Calc overload evaluates the formula. When IsLogginActive() is true, it
 * forwards the inputs and the result to WriteToLog, which selects a template with or without the
 * factor. All members are static and nothing is stored between calls.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    ///  Equation:	A_vg = t * (e + p (n-1))
    ///	A_vg = Gross area subject to shear			
 
    ///  Symbols		
    ///	A_vg = Gross area subject to shear
    ///	e = End distance			
    ///	n = No. of holes in failure group			
    ///	p = Pitch distance			
    ///	t = Thickness of connected plate			

    /// </summary>
    public class EqPlateBlockShearAvgTensionCaseII : EqEquation
	{
		/// <summary>
		/// Argument order must match the placeholders: {6} onward holds the names, then the values
		/// of t, e, p and n, then the result wrapped in {5}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t, double e_2, double p_2, double n_2, double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				// Shows the factor outside the parentheses, with the thickness name and value
				// standing alone where the two-sided case prints 2*.
				AddEquationToLog("{6} = {7} * ({8}*({9} + {10}*({11} - 1))) = {7} * ({12}*({13} + {14}*({15} - 1))) = {5}{16}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(26),		TimesFactor.ToSmartString(DataType.Factor), 			Nomenclature.DisplayName(294),		Nomenclature.DisplayName(93),		Nomenclature.DisplayName(264),		Nomenclature.DisplayName(245),		t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			n_2.ToSmartString(DataType.Factor),			Result.ToSmartString(DataType.AreaSqauringConvertable, "{2}[", "]{2}"), 		},
					"",
					EQuationPriority.High);
			}
			else
			{
				// This template has one placeholder fewer than the factored one, so every index
				// after {6} shifts down by one.
				AddEquationToLog("{6} = {7}*({8} + {9}*({10} - 1)) = {11}*({12} + {13}*({14} - 1)) = {5}{15}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(26),		Nomenclature.DisplayName(294),		Nomenclature.DisplayName(93),		Nomenclature.DisplayName(264),		Nomenclature.DisplayName(245),		t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			n_2.ToSmartString(DataType.Factor),			Result.ToSmartString(DataType.AreaSqauringConvertable, "{2}[", "]{2}"), 		},
					"",
					EQuationPriority.High);
			}		
		}

		/// <summary>
		/// Example: TimesFactor 2, t 10, e 40, p 60, n 3 gives 2*10*(40 + 120) = 3200.
		/// </summary>
		public static double Calc(double TimesFactor, double t, double e_2, double p_2, double n_2)
		{
			double Result = TimesFactor*(t*(e_2 + p_2*(n_2 - 1)));

			if(IsLogginActive())
			{
				WriteToLog(TimesFactor, t , e_2 , p_2 , n_2, Result);
			}
			return Result;
		}

		/// <summary>
		/// Example: t 10, e 40, p 60, n 3 gives 10*(40 + 60*2) = 1600; with n 1 only t*e = 400
		/// remains.
		/// </summary>
		public static double Calc(double t, double e_2, double p_2, double n_2)
			{
			double Result = t*(e_2 + p_2*(n_2 - 1));

			// 1 stands in the factor slot, so the log shows the same template choice as an
			// explicit factor of 1.
			if(IsLogginActive())
			{
				WriteToLog(1, t , e_2 , p_2 , n_2, Result);
			}
			return Result;
		}
	 }
}
