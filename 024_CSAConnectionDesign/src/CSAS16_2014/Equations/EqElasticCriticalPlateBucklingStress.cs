using System;
using General.Core;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	/// <summary>
	/// Elastic critical plate buckling stress, 180000 MPa * k_v/(h/w)², optionally scaled. h and w
	/// must be in the same unit, since only their ratio enters.
	/// </summary>
	public class EqElasticCriticalPlateBucklingStress : EqEquation
	{
		/// <summary>
		/// WriteToLog receives the already computed result and does not recompute it. The printed
		/// value always matches what Calc returned.
		/// </summary>
		static private void WriteToLog(double TimesFactor, double k_v, double h, double w, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				string _TimesFactor = TimesFactor.ToSmartString(DataType.DoubleGeneral);
				string _k_v = k_v.ToSmartString(DataType.DoubleGeneral);
				string _h = h.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _w = w.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _Result = Result.ToSmartString(DataType.Stress, "{2}[", "]{2}");

				// The constant is written into the template as literal text, so changing the
				// 180000 in Calc also requires changing both templates. Placeholder {9}/{10}
				// prints the h/w ratio, and "{1}2{1}" marks the square.
				AddEquationToLog("{6} = {7} * (((180000 {2}[MPa]{2})*{8})/({9}/{10}){1}2{1}) = {7} * (((180000 {2}[MPa]{2})*{11})/({12}/{13}){1}2{1}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.F_cre), _TimesFactor,
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.k_v), 
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.h), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.w),
					_k_v, _h, _w, _Result }, "Cl. 13.4.1.1", EQuationPriority.High);
			}
			else
			{
				string _k_v = k_v.ToSmartString(DataType.DoubleGeneral);
				string _h = h.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _w = w.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _Result = Result.ToSmartString(DataType.Stress, "{2}[", "]{2}");

				AddEquationToLog("{6} = ((180000 {2}[MPa]{2})*{7})/({8}/{9}){1}2{1} = ((180000 {2}[MPa]{2})*{10})/({11}/{12}){1}2{1} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.F_cre),
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.k_v),
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.h), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.w),
					_k_v, _h, _w, _Result }, "Cl. 13.4.1.1", EQuationPriority.High);
			}
		}

		static public double Calc(double TimesFactor, double k_v, double h, double w)
		{
			// The constant is built as 180000 N/mm² from GlobalUnitSystem, so the result lands in
			// the internal stress unit. The report prints it as a fixed 180000 MPa. Example: k_v =
			// 5.34 and h/w = 60 give 180000*5.34/3600 = 267 MPa. w = 0 gives 0, and h = 0 gives
			// infinity.
			double Result = TimesFactor * (180000 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * k_v / Math.Pow(h / w, 2));

			if (IsLogginActive())
			{
				EqElasticCriticalPlateBucklingStress.WriteToLog(TimesFactor, k_v, h, w, Result);
			}

			return Result;
		}

		static public double Calc(double k_v, double h, double w)
		{
			// This overload builds the same unit-system constant as the scaled one. With k_v =
			// 5.34 and h/w = 60 it also gives 267 MPa. A change to either expression must be made
			// in both.
			double Result = 180000 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * k_v / Math.Pow(h / w, 2);

			if (IsLogginActive())
			{
				EqElasticCriticalPlateBucklingStress.WriteToLog(1, k_v, h, w, Result);
			}

			return Result;
		}
	}
}
