/*
 * Computes a factored shear resistance as phi times A_w times F_s, optionally scaled by
 * TimesFactor, and logs it under clause 13.4.1.1. Each overload computes first and calls
 * WriteToLog only when logging is active. The overload without a factor passes 1, and WriteToLog
 * uses MustApplyTimesFactor to pick the template. The inputs are formatted as a plain number, an
 * area and a stress, and the result as a force.
 */
using General.Core;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqElasticColumnPanelFactoredShearResistance : EqEquation
	{
		static private void WriteToLog(double TimesFactor, double phi, double A_w, double F_s, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				string _TimesFactor = TimesFactor.ToSmartString(DataType.DoubleGeneral);
				string _phi = phi.ToSmartString(DataType.DoubleGeneral);
				string _A_w = A_w.ToSmartString(DataType.Area, "{2}[", "]{2}");
				string _F_s = F_s.ToSmartString(DataType.Stress, "{2}[", "]{2}");
				string _Result = Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}");

				// Placeholders {8} to {10} are the symbol names and {11} to {13} the formatted
				// values, in the same order as in the product. {14} is the result.
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.Vup), _TimesFactor,
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.phi), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.Aw),
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.Fs), _phi, _A_w, _F_s, _Result },
					"Cl. 13.4.1.1", EQuationPriority.Low);
			}
			else
			{
				string _phi = phi.ToSmartString(DataType.DoubleGeneral);
				string _A_w = A_w.ToSmartString(DataType.Area, "{2}[", "]{2}");
				string _F_s = F_s.ToSmartString(DataType.Stress, "{2}[", "]{2}");
				string _Result = Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}");

				AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.Vup),
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.phi), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.Aw),
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.Fs), _phi, _A_w, _F_s, _Result },
					"Cl. 13.4.1.1", EQuationPriority.Low);
			}
		}

		static public double Calc(double TimesFactor, double phi, double A_w, double F_s)
		{
			// Example: phi = 0.9, A_w = 3000 mm² and F_s = 200 MPa give 0.9*3000*200 = 540000 N,
			// or 540 kN. A zero in any input yields 0.
			double Result = TimesFactor * (phi * A_w * F_s);

			if (IsLogginActive())
			{
				EqElasticColumnPanelFactoredShearResistance.WriteToLog(TimesFactor, phi, A_w, F_s, Result);
			}

			return Result;
		}

		static public double Calc(double phi, double A_w, double F_s)
		{
			// This overload has no factor and passes 1 when logging, so the two overloads return
			// the same value for TimesFactor = 1.
			double Result = phi * A_w * F_s;

			if (IsLogginActive())
			{
				EqElasticColumnPanelFactoredShearResistance.WriteToLog(1, phi, A_w, F_s, Result);
			}

			return Result;
		}
	}
}
