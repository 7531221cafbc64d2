/*
 * Computes the gross tension area of a plate as width times thickness and optionally logs the
 * substituted equation. Each Calc overload multiplies the two inputs. Only when IsLogginActive()
 * is true does it pass them and the result to WriteToLog, which selects a template with or without
 * the factor. All members are static and stateless.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    ///  Equation:	B*t
    ///	A_tg = Gross area in tension			

    ///  Symbols		
    ///	A_tg = Gross area in tension
    ///	B = Width of plate			
    ///	t = Thickness of connected plate			

    /// </summary>
    public class EqPlateMinimumGrossAreaInTensionAtg : EqEquation
	{
		/// <summary>
		/// Width comes before thickness in both the parameters and the displayed values.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double B, double t, double Result)
		{
			// Chooses between showing the factor outside the product or showing the bare product.
			if(MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(22),		TimesFactor.ToSmartString(DataType.Factor), 			Nomenclature.DisplayName(34),		Nomenclature.DisplayName(294),		B.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			Result.ToSmartString(DataType.AreaSqauringConvertable, "{2}[", "]{2}"), 		},
					"",
					EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(22),		Nomenclature.DisplayName(34),		Nomenclature.DisplayName(294),		B.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 			Result.ToSmartString(DataType.AreaSqauringConvertable, "{2}[", "]{2}"), 		},
					"",
					EQuationPriority.High);
			}		
		}

		/// <summary>
		/// Example: TimesFactor 1.5, B 100, t 10 gives 1.5*1000 = 1500.
		/// </summary>
		public static double Calc(double TimesFactor, double B, double t)
		{
			// A zero width or thickness yields zero area; negative inputs pass through unchecked.
			double Result = TimesFactor*(B*t);

			if(IsLogginActive())
			{
				WriteToLog(TimesFactor, B , t , Result);
			}
			return Result;
		}

		/// <summary>
		/// Example: B 100, t 10 gives 1000; passing 1 to WriteToLog keeps the log consistent with a
		/// factor of 1.
		/// </summary>
		public static double Calc(double B, double t)
			{
			double Result = B*t;

			if(IsLogginActive())
			{
				WriteToLog(1, B , t , Result);
			}
			return Result;
		}
	 }
}
