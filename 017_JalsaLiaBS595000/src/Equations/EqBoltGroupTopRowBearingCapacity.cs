/*
 * Computes a capacity as the bolt count n_b times a per-bolt value P_bs, optionally scaled by a
 * factor, and logs the working. Each Calc overload evaluates first and writes the equation only
 * when logging is active. The factor-free case goes through the same writer with 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using ConnectionTypes = SteelFrameConnectionElements.ConnectionTypes;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqBoltGroupTopRowBearingCapacity : EqEquation
	{
		/// <summary>
		/// Same shape as EqBoltGroupShearResultantCapacity, but the per-bolt value is labelled with
		/// Nomenclature entry 269 where that class uses 293. The template with the factor is used
		/// only when MustApplyTimesFactor accepts it.
		/// </summary>
		private static void WriteToLog(double TimesFactor, int n_b, double P_bs, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
						EquationFormat: "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(276),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(253),
                            Nomenclature.DisplayName(269),
                            Convert.ToString(n_b),
                            P_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p223",
						Priority: EQuationPriority.Medium
				);
			}
			else
			{
				AddEquationToLog(
						EquationFormat: "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(276),
                            Nomenclature.DisplayName(253),
                            Nomenclature.DisplayName(269),
                            Convert.ToString(n_b),
                            P_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p223",
						Priority: EQuationPriority.Medium
				);
			}
		}
		public static double Calc(double TimesFactor, int n_b, double P_bs)
		{
			// For example, factor 0.9, n_b = 4 and P_bs = 100 give 0.9 * 400 = 360. The int count
			// is widened to double before multiplying.
			double result = TimesFactor * (n_b * P_bs);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, n_b, P_bs, result);
			}
			return result;
		}
		public static double Calc(int n_b, double P_bs)
		{
			// Unscaled: n_b = 4 and P_bs = 100 return 400.
			double result = n_b * P_bs;
			if (IsLogginActive())
			{
				WriteToLog(1.0, n_b, P_bs, result);
			}
			return result;
		}
	}
}
