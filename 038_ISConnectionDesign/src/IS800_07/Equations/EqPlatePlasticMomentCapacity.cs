/*
 * Computes the plastic moment capacity of a rectangular plate, f_y·w·t²/(4·gamma_m0), and can log
 * the substituted equation with Medium priority. Each Calc overload evaluates the formula. Only if
 * IsLogginActive() is true does it hand the inputs and result to WriteToLog. All members are
 * static and no state is shared between calls.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    ///  Equation:	(f_y*w*(t^2))/(gamma_m0*4.0)
    ///	M_p = Plastic moment capacity of plate			

    ///  Symbols		
    ///	M_p = Plastic moment capacity of plate
    ///	f_y = Yield stress			
    ///	t = Thickness of connected plate			
    ///	gamma_m0 = Factor for safety			
    ///	w = Width of plate			

    /// </summary>
    public class EqPlatePlasticMomentCapacity : EqEquation
	{
		/// <summary>
		/// Parameter order is f_y, w, t, gamma_m0, and the value list in each template follows it.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double f_y, double w, double t, double gamma_m0, double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				// The third argument is the integer 2 where the other equations pass a string, so
				// C# resolves a different AddEquationToLog overload here.
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}/({11}*4.0)) = {7} * ({12}*{13}*{14}{1}2{1}/({15}*4.0)) = {5}{16}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(230),		TimesFactor.ToSmartString(DataType.Factor), 			Nomenclature.DisplayName(134),		Nomenclature.DisplayName(360),		Nomenclature.DisplayName(294),		Nomenclature.DisplayName(148),		f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 			w.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			gamma_m0.ToSmartString(DataType.Factor), 			Result.ToSmartString(DataType.MomentPMuUnitConvertable, "{2}[", "]{2}"), 		},
					2,
					EQuationPriority.Medium);
			}
			else
			{
				// Plain template; thickness is shown squared using the {1} exponent markers.
				AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}/({10}*4.0) = {11}*{12}*{13}{1}2{1}/({14}*4.0) = {5}{15}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(230),		Nomenclature.DisplayName(134),		Nomenclature.DisplayName(360),		Nomenclature.DisplayName(294),		Nomenclature.DisplayName(148),		f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 			w.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			gamma_m0.ToSmartString(DataType.Factor), 			Result.ToSmartString(DataType.MomentPMuUnitConvertable, "{2}[", "]{2}"), 		},
					2,
					EQuationPriority.Medium);
			}		
		}

		/// <summary>
		/// Example: TimesFactor 2, f_y 250, w 100, t 10, gamma 1.1 gives 2*250*100*100/4.4 ≈
		/// 1136363.6.
		/// </summary>
		public static double Calc(double TimesFactor, double f_y, double w, double t, double gamma_m0)
		{
			// Thickness enters squared, so doubling t quadruples the capacity. A zero gamma_m0
			// gives infinity or NaN under double division rather than an exception.
			double Result = TimesFactor*((f_y*w*(System.Math.Pow(t, 2)))/(gamma_m0*4.0));

			if(IsLogginActive())
			{
				WriteToLog(TimesFactor, f_y , w , t , gamma_m0, Result);
			}
			return Result;
		}

		/// <summary>
		/// Example: f_y 250, w 100, t 10, gamma 1.1 gives 2500000/4.4 ≈ 568181.8.
		/// </summary>
		public static double Calc(double f_y, double w, double t, double gamma_m0)
			{
			// The 4.0 and gamma_m0 are multiplied before dividing, so the whole numerator is
			// divided by their product.
			double Result = (f_y*w*(System.Math.Pow(t, 2)))/(gamma_m0*4.0);

			if(IsLogginActive())
			{
				WriteToLog(1, f_y , w , t , gamma_m0, Result);
			}
			return Result;
		}
	 }
}
