/*
 * Computes a local shear capacity as 1.8*0.6*f_yc*A_v, optionally scaled, and logs it as a
 * low-priority entry when logging is active. The log writes the constant as 2*0.9, which equals
 * the 1.8 used in the arithmetic.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCTeeHSSLocalShear : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// f_yc is formatted as a pressure, A_v as an area and the result as a force.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double f_yc, double A_v, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The factor template places the factor at {7}, the names at {8} and {9}, and the
				// two input values at {10} and {11}.
				AddEquationToLog("{6} = {7} * (2*0.9*(0.6*{8}*{9})) = {7} * (2*0.9*(0.6*{10}*{11})) = {5}{12}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.ÏVe),
							TimesFactor.ToSmartString(General.Core.DataType.Scalar),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.ÏV),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.fyc),
							f_yc.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
							A_v.ToSmartString(General.Core.DataType.Area, "{2}[", "]{2}"),
							Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}")
						},
					"ASI DG6,  Design check 7",
					ConnectionDesignFramework.Design.EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = 2*0.9*(0.6*{7}*{8}) = 2*0.9*(0.6*{9}*{10}) = {5}{11}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.ÏVe),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.ÏV),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.fyc),
							f_yc.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
							A_v.ToSmartString(General.Core.DataType.Area, "{2}[", "]{2}"),
							Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}")
						},
					"ASI DG6,  Design check 7",
					ConnectionDesignFramework.Design.EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double f_yc, double A_v)
		{
			// Example: f_yc = 300 and A_v = 1000 give 1.8*0.6*300*1000 = 324000, scaled by the
			// factor. The result grows linearly with each input, and a zero input gives zero.
			var result = TimesFactor * (1.8 * (0.6 * f_yc * A_v));
			if (IsLogginActive())
				WriteToLog(TimesFactor, f_yc, A_v, result);
			return result;
		}
		
		/// <summary>
		/// Passes 1 as the factor, so the logged equation shows the unscaled product.
		/// </summary>
		public static double Calc(double f_yc, double A_v)
		{
			var result = (1.8 * (0.6 * f_yc * A_v));
			if (IsLogginActive())
				WriteToLog(1, f_yc, A_v, result);
			return result;
		}
	}
}
