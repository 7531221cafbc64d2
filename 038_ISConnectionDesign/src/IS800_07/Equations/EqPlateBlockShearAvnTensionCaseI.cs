/*
 * Computes the net shear area of a two-sided block-shear path, 2t(e + (p - d_0)(n - 1) - 0.5 d_0).
 * The gross length is reduced by one hole diameter per interior pitch and by half a hole at the
 * end. Each Calc overload evaluates the formula and, only if IsLogginActive() is true, sends
 * inputs and result to WriteToLog for display. All members are static and stateless.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    ///  Equation:	A_vn = 2t * (e + (p - d_0) (n - 1) - 0.5 d_0)
    ///	A_vn = Net area subject to shear			

    ///  Symbols		
    ///	A_vn = Net area subject to shear
    ///	d_0 = Hole diameter			
    ///	e = End distance			
    ///	n = No. of holes in failure group			
    ///	p = Pitch distance			
    ///	t = Thickness of connected plate			

    /// </summary>
    public class EqPlateBlockShearAvnTensionCaseI : EqEquation
	{
		/// <summary>
		/// Compared with the gross-area case, d_0 is added between p_2 and n_2 in both the
		/// parameter list and the value list. Callers must keep this order.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t, double e_2, double p_2, double d_0, double n_2, double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				// The hole-diameter name {11} and its value {16} each appear twice because d_0
				// occurs twice in the formula; one array entry serves both places.
				AddEquationToLog("{6} = {7} * (2*{8}*({9} + ({10} - {11})*({12} - 1) - 0.5*{11})) = {7} * (2*{13}*({14} + ({15} - {16})*({17} - 1) - 0.5*{16})) = {5}{18}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(27),		TimesFactor.ToSmartString(DataType.Factor), 			Nomenclature.DisplayName(294),		Nomenclature.DisplayName(93),		Nomenclature.DisplayName(264),		Nomenclature.DisplayName(74),		Nomenclature.DisplayName(245),		t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			n_2.ToSmartString(DataType.Factor),			Result.ToSmartString(DataType.AreaSqauringConvertable, "{2}[", "]{2}"), 		},
					"",
					EQuationPriority.High);
			}
			else
			{
				// Same layout without the factor, so each placeholder index drops by one relative
				// to the factored template.
				AddEquationToLog("{6} = 2*{7}*({8} + ({9} - {10})*({11} - 1) - 0.5*{10}) = 2*{12}*({13} + ({14} - {15})*({16} - 1) - 0.5*{15}) = {5}{17}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(27),		Nomenclature.DisplayName(294),		Nomenclature.DisplayName(93),		Nomenclature.DisplayName(264),		Nomenclature.DisplayName(74),		Nomenclature.DisplayName(245),		t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			n_2.ToSmartString(DataType.Factor),			Result.ToSmartString(DataType.AreaSqauringConvertable, "{2}[", "]{2}"), 		},
					"",
					EQuationPriority.High);
			}		
		}

		/// <summary>
		/// Example: TimesFactor 1.2, t 10, e 40, p 60, d_0 22, n 3 gives 1.2*2*10*(40 + 38*2 - 11)
		/// = 2520.
		/// </summary>
		public static double Calc(double TimesFactor, double t, double e_2, double p_2, double d_0, double n_2)
		{
			// No check keeps the value positive; a d_0 close to or above p_2, or a small e_2, can
			// make the bracket zero or negative.
			double Result = TimesFactor*(2*t*(e_2 + (p_2 - d_0)*(n_2 - 1) - 0.5*d_0));

			if(IsLogginActive())
			{
				WriteToLog(TimesFactor, t , e_2 , p_2 , d_0 , n_2, Result);
			}
			return Result;
		}

		/// <summary>
		/// Example: t 10, e 40, p 60, d_0 22, n 3 gives 2*10*105 = 2100. With n 1 it reduces to
		/// 2*t*(e - 0.5*d_0).
		/// </summary>
		public static double Calc(double t, double e_2, double p_2, double d_0, double n_2)
			{
			// The 0.5*d_0 term is always subtracted, even when n_2 is 1, so one half hole is
			// deducted at the end.
			double Result = 2*t*(e_2 + (p_2 - d_0)*(n_2 - 1) - 0.5*d_0);

			if(IsLogginActive())
			{
				WriteToLog(1, t , e_2 , p_2 , d_0 , n_2, Result);
			}
			return Result;
		}
	 }
}
