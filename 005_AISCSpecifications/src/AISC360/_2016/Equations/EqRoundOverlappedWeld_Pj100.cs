/*
 * Combines two values into the square root of the sum of their squares, optionally scaled by a
 * multiplier. Each Calc overload evaluates this with Math.Pow. Only if the base EqEquation's
 * logging is active does it then send the inputs and result to WriteToLog, which writes the
 * formula with symbols and with values. Nothing is stored between calls.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundOverlappedWeld_Pj100 : EqEquation
	{
		#region Private Methods

		/// <summary>
		/// Values here use DataType.CombinedSmallest formatting, not the Precise format of the
		/// length equations. The {1} markers surround the exponents 2 and 0.5 in the rendered text,
		/// and the else template drops the TimesFactor entry, so its later indexes are one lower.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double P_j100along, double P_j100normal, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}0.5{1}) = {7} * (({10}{1}2{1} + {11}{1}2{1}){1}0.5{1}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Pj100).ToString(), TimesFactor.ToSmartString(DataType.Integer),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_j100along).ToString(), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_j100normal).ToString(),
						P_j100along.ToSmartString(DataType.CombinedSmallest, "{2}[", "]{2}"), P_j100normal.ToSmartString(DataType.CombinedSmallest, "{2}[", "]{2}"), Result.ToSmartString(DataType.CombinedSmallest, "{2}[", "]{2}") },
					16, EQuationPriority.High);
			else
				AddEquationToLog("{6} = ({7}{1}2{1} + {8}{1}2{1}){1}0.5{1} = ({9}{1}2{1} + {10}{1}2{1}){1}0.5{1} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Pj100).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_j100along).ToString(), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_j100normal).ToString(),
						P_j100along.ToSmartString(DataType.CombinedSmallest, "{2}[", "]{2}"), P_j100normal.ToSmartString(DataType.CombinedSmallest, "{2}[", "]{2}"), Result.ToSmartString(DataType.CombinedSmallest, "{2}[", "]{2}") },
					16, EQuationPriority.High);
		}
		#endregion


		#region Public Methods
		public static double Calc(double TimesFactor, double P_j100along, double P_j100normal)
		{
			// Squaring discards the sign of each component, so the root is never negative; only a
			// negative TimesFactor can make the result negative. Example: along 3 and normal 4
			// give (9 + 16)^0.5 = 5, and TimesFactor 2 gives 10. A NaN input yields NaN.
			var result = TimesFactor * Math.Pow(Math.Pow(P_j100along, 2) + Math.Pow(P_j100normal, 2), 0.5);
			if (IsLogginActive())
				WriteToLog(TimesFactor, P_j100along, P_j100normal, result);

			return result;
		}

		/// <summary>
		/// Unscaled variant. It passes 1 as the factor, so the template choice still runs through
		/// MustApplyTimesFactor.
		/// </summary>
		public static double Calc(double P_j100along, double P_j100normal)
		{
			var result = Math.Pow(Math.Pow(P_j100along, 2) + Math.Pow(P_j100normal, 2), 0.5);
			if (IsLogginActive())
				WriteToLog(1, P_j100along, P_j100normal, result);

			return result;
		}
		#endregion
	}
}
