/*
 * Computes a design stress as phi * F_y, optionally multiplied by a factor, so the result is a
 * stress rather than a force. When equation logging is active, WriteToLog records the symbolic and
 * numeric forms at medium priority with an empty reference string. F_y and the result are
 * formatted as stresses and phi as a plain number.
 */
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	//-----------------------------------------------------------------
	//
	// calc yielding of the gross-section
	//
	public class EqTensionYieldingDesignStress : EqEquation
	{
		//-----------------------------------------------------------------
		static private void WriteToLog(double TimesFactor, double phi, double F_y, double Result)
		{
			// The factored branch shows the factor outside the brackets; the plain branch shows
			// only the two-term product.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(24), TimesFactor.ToSmartString(), NomenclatureBracing.DisplayName(66), NomenclatureBracing.DisplayName(34), phi.ToSmartString(), F_y.ToSmartString(DataType.DoubleStress, "{2}[", "]{2}"),
				   Result.ToSmartString(DataType.DoubleStress, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(24), NomenclatureBracing.DisplayName(66), NomenclatureBracing.DisplayName(34),  
				   phi.ToSmartString(), F_y.ToSmartString(DataType.DoubleStress, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleStress, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
		}
		//-----------------------------------------------------------------
		static public double Calc(double TimesFactor, double phi, double F_y)
		{
			// Example: factor 1, phi 0.9, F_y 350 gives 315, the same value a unit area would give
			// in the tensile yielding equations.
			double result = TimesFactor * (phi * F_y);
			if (EqEquation.IsLogginActive())
				WriteToLog(TimesFactor, phi, F_y, result);
			return result;
		}
		//-----------------------------------------------------------------
		static public double Calc(double phi, double F_y)
		{
			double result = phi * F_y;
			if (EqEquation.IsLogginActive())
				WriteToLog(1, phi, F_y, result);
			return result;
		}
		//-----------------------------------------------------------------
	}
}
