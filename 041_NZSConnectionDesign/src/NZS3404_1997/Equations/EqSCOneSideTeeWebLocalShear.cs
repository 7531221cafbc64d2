/*
 * Computes a force for the tee web as (k_local·L_v/e_local)·(0.9·0.25·t_wc²·f_local), optionally
 * multiplied by TimesFactor. When logging is active it records the result under ASI DG6, Design
 * check 7. The inputs e_local, f_local and k_local have the same symbols that
 * EqSCOneSideTeeWebLocalShearE, EqSCOneSideTeeWebLocalShearF and EqSCOneSideTeeWebLocalShearK log
 * as their results.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCOneSideTeeWebLocalShear : EqEquation
	{
		/// <summary>
		/// The log text shows 0.9*0.25, while Calc multiplies by their product 0.225, so a change
		/// to either constant must be made in both Calc overloads and in both strings. f_local is
		/// formatted as Stress and the result as Force.
		/// </summary>
		static void WriteToLog(double TimesFactor, double k_local, double L_v, double e_local, double t_wc, double f_local, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (({8}*{9}/{10})*(0.9*0.25*({11}{1}2{1})*{12})) = {7} * (({13}*{14}/{15})*(0.9*0.25*({16}{1}2{1})*{17})) = {5}{18}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.F_wu),TimesFactor.ToSmartString(DataType.Unitless),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_local), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.L_v), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.e_local),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.t_wc),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.f_local), k_local.ToSmartString(DataType.Unitless), L_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_local.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_local.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "ASI DG6,  Design check 7", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = ({7}*{8}/{9})*(0.9*0.25*({10}{1}2{1})*{11}) = ({12}*{13}/{14})*(0.9*0.25*({15}{1}2{1})*{16}) = {5}{17}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.F_wu),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_local), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.L_v), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.e_local),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.t_wc),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.f_local), k_local.ToSmartString(DataType.Unitless), L_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_local.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_local.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "ASI DG6,  Design check 7", EQuationPriority.Low);
		}

		/// <param name="TimesFactor">TimesFactor will execute this calculation so calculation is factorEquation(Calc(...),TimesFactor)</param>
		public static double Calc(double TimesFactor, double k_local, double L_v, double e_local, double t_wc, double f_local)
		{
			// Worked example: k_local = 1, L_v = 100, e_local = 40, t_wc = 10 and f_local = 300
			// give 2.5 × (0.225 × 100 × 300) = 2.5 × 6750 = 16875. If e_local is 0, the double
			// division gives infinity or NaN instead of throwing.
			double Result = TimesFactor * ((k_local * L_v / e_local) *(0.225 * Math.Pow(t_wc, 2) * f_local));
			if (IsLogginActive())
				WriteToLog(TimesFactor, k_local, L_v, e_local, t_wc, f_local, Result);
			return Result;
		}

		public static double Calc( double k_local, double L_v, double e_local, double t_wc, double f_local)
		{
			// Same expression as the factored overload, with the multiplier left out and 1 passed
			// to the log.
			double Result = (k_local * L_v / e_local) *(0.225 * Math.Pow(t_wc, 2) * f_local);
			if (IsLogginActive())
				WriteToLog(1, k_local, L_v, e_local, t_wc, f_local, Result);
			return Result;
		}
	}
}
