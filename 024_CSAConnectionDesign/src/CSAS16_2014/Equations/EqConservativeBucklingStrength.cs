/*
 * Computes a strength as F_y times Qfactor, optionally multiplied by TimesFactor, and records the
 * working in the calculation log when logging is active. Both Calc overloads compute first and
 * then hand the inputs and the result to WriteToLog. The two-argument overload passes 1 as the
 * factor, and WriteToLog asks MustApplyTimesFactor which of its two templates to use.
 */
using General.Core;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqConservativeBucklingStrength : EqEquation
	{
		static private void WriteToLog(double TimesFactor, double F_y, double Qfactor, double Result)
		{

		// The three value strings are formatted before the branch because both templates print
		// them. Stress values are wrapped in the same "{2}[" and "]{2}" markers that the templates
		// use for units.
		string _F_y = F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}");
		string _Q = Qfactor.ToSmartString(DataType.DoubleGeneral);
		string _Res = Result.ToSmartString(DataType.Stress, "{2}[", "]{2}");

			if (MustApplyTimesFactor(TimesFactor))
			{
				string _TimesFactor = TimesFactor.ToSmartString(DataType.DoubleGeneral);
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.F_cre),
					_TimesFactor, NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.Qs), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.F_y),_F_y, _Q, _Res }, "AISC p. 9-8", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.F_cre),
					NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.Qs), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.F_y), _F_y, _Q, _Res }, "AISC p. 9-8", EQuationPriority.Low);
			}
		}

		static public double Calc(double TimesFactor, double F_y, double Qfactor)
		{
			// Example: F_y = 350 MPa and Qfactor = 0.9 give 315 MPa. With TimesFactor = 0.9, the
			// result is 283.5 MPa.
			double Result = TimesFactor * (F_y * Qfactor);

			if (IsLogginActive())
			{
				EqConservativeBucklingStrength.WriteToLog(TimesFactor, F_y, Qfactor, Result);
			}

			return Result;
		}

		static public double Calc(double F_y, double Qfactor)
		{
			double Result = (F_y * Qfactor);

			if (IsLogginActive())
			{
				EqConservativeBucklingStrength.WriteToLog(1, F_y, Qfactor, Result);
			}

			return Result;
		}
	}
}
