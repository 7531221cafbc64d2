/*
 * Computes a minimum thickness as the larger of twice t_w and beamGradeFactor times t_wb,
 * optionally multiplied by TimesFactor. When logging is active it records the equation under the
 * reference ASI DG6, Part C, Design check 1, showing symbols, substituted values and the result.
 * Both Calc overloads compute the result first and only then pass it to WriteToLog, so logging
 * never changes the value returned.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCMinTeeTs : EqEquation
	{
		/// <summary>
		/// The format placeholders index the string array. {0} to {5} are the six fixed tokens and
		/// {6} is the result symbol. The factored form adds TimesFactor at {7}, so every later
		/// index is one higher than in the plain form, and the array order and the indices must
		/// change together.
		/// </summary>
		static void WriteToLog(double TimesFactor, double t_w, double beamGradeFactor, double t_wb, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (Max(2.0*{8}, {9}*{10})) = {7} * (Max(2.0*{11}, {12}*{13})) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.t_s), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.t_w), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.f_b), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.t_wb), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), beamGradeFactor.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "ASI DG6, Part C, Design check 1", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = Max(2.0*{7}, {8}*{9}) = Max(2.0*{10}, {11}*{12}) = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.t_s), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.t_w), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.f_b), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.t_wb), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), beamGradeFactor.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "ASI DG6, Part C, Design check 1", EQuationPriority.Low);
		}

		/// <param name="TimesFactor">TimesFactor will execute this calculation so calculation is factorEquation(Calc(...),TimesFactor)</param>
		public static double Calc(double TimesFactor, double t_w, double beamGradeFactor, double t_wb)
		{
			// Example: t_w = 8, beamGradeFactor = 1.0 and t_wb = 10 give Max(16, 10) = 16; with
			// TimesFactor = 1.5 the result is 24.
			double Result = TimesFactor * MathEx.Max(new double[]{2*t_w, beamGradeFactor*t_wb});
			if (IsLogginActive())
				WriteToLog(TimesFactor, t_w, beamGradeFactor, t_wb, Result);
			return Result;
		}

		public static double Calc(double t_w, double beamGradeFactor, double t_wb)
		{
			double Result = MathEx.Max(new double[]{2*t_w, beamGradeFactor*t_wb});
			if (IsLogginActive())
				WriteToLog(1, t_w, beamGradeFactor, t_wb, Result);
			return Result;
		}
	}
}
