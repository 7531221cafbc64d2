/*
 * Computes the stiffened bearing length shown under the Bs display name as L_h - c, optionally
 * scaled, and logs the substitution as a high-priority entry when logging is active. The logged
 * and returned values are the same number.
 */
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCStiffenedBearingLengthBs : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Both templates log the result as a scalar even though the inputs are formatted as
		/// lengths.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double L_h, double c, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.Bs),
							TimesFactor.ToSmartString(General.Core.DataType.Scalar),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.LH),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.C),
							L_h.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							c.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(General.Core.DataType.Scalar)
						},
					"ASI DG6,  Design check 4",
					ConnectionDesignFramework.Design.EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.Bs),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.LH),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.C),
							L_h.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							c.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(General.Core.DataType.Scalar)
						},
					"ASI DG6,  Design check 4",
					ConnectionDesignFramework.Design.EQuationPriority.High);
			}
		}
		
		public static double Calc(double TimesFactor, double L_h, double c)
		{
			// Example: L_h = 150, c = 20 gives 130. Nothing clamps the result, so c larger than
			// L_h returns a negative length.
			var result = TimesFactor * (L_h - c);
			if (IsLogginActive())
				WriteToLog(TimesFactor, L_h, c, result);
			return result;
		}
		
		/// <summary>
		/// Passes 1 as the factor for logging, so the entry still shows L_h - c with the unscaled
		/// result.
		/// </summary>
		public static double Calc(double L_h, double c)
		{
			var result = (L_h - c);
			if (IsLogginActive())
				WriteToLog(1, L_h, c, result);
			return result;
		}
	}
}
