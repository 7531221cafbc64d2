/*
 * Computes a required plate thickness as the square root of 3.33*B*b1Prying /
 * (PhiOmega*pPrying*F_u), optionally multiplied by a factor. Each Calc overload evaluates the
 * expression and then, only when equation logging is active, passes all inputs and the result to
 * WriteToLog. WriteToLog records the symbolic and numeric forms at medium priority. B is formatted
 * as a force; b1Prying, pPrying and the result as lengths; F_u as a stress; and PhiOmega as a
 * plain number.
 */
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	//-----------------------------------------------------------------
	using System;
	using General.Core;
	using ConnectionDesignFramework;
	using ConnectionDesignFramework.Design;

	//
	// computes the  thickness required with no prying as
	//
	public class EqThicknessRequiredWithNoPrying : EqEquation
	{
		//-----------------------------------------------------------------
		static private void WriteToLog(double TimesFactor, double B, double b1Prying, double PhiOmega, double pPrying, double F_u, double Result)
		{
			// The {1} markers around 0.5 show the square root as a power, matching the Math.Pow
			// call in Calc.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (((3.33*{8}*{9})/({10}*{11}*{12})){1}0.5{1}) = {7} * (((3.33*{13}*{14})/({15}*{16}*{17})){1}0.5{1}) = {5}{18}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(52), TimesFactor.ToSmartString(),
				EquationNomenclatureAISC360.DisplayName(56), EquationNomenclatureAISC360.DisplayName(57), EquationNomenclatureAISC360.DisplayName(29), EquationNomenclatureAISC360.DisplayName(58), EquationNomenclatureAISC360.DisplayName(11), 
				B.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}") , b1Prying.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), PhiOmega.ToSmartString(),
				pPrying.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), F_u.ToSmartString(DataType.DoubleStress, "{2}[", "]{2}"),Result.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}") }, "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = ((3.33*{7}*{8})/({9}*{10}*{11})){1}0.5{1} = ((3.33*{12}*{13})/({14}*{15}*{16})){1}0.5{1} = {5}{17}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(52),
				EquationNomenclatureAISC360.DisplayName(56), EquationNomenclatureAISC360.DisplayName(57), EquationNomenclatureAISC360.DisplayName(29), EquationNomenclatureAISC360.DisplayName(58), EquationNomenclatureAISC360.DisplayName(11),
				B.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}") , b1Prying.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), PhiOmega.ToSmartString(),
				pPrying.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), F_u.ToSmartString(DataType.DoubleStress, "{2}[", "]{2}"),Result.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}") }, "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Medium);
		}
		//-----------------------------------------------------------------
		static public double Calc(double TimesFactor, double B, double b1Prying, double PhiOmega, double pPrying, double F_u)
		{
			// The factor multiplies the root, not the quantity under it, so a factor of 2 doubles
			// the thickness. A negative quotient gives NaN, and a zero denominator with a positive
			// numerator gives infinity.
			double result = TimesFactor * Math.Pow(3.33 * B * b1Prying / (PhiOmega * pPrying * F_u), 0.5);
			if (EqEquation.IsLogginActive())
				WriteToLog(TimesFactor, B, b1Prying, PhiOmega, pPrying, F_u,result);
			return result;
		}
		//-----------------------------------------------------------------
		static public double Calc(double B, double b1Prying, double PhiOmega, double pPrying, double F_u)
		{
			// Example: B 20, b1Prying 3, PhiOmega 0.9, pPrying 50, F_u 450 gives 199.8/20250 ≈
			// 0.00987, whose root is about 0.0993.
			double result = Math.Pow(3.33 * B * b1Prying / (PhiOmega * pPrying * F_u), 0.5);
			if (EqEquation.IsLogginActive())
				WriteToLog(1, B, b1Prying, PhiOmega, pPrying, F_u, result);
			return result;
		}
		//-----------------------------------------------------------------
	}
}
