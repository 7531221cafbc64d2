/*
 * Computes a tensile yielding resistance as phi * F_y * A_g, optionally scaled by a factor. When
 * equation logging is active it writes the symbolic and numeric equation at high priority. It
 * follows the same pattern as the rupture equation but uses F_y and A_g, and callers must pass F_y
 * before A_g.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	//-----------------------------------------------------------------
	using General.Core;
	using ConnectionDesignFramework;
	using ConnectionDesignFramework.Design;

	//
	// computes the tensile yielding resistance between 2 holes as
	//
	public class EqTensileYielding : EqEquation
	{
		//-----------------------------------------------------------------
		static private void WriteToLog(double TimesFactor, double phi, double F_y, double A_g, double Result)
		{
			// The first six strings are the fixed formatting tokens. Index 6 is the result symbol,
			// then comes the factor if it is shown, then the symbols and formatted values in the
			// order of the expression.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(58), TimesFactor.ToSmartString(), NomenclatureBeam.DisplayName(7), NomenclatureBeam.DisplayName(8), NomenclatureBeam.DisplayName(59), phi.ToSmartString(), F_y.ToSmartString(DataType.DoubleStress, "{2}[", "]{2}"), A_g.ToSmartString(DataType.DoubleArea, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}") }, "AISC Eq. D2-1", EQuationPriority.High);
			else
				AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(58), NomenclatureBeam.DisplayName(7), NomenclatureBeam.DisplayName(8), NomenclatureBeam.DisplayName(59), phi.ToSmartString(), F_y.ToSmartString(DataType.DoubleStress, "{2}[", "]{2}"), A_g.ToSmartString(DataType.DoubleArea, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}") }, "AISC Eq. D2-1", EQuationPriority.High);
		}
		//-----------------------------------------------------------------
		static public double Calc(double TimesFactor, double phi, double F_y, double A_g)
		{
			// Example: phi 0.9, F_y 350, A_g 1000 gives 315000, and a factor of 2 doubles it to
			// 630000.
			double result = TimesFactor * (phi * F_y * A_g);
			if (EqEquation.IsLogginActive())
				WriteToLog(TimesFactor, phi, F_y, A_g, result);
			return result;
		}
		//-----------------------------------------------------------------
		static public double Calc(double phi, double F_y, double A_g)
		{
			double result = phi * F_y * A_g;
			if (EqEquation.IsLogginActive())
				WriteToLog(1, phi, F_y, A_g, result);
			return result;
		}
		//-----------------------------------------------------------------
	}
}
