/*
 * Computes the lever arm z as the sum of the distances z_Cl and z_Tr, optionally multiplied by a
 * factor, and writes the step to the equation log when logging is active. The value is formed
 * before logging, so WriteToLog only reports what Calc returns.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBasePlateLeftCompressionAndRightTensionLeverArm : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double TimesFactor, double z_Cl, double z_Tr, double Result)
		{
			// The factored template places the factor at {7}, which shifts each later value
			// placeholder up by one.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					"{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z),
						TimesFactor.ToSmartString(),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Cl),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Tr),
						z_Cl.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						z_Tr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
					},
					"pt. 1-8 Table 6.7",
					EQuationPriority.Medium
					  );
			}
			else
			{
				AddEquationToLog(
					"{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Cl),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Tr),
						z_Cl.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						z_Tr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
					},
					"pt. 1-8 Table 6.7",
					EQuationPriority.Medium
					  );
			}
		}

		#endregion //Private Methods

		#region Public Methods

		/// <summary>
		/// Example: z_Cl = 0.12 and z_Tr = 0.2 give 0.32, and TimesFactor 2 gives 0.64. Neither
		/// distance is checked, so negative inputs go straight into the sum.
		/// </summary>
		public static double Calc(double TimesFactor, double z_Cl, double z_Tr)
		{
			var Result = TimesFactor * (z_Cl + z_Tr);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, z_Cl, z_Tr, Result);
			}

			return Result;
		}
		/// <summary>
		/// Unscaled form. It passes 1.0 so MustApplyTimesFactor decides whether the log shows a
		/// factor.
		/// </summary>
		public static double Calc(double z_Cl, double z_Tr)
		{
			var Result = z_Cl + z_Tr;

			if (IsLogginActive())
			{
				WriteToLog(1.0, z_Cl, z_Tr, Result);
			}

			return Result;
		}

		#endregion //Public Methods
	}
}
