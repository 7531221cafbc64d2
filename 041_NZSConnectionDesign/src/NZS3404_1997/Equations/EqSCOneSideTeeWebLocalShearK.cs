/*
 * Combines five dimensionless factors into k_local = k_a·(k_clocal·k_d + k_elocal + k_g),
 * optionally multiplied by TimesFactor, and logs it under ASI DG6, Design check 7. k_a, k_clocal
 * and k_d have the same symbols that EqSCOneSideTeeWebLocalShearKa, EqSCOneSideTeeWebLocalShearKc
 * and EqSCOneSideTeeWebLocalShearKd log as their results. The result symbol k_local appears as an
 * input to EqSCOneSideTeeWebLocalShear.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCOneSideTeeWebLocalShearK : EqEquation
	{
		/// <summary>
		/// Every value, including the result, is formatted as Unitless. In the plain form the value
		/// of k_a sits at {12} before the bracket, mirroring its symbol at {7}, so both halves of
		/// the line have the same shape.
		/// </summary>
		static void WriteToLog(double TimesFactor, double k_a, double k_clocal, double k_d, double k_elocal, double k_g, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*({9}*{10} + {11} + {12})) = {7} * ({13}*({14}*{15} + {16} + {17})) = {5}{18}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_local),TimesFactor.ToSmartString(DataType.Unitless),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_a),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_clocal),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_d),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_elocal),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_g), k_a.ToSmartString(DataType.Unitless), k_clocal.ToSmartString(DataType.Unitless), k_d.ToSmartString(DataType.Unitless), k_elocal.ToSmartString(DataType.Unitless), k_g.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless)}, "ASI DG6,  Design check 7", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*({8}*{9} + {10} + {11}) = {12}*({13}*{14} + {15} + {16}) = {5}{17}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_local),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_a),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_clocal),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_d),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_elocal),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_g), k_a.ToSmartString(DataType.Unitless), k_clocal.ToSmartString(DataType.Unitless), k_d.ToSmartString(DataType.Unitless), k_elocal.ToSmartString(DataType.Unitless), k_g.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless)}, "ASI DG6,  Design check 7", EQuationPriority.Low);
		}

		/// <param name="TimesFactor">TimesFactor will execute this calculation so calculation is factorEquation(Calc(...),TimesFactor)</param>
		public static double Calc(double TimesFactor, double k_a, double k_clocal, double k_d, double k_elocal, double k_g)
		{
			// Only k_clocal is multiplied by k_d; k_elocal and k_g are added unscaled, and the
			// whole sum is then multiplied by k_a. Example: k_a = 1.2, k_clocal = 2.5, k_d = 3,
			// k_elocal = 0.5 and k_g = 0.2 give 1.2 × (7.5 + 0.5 + 0.2) = 9.84.
			double Result = TimesFactor * (k_a * (k_clocal * k_d + k_elocal + k_g));
			if (IsLogginActive())
				WriteToLog(TimesFactor, k_a, k_clocal, k_d, k_elocal, k_g, Result);
			return Result;
		}

		public static double Calc(double k_a, double k_clocal, double k_d, double k_elocal, double k_g)
		{
			// Same expression without the multiplier; the log receives 1 as the factor.
			double Result = k_a * (k_clocal * k_d + k_elocal + k_g);
			if (IsLogginActive())
				WriteToLog(1, k_a, k_clocal, k_d, k_elocal, k_g, Result);
			return Result;
		}
	}
}
