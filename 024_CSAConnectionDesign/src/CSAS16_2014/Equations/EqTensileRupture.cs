/*
 * Computes a tensile rupture resistance as the product phi * F_u * A_e, optionally scaled by a
 * factor, and logs the worked equation at high priority when logging is active. The result is
 * computed before WriteToLog is called, so the logged value matches what Calc returns.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	//-----------------------------------------------------------------
	using General.Core;
	using ConnectionDesignFramework;
	using ConnectionDesignFramework.Design;

	//
	// computes the tensile rupture resistance between 2 holes as
	//
	public class EqTensileRupture : EqEquation
	{
		//-----------------------------------------------------------------
		static private void WriteToLog(double TimesFactor, double phi, double F_u, double A_e, double Result)
		{
			// Stress, area and force are formatted with their unit types, while phi and the factor
			// are shown as plain numbers.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(58), TimesFactor.ToSmartString(), NomenclatureBeam.DisplayName(7), NomenclatureBeam.DisplayName(48), NomenclatureBeam.DisplayName(53), phi.ToSmartString(), F_u.ToSmartString(DataType.DoubleStress, "{2}[", "]{2}"), A_e.ToSmartString(DataType.DoubleArea, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}") }, "AISC Eq. J4-2", EQuationPriority.High);
			else
				AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(58), NomenclatureBeam.DisplayName(7), NomenclatureBeam.DisplayName(48), NomenclatureBeam.DisplayName(53), phi.ToSmartString(), F_u.ToSmartString(DataType.DoubleStress, "{2}[", "]{2}"), A_e.ToSmartString(DataType.DoubleArea, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}") }, "AISC Eq. J4-2", EQuationPriority.High);
		}
		//-----------------------------------------------------------------
		static public double Calc(double TimesFactor, double phi, double F_u, double A_e)
		{
			// Example: factor 1, phi 0.75, F_u 450, A_e 1000 gives 337500. Any zero input makes
			// the result zero.
			double result = TimesFactor * (phi * F_u * A_e);
			if (EqEquation.IsLogginActive())
				WriteToLog(TimesFactor, phi, F_u, A_e, result);
			return result;
		}
		//-----------------------------------------------------------------
		static public double Calc(double phi, double F_u, double A_e)
		{
			// The three-argument overload logs with a factor of 1 and leaves the choice of log
			// form to MustApplyTimesFactor.
			double result = phi * F_u * A_e;
			if (EqEquation.IsLogginActive())
				WriteToLog(1, phi, F_u, A_e, result);
			return result;
		}
		//-----------------------------------------------------------------
	}
}
