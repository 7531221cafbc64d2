/*
 * Computes the elastic section modulus of a rectangular plate, b·h²/6, and optionally logs the
 * substituted equation. Each Calc overload evaluates the formula and, only when IsLogginActive()
 * is true, forwards the breadth, depth and result to WriteToLog for display. The result is
 * formatted as a volume-type quantity. All members are static and stateless.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    ///  Equation:	W_el = (b_pl*(h_p^2))/6
    ///	W_el = Elastic section modulus			

    ///  Symbols		
    ///	W_el = Elastic section modulus
    ///	b_pl = Breadth or width of the section for determine e.g. Flange width			
    ///	h_p = Depth of the section aka height			

    /// </summary>
    public class EqPlateElasticSectionModulus : EqEquation
	{
		/// <summary>
		/// The depth is the squared dimension, so swapping b_pl and h_p changes the result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_pl, double h_p, double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				// {1} surrounds the exponent 2 in the display.
				AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/6) = {7} * ({10}*{11}{1}2{1}/6) = {5}{12}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(361),		TimesFactor.ToSmartString(DataType.Factor), 			Nomenclature.DisplayName(49),		Nomenclature.DisplayName(156),		b_pl.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			Result.ToSmartString(DataType.VolumeSqauringConvertable, "{2}[", "]{2}"), 		},
					"",
					EQuationPriority.High);
			}
			else
			{
				// Plain template; the squared depth is shown with the same {1} exponent markers.
				AddEquationToLog("{6} = {7}*{8}{1}2{1}/6 = {9}*{10}{1}2{1}/6 = {5}{11}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(361),		Nomenclature.DisplayName(49),		Nomenclature.DisplayName(156),		b_pl.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			Result.ToSmartString(DataType.VolumeSqauringConvertable, "{2}[", "]{2}"), 		},
					"",
					EQuationPriority.High);
			}		
		}

		/// <summary>
		/// Example: TimesFactor 0.5, b 10, h 100 gives 0.5*10*10000/6 ≈ 8333.33.
		/// </summary>
		public static double Calc(double TimesFactor, double b_pl, double h_p)
		{
			// Math.Pow with exponent 2 gives h_p squared, so a negative depth still yields a
			// positive modulus.
			double Result = TimesFactor*((b_pl*(System.Math.Pow(h_p, 2)))/6);

			if(IsLogginActive())
			{
				WriteToLog(TimesFactor, b_pl , h_p , Result);
			}
			return Result;
		}

		/// <summary>
		/// Example: b 10, h 100 gives 10*10000/6 ≈ 16666.67; doubling h_p quadruples the result.
		/// </summary>
		public static double Calc(double b_pl, double h_p)
			{
			double Result = (b_pl*(System.Math.Pow(h_p, 2)))/6;

			if(IsLogginActive())
			{
				WriteToLog(1, b_pl , h_p , Result);
			}
			return Result;
		}
	 }
}
