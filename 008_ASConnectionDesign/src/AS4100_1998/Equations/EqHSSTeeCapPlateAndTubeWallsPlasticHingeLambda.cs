/*
 * Computes a slenderness ratio as y_hs divided by z_hs, times an optional factor, and logs the
 * substitution when logging is active; the two-argument Calc supplies a factor of 1.
 */
#region Using Directives


using General.Core;


using ConnectionDesignFramework.Design;
#endregion

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeLambda : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double y_hs, double z_hs, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Variables.lambda_hs_HingeSlenderness), 
						DoubleExtension.ToSmartString(TimesFactor, DataType.PFACTOR), Nomenclature.DisplayName(Variables.y_hs_OutToOutDistanceOfHingeRegion), Nomenclature.DisplayName(Variables.z_hs_PlasticSectionModulus),
						DoubleExtension.ToSmartString(y_hs, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(z_hs, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.PFACTOR)},
					"DG21 Sec. 4.11",
					EQuationPriority.High);
			}
			else
			{
				// The result is formatted with PFACTOR, the same type used for the factor, because
				// a ratio of two lengths carries no length unit.
				AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Variables.lambda_hs_HingeSlenderness),
						Nomenclature.DisplayName(Variables.y_hs_OutToOutDistanceOfHingeRegion), Nomenclature.DisplayName(Variables.z_hs_PlasticSectionModulus),
						DoubleExtension.ToSmartString(y_hs, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(z_hs, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.PFACTOR)},
					"DG21 Sec. 4.11",
					EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double y_hs, double z_hs)
		{
			double Result;

			// Example: y_hs = 60 and z_hs = 20 give 3. The inputs are plain doubles with no check,
			// so z_hs = 0 yields positive or negative infinity, or NaN when y_hs is also 0. That
			// value flows unchanged into the log and back to the caller.
			Result = TimesFactor * (y_hs/z_hs);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, y_hs, z_hs, Result);
			}
			return Result;
		}

		public static double Calc(double y_hs, double z_hs)
		{
			return Calc(1, y_hs, z_hs);
		}
	}
}
