/*
 * Computes the value shown under the KE display name as d_1*(d_1 - L_h)/(2*L_v*25.4), optionally
 * multiplied by a factor, and writes the worked equation to the design log when logging is active.
 * Both Calc overloads compute the result first and only then call WriteToLog, which picks one of
 * two templates depending on MustApplyTimesFactor.
 */
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCOneSideTeeWebLocalShearKe : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// The template's entries 0 to 5 are fixed tokens that the template and the value affixes
		/// "{2}[" and "]{2}" refer to by index, so the display names and values start at {6} and
		/// their order must match the placeholders.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_1, double L_h, double L_v, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*({8} - {9})/(2*{10}*25.4)) = {7} * ({11}*({11} - {12})/(2*{13}*25.4)) = {5}{14}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.KE),
							TimesFactor.ToSmartString(General.Core.DataType.Scalar),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.D1),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.LH),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.LV),
							d_1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							L_h.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							L_v.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(General.Core.DataType.Scalar)
						},
					"ASI DG6,  Design check 7",
					ConnectionDesignFramework.Design.EQuationPriority.Medium);
			}
			else
			{
				// This template has no factor entry, so every later index shifts down by one:
				// names are {7} to {9} and values are {10} to {12}.
				AddEquationToLog("{6} = {7}*({7} - {8})/(2*{9}*25.4) = {10}*({10} - {11})/(2*{12}*25.4) = {5}{13}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.KE),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.D1),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.LH),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.LV),
							d_1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							L_h.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							L_v.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(General.Core.DataType.Scalar)
						},
					"ASI DG6,  Design check 7",
					ConnectionDesignFramework.Design.EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double d_1, double L_h, double L_v)
		{
			// Example: d_1 = 100, L_h = 40, L_v = 10 gives 100*60/508 ≈ 11.81. With L_v = 0,
			// double arithmetic yields infinity or NaN rather than an exception.
			var result = TimesFactor * (d_1 * (d_1 - L_h) / (2 * L_v * 25.4));
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_1, L_h, L_v, result);
			return result;
		}
		
		/// <summary>
		/// Passes 1 as the factor so the logged result equals the plain formula; the template is
		/// still chosen by MustApplyTimesFactor.
		/// </summary>
		public static double Calc(double d_1, double L_h, double L_v)
		{
			var result = d_1 * (d_1 - L_h) / (2 * L_v * 25.4);
			if (IsLogginActive())
				WriteToLog(1, d_1, L_h, L_v, result);
			return result;
		}
	}
}
