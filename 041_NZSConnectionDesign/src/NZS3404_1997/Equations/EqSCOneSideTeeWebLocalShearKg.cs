/*
 * Computes the value shown under the Kg display name as (4*L_v + 3.464*d_1)/25.4, optionally
 * scaled by a factor, and logs the substituted equation when logging is active. Each Calc overload
 * evaluates the formula before logging, so logging never changes the returned value.
 */
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCOneSideTeeWebLocalShearKg : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// The argument order here (L_v before d_1) must match the placeholder order in both
		/// templates; swapping them would show the wrong numbers under each name.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double L_v, double d_1, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ((4*{8} + 3.464*{9})/25.4) = {7} * ((4*{10} + 3.464*{11})/25.4) = {5}{12}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.Kg),
							TimesFactor.ToSmartString(General.Core.DataType.Scalar),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.LV),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.D1),
							L_v.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							d_1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(General.Core.DataType.Scalar)
						},
					"ASI DG6,  Design check 7",
					ConnectionDesignFramework.Design.EQuationPriority.Medium);
			}
			else
			{
				// This is the factor-free template, so the names sit at {7} and {8} and the values
				// at {9} and {10}.
				AddEquationToLog("{6} = (4*{7} + 3.464*{8})/25.4 = (4*{9} + 3.464*{10})/25.4 = {5}{11}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.Kg),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.LV),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.D1),
							L_v.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							d_1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(General.Core.DataType.Scalar)
						},
					"ASI DG6,  Design check 7",
					ConnectionDesignFramework.Design.EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double L_v, double d_1)
		{
			// Example: L_v = 100, d_1 = 50 gives (400 + 173.2)/25.4 = 573.2/25.4 ≈ 22.57 before
			// the factor is applied.
			var result = TimesFactor * ((4 * L_v + 3.464 * d_1) / 25.4);
			if (IsLogginActive())
				WriteToLog(TimesFactor, L_v, d_1, result);
			return result;
		}
		
		/// <summary>
		/// Logs with a factor of 1; the result is the unscaled formula.
		/// </summary>
		public static double Calc(double L_v, double d_1)
		{
			var result = (4 * L_v + 3.464 * d_1) / 25.4;
			if (IsLogginActive())
				WriteToLog(1, L_v, d_1, result);
			return result;
		}
	}
}
