/*
 * Computes a tensile yielding resistance as phi * A_g * F_y, optionally scaled by a factor, and
 * when logging is active records the equation at medium priority. Unlike EqTensileYielding, both
 * overloads take the area before the stress. Swapping the two would not change the product but
 * would put each value under the wrong symbol in the log.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	//-----------------------------------------------------------------
	using General.Core;
	using ConnectionDesignFramework;
	using ConnectionDesignFramework.Design;

	//
	// computes the tensile yielding resistance as
	//
	public class EqTensileYieldingResistance : EqEquation
	{
		//-----------------------------------------------------------------
		static private void WriteToLog(double TimesFactor, double phi, double A_g, double F_y, double Result)
		{
			// WriteToLog uses the same argument order as Calc, so the logged values line up with
			// the symbols in the order phi, area, stress.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(105), TimesFactor.ToSmartString(), NomenclatureBEP.DisplayName(49), NomenclatureBEP.DisplayName(106), NomenclatureBEP.DisplayName(16),
				phi.ToSmartString(), A_g.ToSmartString(DataType.DoubleArea, "{2}[", "]{2}"), F_y.ToSmartString(DataType.DoubleStress, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}") }, "Cl. 13.2", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(105), NomenclatureBEP.DisplayName(49), NomenclatureBEP.DisplayName(106), NomenclatureBEP.DisplayName(16), phi.ToSmartString(), A_g.ToSmartString(DataType.DoubleArea, "{2}[", "]{2}"),
				F_y.ToSmartString(DataType.DoubleStress, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}") },  "Cl. 13.2", EQuationPriority.Medium);
		}
		//-----------------------------------------------------------------
		static public double Calc(double TimesFactor, double phi, double A_g, double F_y)
		{
			// Example: factor 1.1, phi 0.9, A_g 1000, F_y 350 gives 1.1 * 315000 = 346500.
			double result = TimesFactor * (phi * A_g * F_y);
			if (EqEquation.IsLogginActive())
				WriteToLog(TimesFactor, phi, A_g, F_y, result);
			return result;
		}
		//-----------------------------------------------------------------
		static public double Calc(double phi, double A_g, double F_y)
		{
			// A negative input gives a negative resistance; the sign passes through the product
			// unchanged.
			double result = phi * A_g * F_y;
			if (EqEquation.IsLogginActive())
				WriteToLog(1, phi, A_g, F_y, result);
			return result;
		}
		//-----------------------------------------------------------------
	}
}
