/*
 * Computes a minimum thickness as the larger of w_s/8 and beamGradeFactor times t_wb, optionally
 * multiplied by TimesFactor. When logging is active it records the expression under ASI DG6, Part
 * C, Design check 5. Each Calc overload calculates first and then calls WriteToLog, which chooses
 * a factored or plain form of the log line.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCMinTs : EqEquation
	{
		static void WriteToLog(double TimesFactor, double w_s, double beamGradeFactor, double t_wb, double Result)
		{
			// In the factored form TimesFactor sits at {7}, the symbol names at {8} to {10}, the
			// values at {11} to {13} and the result at {14}. The plain form drops the factor, so
			// each of those indices falls by one.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (Max({8}/8, {9}*{10})) = {7} * (Max({11}/8, {12}*{13})) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.t_s), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.w_s), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.f_b), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.t_wb), w_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), beamGradeFactor.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "ASI DG6, Part C, Design check 5", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = Max({7}/8, {8}*{9}) = Max({10}/8, {11}*{12}) = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.t_s), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.w_s), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.f_b), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.t_wb), w_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), beamGradeFactor.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "ASI DG6, Part C, Design check 5", EQuationPriority.Low);
		}

		/// <param name="TimesFactor">TimesFactor will execute this calculation so calculation is factorEquation(Calc(...),TimesFactor)</param>
		public static double Calc(double TimesFactor, double w_s, double beamGradeFactor, double t_wb)
		{
			// Example: w_s = 100, beamGradeFactor = 1.0 and t_wb = 10 give Max(12.5, 10) = 12.5.
			// w_s/8 is floating-point division because w_s is a double.
			double Result = TimesFactor * MathEx.Max(new double[]{w_s/8, beamGradeFactor*t_wb});
			if (IsLogginActive())
				WriteToLog(TimesFactor,w_s,beamGradeFactor,t_wb,Result);
			return Result;
		}

		public static double Calc(double w_s, double beamGradeFactor, double t_wb)
		{
			// Same formula without the multiplier; the log receives 1 as the factor.
			double Result = MathEx.Max(new double[]{w_s/8, beamGradeFactor*t_wb});
			if (IsLogginActive())
				WriteToLog(1, w_s, beamGradeFactor, t_wb, Result);
			return Result;
		}
	}
}
