/*
 * Adds two member forces, each multiplied by the cosine of its angle, optionally scales the sum by
 * a factor, and records the calculation in the equation log when logging is active. Both Calc
 * overloads compute the value first and then pass every input and the result to WriteToLog; the
 * overload without a factor supplies 1. The angles go through MathEx.CosDeg, and the log text
 * writes them as CosDeg too. WriteToLog prints a symbolic step and a numeric step so a reader can
 * follow the substitution.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Represents segment 'Pj100 = (Pui * cos(theta_i) + Puj * cos(theta_j)) * TimesFactor'
	/// </summary>
	public class EqRoundOverlappedWeld_Pj100normal : EqEquation
	{
       
		/// <summary>
		/// With the factor, {6} is the result symbol, {7} the factor (printed in both steps),
		/// {8}–{11} the input symbols, {12}–{15} their values and {16} the result. Without the
		/// factor, every index from {7} on shifts down by one, so the two arrays must keep this
		/// exact order.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double P_ui, double theta_i, double P_uj, double theta_j, double Result)
		{
            
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*CosDeg({9}) + {10}*CosDeg({11})) = {7} * ({12}*CosDeg({13}) + {14}*CosDeg({15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(115),
			                                                                                                    TimesFactor.ToSmartString(),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_ui),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_i),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_uj),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_j),
			                                                                                                    P_ui.ToSmartString(DataType.Force, "{2}[", "]{2}"),
			                                                                                                    theta_i.ToSmartString(),
			                                                                                                    P_uj.ToSmartString(DataType.Force, "{2}[", "]{2}"),
			                                                                                                    theta_j.ToSmartString(),
			                                                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 16);
            }
            else
            {
                AddEquationToLog("{6} = {7}*CosDeg({8}) + {9}*CosDeg({10}) = {11}*CosDeg({12}) + {13}*CosDeg({14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(115),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_ui),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_i),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_uj),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_j),
			                                                                                                    P_ui.ToSmartString(DataType.Force, "{2}[", "]{2}"),
			                                                                                                    theta_i.ToSmartString(),
			                                                                                                    P_uj.ToSmartString(DataType.Force, "{2}[", "]{2}"),
			                                                                                                    theta_j.ToSmartString(),
			                                                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 16);
            
            }
        }
		
		/// <summary>
		/// Calculates '_Pj100 = (_Pui * cos(theta_i) + Puj * cos(theta_j)) * TimesFactor'
		/// </summary>
		public static double Calc(double TimesFactor, double P_ui, double theta_i, double P_uj, double theta_j)
		{
			// Example: P_ui = 100 at 60° and P_uj = 50 at 90° give 100*0.5 + 50*0 = 50, which is
			// then multiplied by TimesFactor. Forces keep their signs, so opposing forces can
			// cancel, and an angle above 90° makes its term negative.
			double Result = TimesFactor * (P_ui * MathEx.CosDeg(theta_i) + P_uj * MathEx.CosDeg(theta_j));
			
			if (IsLogginActive()) {
				WriteToLog(TimesFactor, P_ui, theta_i, P_uj, theta_j, Result);
			}

			return Result;
		}
		
		/// <summary>
		/// Calculates '_Pj100 = _Pui * cos(_theta_i) + Puj * cos(_theta_j)'
		/// </summary>
		public static double Calc(double P_ui, double theta_i, double P_uj, double theta_j)
		{
			// Unscaled form, equal to the factored overload called with TimesFactor = 1.
			double Result = P_ui * MathEx.CosDeg(theta_i) + P_uj * MathEx.CosDeg(theta_j);
			
			if (IsLogginActive()) {
				// Passes 1 as the factor; MustApplyTimesFactor in WriteToLog decides whether it
				// shows in the log.
				WriteToLog(1, P_ui, theta_i, P_uj, theta_j, Result);
			}

			return Result;
		}
	}
}
