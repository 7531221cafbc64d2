/*
 * Evaluates SumAb × yna − b_eff × dcb² / 2, optionally scaled by TimesFactor, and logs the
 * substitution with reference "p 7-11" when logging is active. Both Calc overloads compute the
 * value directly and then pass every input and the result to the private WriteToLog. WriteToLog
 * picks a factored or plain template and names the symbols through EquationNomenclatureAISC360.
 * All members are static.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

	public class EqMomentEquilibrium : EqEquation
	{
		/// <summary>
		/// dcb appears twice in the formula but only once in the array. Both templates repeat its
		/// placeholder ({11} and {15}, or {10} and {14}) to print the square.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double SumAb, double yna, double b_eff, double dcb, double Result)
		{
			// With the factor, the log wraps the whole difference in parentheses, matching the
			// grouping in Calc.
			if(MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9} - {10}*{11}*{11}/2) = {7} * ({12}*{13} - {14}*{15}*{15}/2) = {5}{16}{5}", 
					new string[]
					{           
						"~*s~", 
						"~*S~", 
						"~Unit1~",
						"~symbol~",
						"~*I~",
					    "~*B~",
						EquationNomenclatureAISC360.DisplayName(430),
						TimesFactor.ToSmartString(DataType.DangerTolerance),
						EquationNomenclatureAISC360.DisplayName(692),
						EquationNomenclatureAISC360.DisplayName(810),
						EquationNomenclatureAISC360.DisplayName(67),
						EquationNomenclatureAISC360.DisplayName(175),
						SumAb.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
						yna.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						b_eff.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						dcb.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.SectionPropertyBIG, "{2}[", "]{2}"),
					},
					"p 7-11",
					Priority: EQuationPriority.High
				);
			else
			    AddEquationToLog("{6} = {7}*{8} - {9}*{10}*{10}/2 = {11}*{12} - {13}*{14}*{14}/2 = {5}{15}{5}", 
					new string[]
					{           
						"~*s~", 
						"~*S~", 
						"~Unit1~",
						"~symbol~",
						"~*I~",
					    "~*B~",
						EquationNomenclatureAISC360.DisplayName(430),
						EquationNomenclatureAISC360.DisplayName(692),
						EquationNomenclatureAISC360.DisplayName(810),
						EquationNomenclatureAISC360.DisplayName(67),
						EquationNomenclatureAISC360.DisplayName(175),
						SumAb.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
						yna.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						b_eff.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						dcb.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.SectionPropertyBIG, "{2}[", "]{2}"),
					},
					"p 7-11",
					Priority: EQuationPriority.High
				);
		}
		/// <summary>
		/// Calculates <see cref="TimesFactor"/>*(<see cref="SumAb"/>*<see cref="yna"/> - <see cref="b_eff"/>*<see cref="dcb"/>*<see cref="dcb"/>/2)
		/// </summary>
		/// <param name="TimesFactor"></param>
		/// <param name="SumAb"></param>
		/// <param name="yna"></param>
		/// <param name="b_eff"></param>
		/// <param name="dcb"></param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double SumAb, double yna ,double b_eff, double dcb)
		{
			// The second term is subtracted, so the result can be negative. SumAb = 10, yna = 4,
			// b_eff = 20 and dcb = 1 give 40 − 10 = 30, while dcb = 3 gives 40 − 90 = −50;
			// negative values are returned unchanged.
			double Result = TimesFactor * (SumAb * yna - b_eff * dcb * dcb/2);
			if(IsLogginActive())
			    WriteToLog(TimesFactor, SumAb, yna, b_eff, dcb, Result);

			return Result;
		}
		
		/// <summary>
		/// Unfactored overload taking the same arguments as the factored one without the leading
		/// factor; it logs with a factor of 1.
		/// </summary>
		public static double Calc(double SumAb, double yna, double b_eff, double dcb)
		{
			// Operator precedence evaluates b_eff × dcb × dcb before dividing by 2, so the
			// subtracted term is half of b_eff × dcb².
			double Result = SumAb * yna - b_eff * dcb * dcb / 2;

		    if( IsLogginActive())
				WriteToLog(1, SumAb, yna, b_eff, dcb, Result);
			return Result;
		}
	}
}
