/*
 * Computes a length from B, H and t as (B² + (H - t)*t) / (2*(H + B - t)), optionally scaled by a
 * factor. Calc evaluates the expression and then, when equation logging is active, passes the
 * inputs and result to WriteToLog. WriteToLog records both forms at low priority with an empty
 * reference string. All inputs and the result are formatted as lengths.
 */
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	//-----------------------------------------------------------------
	using System;
	using General.Core;
	using ConnectionDesignFramework;
	using ConnectionDesignFramework.Design;

	// computes the  distance between the connection surface of the Tee profile towards its center of mass  (CSA S16.14 Table 19.1 Case 6)
	//
	public class EqTandT2LSectionCGShearLag : EqEquation
	{
		//-----------------------------------------------------------------
		static private void WriteToLog(double TimesFactor, double B, double H, double t, double Result)
		{
			// Both branches name the same three symbols; the factored one repeats the factor ahead
			// of the symbolic and the numeric expression.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (({8}{1}2{1} + ({9} - {10})*{10})/(2*({9} + {8} - {10}))) = {7} * (({11}{1}2{1} + ({12} - {13})*{13})/(2*({12} + {11} - {13}))) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(91), TimesFactor.ToSmartString(), NomenclatureBracing.DisplayName(7), NomenclatureBracing.DisplayName(39), NomenclatureBracing.DisplayName(73),
				B.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), H.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), t.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}") }, "", EQuationPriority.Low);
			else
			 AddEquationToLog("{6} = ({7}{1}2{1} + ({8} - {9})*{9})/(2*({8} + {7} - {9})) = ({10}{1}2{1} + ({11} - {12})*{12})/(2*({11} + {10} - {12})) = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(91), NomenclatureBracing.DisplayName(7), NomenclatureBracing.DisplayName(39), NomenclatureBracing.DisplayName(73), B.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"),
				H.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), t.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}") }, "", EQuationPriority.Low);

		}
		//-----------------------------------------------------------------
		static public double Calc(double TimesFactor, double B, double H, double t)
		{
			// When H + B equals t the denominator is zero, so the result is infinity, or NaN if
			// the numerator is also zero.
			double result = TimesFactor * ((Math.Pow(B, 2) + (H - t) * t) / (2 * (H + B - t)));
			if (EqEquation.IsLogginActive())
				WriteToLog(TimesFactor, B, H, t, result);
			return result;
		}
		//-----------------------------------------------------------------
		static public double Calc(double B, double H, double t)
		{
			// Example: B 10, H 20, t 2 gives (100 + 18*2) / (2*28) = 136/56 ≈ 2.43.
			double result = (Math.Pow(B, 2) + (H - t) * t) / (2 * (H + B - t));
			if (EqEquation.IsLogginActive())
				WriteToLog(1, B, H, t, result);
			return result;
		}
		//-----------------------------------------------------------------
	}
}
