/*
 * Computes the capacity of a welded seat from a length L, a resistance value PhiOmegaR_n and an
 * eccentricity e as 2.4*L²*PhiOmegaR_n / sqrt(16*e² + L²), with an optional multiplying factor.
 * Calc evaluates the expression and then, only if logging is active, hands the inputs and result
 * to WriteToLog. WriteToLog records both the symbolic and the numeric form at high priority.
 * Because e enters only squared, its sign does not change the result.
 */
using System;
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	//-----------------------------------------------------------------
	// computes the capacity of the welded seat plate
	//
	public class EqStiffenedSeatWeldCapacity : EqEquation
	{
		//-----------------------------------------------------------------
		static private void WriteToLog(double TimesFactor, double L, double PhiOmegaR_n, double e, double Result)
		{
			// The factored form wraps the whole expression in the factor. The pairs of {1} markers
			// surround the exponents that Calc applies with Math.Pow.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2.4*{8}{1}2{1}*{9}/(16*{10}{1}2{1} + {8}{1}2{1}){1}0.5{1}) = {7} * (2.4*{11}{1}2{1}*{12}/(16*{13}{1}2{1} + {11}{1}2{1}){1}0.5{1}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(31), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(75), EquationNomenclatureAISC360.DisplayName(30), EquationNomenclatureAISC360.DisplayName(6),
				L.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), PhiOmegaR_n.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}"), e.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}") }, 4, EQuationPriority.High);
			else
				AddEquationToLog("{6} = 2.4*{7}{1}2{1}*{8}/(16*{9}{1}2{1} + {7}{1}2{1}){1}0.5{1} = 2.4*{10}{1}2{1}*{11}/(16*{12}{1}2{1} + {10}{1}2{1}){1}0.5{1} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(31), EquationNomenclatureAISC360.DisplayName(75), EquationNomenclatureAISC360.DisplayName(30), EquationNomenclatureAISC360.DisplayName(6), L.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"),
				PhiOmegaR_n.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}"), e.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}") }, 4, EQuationPriority.High);
		}
		//-----------------------------------------------------------------
		static public double Calc(double TimesFactor, double L, double PhiOmegaR_n, double e)
		{
			// The square root is taken with Math.Pow(..., 0.5). When both L and e are zero the
			// division is 0/0 and the result is NaN.
			double result = TimesFactor * (2.400 * Math.Pow(L, 2) * PhiOmegaR_n / Math.Pow(16.000 * Math.Pow(e, 2) + Math.Pow(L, 2), 0.5));
			if (EqEquation.IsLogginActive())
				WriteToLog(TimesFactor, L, PhiOmegaR_n, e, result);
			return result;
		}
		//-----------------------------------------------------------------
		static public double Calc(double L, double PhiOmegaR_n, double e)
		{
			// Example: L 10, PhiOmegaR_n 2, e 3 gives 2.4*100*2 = 480 over sqrt(144 + 100) ≈
			// 15.62, so about 30.73.
			double result = 2.400 * Math.Pow(L, 2) * PhiOmegaR_n / Math.Pow(16.000 * Math.Pow(e, 2) + Math.Pow(L, 2), 0.5);
			if (EqEquation.IsLogginActive())
				WriteToLog(1, L, PhiOmegaR_n, e, result);
			return result;
		}
		//-----------------------------------------------------------------
	}
}
