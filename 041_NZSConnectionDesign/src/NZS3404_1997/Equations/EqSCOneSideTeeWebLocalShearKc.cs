/*
 * Computes the factor k_clocal as 2 + 0.866·d_1/L_v, optionally multiplied by TimesFactor, and
 * logs it under ASI DG6, Design check 7, using the same factored or plain log forms as the other
 * equation classes.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCOneSideTeeWebLocalShearKc : EqEquation
	{
		static void WriteToLog(double TimesFactor, double d_1, double L_v, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2 + (0.866*{8}/{9})) = {7} * (2 + (0.866*{10}/{11})) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_clocal),TimesFactor.ToSmartString(DataType.Unitless),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.d_1),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.L_v), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "ASI DG6,  Design check 7", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 2 + (0.866*{7}/{8}) = 2 + (0.866*{9}/{10}) = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_clocal),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.d_1),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.L_v), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "ASI DG6,  Design check 7", EQuationPriority.Low);
		}

		/// <param name="TimesFactor">TimesFactor will execute this calculation so calculation is factorEquation(Calc(...),TimesFactor)</param>
		public static double Calc(double TimesFactor, double d_1, double L_v)
		{
			// Division binds before addition, so the constant 2 is never scaled by d_1/L_v.
			// Example: d_1 = 100 and L_v = 50 give 2 + 0.866 × 2 = 3.732. With d_1 positive, the
			// result approaches 2 as L_v grows, and L_v = 0 gives infinity.
			double Result = TimesFactor * (2 + 0.866 * d_1 / L_v);
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_1, L_v, Result);
			return Result;
		}

		public static double Calc(double d_1, double L_v)
		{
			// Same expression without the multiplier; the log receives 1 as the factor.
			double Result = 2 + 0.866 * d_1 / L_v;
			if (IsLogginActive())
				WriteToLog(1, d_1, L_v, Result);
			return Result;
		}
	}
}
