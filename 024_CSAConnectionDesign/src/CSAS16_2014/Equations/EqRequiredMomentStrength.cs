/*
 * Computes a moment as a force times an eccentricity, optionally scaled by a factor, and writes
 * the worked equation to the equation log when logging is active. Both Calc overloads compute the
 * value first and only then log it, so logging never changes the returned number. The two-argument
 * overload logs with a factor of 1.
 */
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	//-----------------------------------------------------------------
	//
	// computes the required stength of the stuct member prior yielding or rupture
	//
	public class EqRequiredMomentStrength : EqEquation
	{
		//-----------------------------------------------------------------
		static private void WriteToLog(double TimesFactor, double Vr, double ecc, double Result)
		{
			// MustApplyTimesFactor picks between two forms: one shows the factor outside the
			// brackets, the other shows the plain product. The first six strings fill placeholders
			// {0} to {5}, and the later ones fill the numbered symbol and value slots.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(24), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(47), EquationNomenclatureAISC360.DisplayName(8), 
				Vr.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}"), ecc.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleMoment, "{2}[", "]{2}") }, "AISC p. 10-105", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(24), EquationNomenclatureAISC360.DisplayName(47), EquationNomenclatureAISC360.DisplayName(8), 
				Vr.ToSmartString(DataType.DoubleForce, "{2}[", "]{2}"), ecc.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.DoubleMoment, "{2}[", "]{2}") },  "AISC p. 10-105", EQuationPriority.Low);
		}
		//-----------------------------------------------------------------
		static public double Calc(double TimesFactor, double Vr, double ecc)
		{
			// Example: factor 1.5, Vr 100, ecc 0.2 gives 1.5 * 20 = 30.
			double result = TimesFactor * (Vr * ecc);
			if (EqEquation.IsLogginActive())
				WriteToLog(TimesFactor, Vr, ecc, result);
			return result;
		}
		//-----------------------------------------------------------------
		static public double Calc(double Vr, double ecc)
		{
			double result = Vr * ecc;
			if (EqEquation.IsLogginActive())
				WriteToLog(1, Vr, ecc, result);
			return result;
		}
		//-----------------------------------------------------------------
	}
}
