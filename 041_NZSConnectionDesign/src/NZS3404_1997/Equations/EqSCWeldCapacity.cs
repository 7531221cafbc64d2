/*
 * Computes a weld capacity as 2*L_v*phi_v_w divided by the square root of 1 + (6*e_w/L_v)^2,
 * optionally scaled, and logs the substituted equation as a low-priority entry when logging is
 * active. Greater e_w relative to L_v lowers the result, and e_w = 0 leaves 2*L_v*phi_v_w.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCWeldCapacity : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// phi_v_w is formatted as force per length and L_v as a length, giving a force result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double L_v, double phi_v_w, double e_w, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The {1} tokens enclose the 2 and the 1/2 in the displayed text; these correspond
				// to the square (Math.Pow) and the square root (Math.Sqrt) in Calc.
				AddEquationToLog("{6} = {7} * ((2*{8}*{9})/(1 + (6*{10}/{8}){1}2{1}){1}1/2{1}) = {7} * ((2*{11}*{12})/(1 + (6*{13}/{11}){1}2{1}){1}1/2{1}) = {5}{14}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.WVe),
							TimesFactor.ToSmartString(General.Core.DataType.Scalar),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.LV),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.ÏVw),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.ew),
							L_v.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							phi_v_w.ToSmartString(General.Core.DataType.ForcePerLength, "{2}[", "]{2}"),
							e_w.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}")
						},
					"ASI DG6,  Design check 6",
					ConnectionDesignFramework.Design.EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = (2*{7}*{8})/(1 + (6*{9}/{7}){1}2{1}){1}1/2{1} = (2*{10}*{11})/(1 + (6*{12}/{10}){1}2{1}){1}1/2{1} = {5}{13}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.WVe),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.LV),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.ÏVw),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.ew),
							L_v.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							phi_v_w.ToSmartString(General.Core.DataType.ForcePerLength, "{2}[", "]{2}"),
							e_w.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}")
						},
					"ASI DG6,  Design check 6",
					ConnectionDesignFramework.Design.EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double L_v, double phi_v_w, double e_w)
		{
			// Example: L_v = 200, phi_v_w = 1, e_w = 20 gives 6*20/200 = 0.6, sqrt(1.36) ≈ 1.166
			// and 400/1.166 ≈ 343. With L_v = 0 the division yields infinity or NaN instead of an
			// exception.
			var result = TimesFactor * (2 * L_v * phi_v_w / Math.Sqrt(1 + Math.Pow(6 * e_w / L_v, 2)));
			if (IsLogginActive())
				WriteToLog(TimesFactor, L_v, phi_v_w, e_w, result);
			return result;
		}
		
		/// <summary>
		/// Passes 1 as the factor so the log entry matches the unscaled capacity.
		/// </summary>
		public static double Calc(double L_v, double phi_v_w, double e_w)
		{
			var result = 2 * L_v * phi_v_w / Math.Sqrt(1 + Math.Pow(6 * e_w / L_v, 2));
			if (IsLogginActive())
				WriteToLog(1, L_v, phi_v_w, e_w, result);
			return result;
		}
	}
}
