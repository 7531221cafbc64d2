/*
 * Interpolates a force along a straight line between P_uj and P_j100 according to the overlap
 * percentage Ov, optionally scales it by a factor, and logs the symbolic and numeric steps when
 * logging is active. Both Calc overloads compute the value first and then hand the same inputs and
 * the result to WriteToLog; the overload without a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Represents segment 'Pujx = (Puj + (Pj100 - Puj) * Ov / 100) * TimesFactor'
	/// </summary>
	public class EqRoundOverlappedWeld_Pujx : EqEquation
	{
       
		/// <summary>
		/// P_uj's symbol and its value each appear twice in the formula, so placeholders {8} and
		/// {11} are reused instead of being repeated in the array. Without the factor, every index
		/// from {7} on shifts down by one.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double P_uj, double P_j100, double Ov, double Result)
		{
            
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + ({9} - {8})*{10}/100) = {7} * ({11} + ({12} - {11})*{13}/100) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_ujx),
			                                                                                                    TimesFactor.ToSmartString(),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_uj),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(113),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Ov),
			                                                                                                    P_uj.ToSmartString(DataType.Force, "{2}[", "]{2}"),
			                                                                                                    P_j100.ToSmartString(DataType.Force, "{2}[", "]{2}"),
			                                                                                                    Ov.ToSmartString(),
			                                                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 16);
            }
            else
            {
                AddEquationToLog("{6} = {7} + ({8} - {7})*{9}/100 = {10} + ({11} - {10})*{12}/100 = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_ujx),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_uj),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(113),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Ov),
			                                                                                                    P_uj.ToSmartString(DataType.Force, "{2}[", "]{2}"),
			                                                                                                    P_j100.ToSmartString(DataType.Force, "{2}[", "]{2}"),
			                                                                                                    Ov.ToSmartString(),
			                                                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 16);
            }
       }
		
		/// <summary>
		/// Calculates 'Pujx = (Puj + (Pj100 - Puj) * Ov / 100) * TimesFactor'
		/// </summary>
		public static double Calc(double TimesFactor, double P_uj, double P_j100, double Ov)
		{
			// Ov is a percentage: Ov = 0 returns P_uj and Ov = 100 returns P_j100. For example,
			// P_uj = 40, P_j100 = 60 and Ov = 50 give 40 + 20*50/100 = 50 before the factor. Ov is
			// not clamped, so values outside 0–100 extend the line beyond either end.
			double Result = TimesFactor * (P_uj + (P_j100 - P_uj) * Ov / 100);
			
			if (IsLogginActive()) {
				WriteToLog(TimesFactor, P_uj, P_j100, Ov, Result);
			}

			return Result;
		}
		
		/// <summary>
		/// Calculates 'Pujx = Puj + (Pj100 - Puj) * Ov / 100'
		/// </summary>
		public static double Calc(double P_uj, double P_j100, double Ov)
		{
			// Same interpolation without scaling; it matches the factored overload called with
			// TimesFactor = 1.
			double Result = P_uj + (P_j100 - P_uj) * Ov / 100;
			
			if (IsLogginActive()) {
				// Passes 1 as the factor; whether it is printed is left to MustApplyTimesFactor.
				WriteToLog(1, P_uj, P_j100, Ov, Result);
			}

			return Result;
		}
	}
}
