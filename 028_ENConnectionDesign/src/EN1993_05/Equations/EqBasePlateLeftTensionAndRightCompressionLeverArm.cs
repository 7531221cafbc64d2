/*
 * Computes the lever arm as the sum of the distances z_Tl and z_Cr, optionally multiplied by
 * TimesFactor. Both Calc overloads compute, then log through WriteToLog when logging is active.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// ENConnectionDesign.EN1993_05.Equations.EqBasePlateLeftTensionAndRightCompressionLeverArm class.
	/// </summary>
	public class EqBasePlateLeftTensionAndRightCompressionLeverArm : EqEquation
	{
		#region Methods

		#region WriteToLog

		/// <summary>
		/// Fills a template with symbolic names, then numeric values. The six fixed leading tokens
		/// occupy {0} to {5}, so the array order must match the indexes.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double z_Tl, double z_Cr, double Result)
		{
			// The overload without a factor passes 1.0 here, which selects the plain template when
			// MustApplyTimesFactor rejects it.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureBasePlate.DisplayName(82),														// {6}
					TimesFactor.ToSmartString(DataType.None),													// {7}
					NomenclatureBasePlate.DisplayName(86),														// {8}
					NomenclatureBasePlate.DisplayName(83),														// {9}
					z_Tl.ToSmartString(DataType.Length, "{2}[", "]{2}"),										// {10}
					z_Cr.ToSmartString(DataType.Length, "{2}[", "]{2}"),										// {11}
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },									// {12}
					"pt. 1-8 Table 6.7", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureBasePlate.DisplayName(82),														// {6}
					NomenclatureBasePlate.DisplayName(86),														// {7}
					NomenclatureBasePlate.DisplayName(83),														// {8}
					z_Tl.ToSmartString(DataType.Length, "{2}[", "]{2}"),										// {9}
					z_Cr.ToSmartString(DataType.Length, "{2}[", "]{2}"),										// {10}
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },									// {11}
					"pt. 1-8 Table 6.7", EQuationPriority.Medium);
			}
		}

		#endregion

		#region Calc

		public static double Calc(double TimesFactor, double z_Tl, double z_Cr)
		{
			// Example: z_Tl=0.3 and z_Cr=0.2 give 0.5; with TimesFactor=2 the result is 1.0.
			double result = TimesFactor * (z_Tl + z_Cr);

			if (IsLogginActive()) { WriteToLog(TimesFactor, z_Tl, z_Cr, result); }

			return result;
		}

		/// <summary>
		/// Same sum without scaling; it is logged as if the factor were 1.0.
		/// </summary>
		public static double Calc(double z_Tl, double z_Cr)
		{
			double result = z_Tl + z_Cr;

			if (IsLogginActive()) { WriteToLog(1.0, z_Tl, z_Cr, result); }

			return result;
		}

		#endregion

		#endregion
	}
}
