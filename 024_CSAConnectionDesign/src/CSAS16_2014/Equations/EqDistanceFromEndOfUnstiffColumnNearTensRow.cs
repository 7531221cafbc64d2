/*
 * Computes the square root of b_c times g, optionally scaled by TimesFactor, and logs the working
 * under clause 21.3 at high priority. Each Calc overload computes the result and then calls
 * WriteToLog only when logging is active. The unscaled overload passes a factor of 1. WriteToLog
 * formats the two inputs and the result as lengths and picks the template with or without the
 * leading "factor * (...)" part.
 */
using System;
using General.Core;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqDistanceFromEndOfUnstiffColumnNearTensRow : EqEquation
	{
		static private void WriteToLog(double TimesFactor, double b_c, double g, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				string _TimesFactor = TimesFactor.ToSmartString(DataType.DoubleGeneral);
				string _b_c = b_c.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _g = g.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _Res = Result.ToSmartString(DataType.BigLength, "{2}[", "]{2}");

				// In the template, "{1}1/2{1}" writes the square root as an exponent of 1/2. {7}
				// holds the factor and appears once in each half of the equation.
				AddEquationToLog("{6} = {7} * (({8}*{9}){1}1/2{1}) = {7} * (({10}*{11}){1}1/2{1}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.Crack), _TimesFactor,
					NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.t), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.g),
					_b_c, _g,_Res }, "Cl. 21.3", EQuationPriority.High);
			}
			else
			{
				string _b_c = b_c.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _g = g.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _Res = Result.ToSmartString(DataType.BigLength, "{2}[", "]{2}");

				AddEquationToLog("{6} = ({7}*{8}){1}1/2{1} = ({9}*{10}){1}1/2{1} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.Crack), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.t),
					NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.g),
					_b_c, _g, _Res }, "Cl. 21.3", EQuationPriority.High);
			}
		}

		static public double Calc(double TimesFactor, double b_c, double g)
		{
			// Example: b_c = 20 mm and g = 80 mm give sqrt(1600) = 40 mm. A negative product makes
			// Math.Sqrt return NaN, and the NaN passes straight through the factor.
			double Result = TimesFactor * Math.Sqrt(b_c * g);

			if (IsLogginActive())
			{
				EqDistanceFromEndOfUnstiffColumnNearTensRow.WriteToLog(TimesFactor, b_c, g, Result);
			}

			return Result;
		}

		static public double Calc(double b_c, double g)
		{
			double Result = Math.Sqrt(b_c * g);

			if (IsLogginActive())
			{
				EqDistanceFromEndOfUnstiffColumnNearTensRow.WriteToLog(1, b_c, g, Result);
			}

			return Result;
		}
	}
}
