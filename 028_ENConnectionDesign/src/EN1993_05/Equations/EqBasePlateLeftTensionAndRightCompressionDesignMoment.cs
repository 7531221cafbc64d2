/*
 * Computes a base plate design moment as the smaller of two magnitudes, one from the tension
 * resistance F_TlRd and one from the compression resistance F_CrRd, each scaled by the lever arm z
 * and by the eccentricity e. Both public Calc overloads evaluate the same formula, the longer one
 * multiplied by TimesFactor. When logging is active they pass the inputs and the result to
 * WriteToLog, which renders the formula with symbolic names and then with numbers. The
 * nomenclature entry used for z here also labels the result of the lever arm class below.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// ENConnectionDesign.EN1993_05.Equations.EqBasePlateLeftTensionAndRightCompressionDesignMoment class.
	/// </summary>
	public class EqBasePlateLeftTensionAndRightCompressionDesignMoment : EqEquation
	{
		#region Methods

		#region WriteToLog

		/// <summary>
		/// Logging only formats text and runs after the result is fixed, so it never changes the
		/// returned value.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double F_TlRd, double z, double z_Cr, double e, double F_CrRd, double z_Tl, double Result)
		{
			// MustApplyTimesFactor picks between two templates, so the factor is printed only when
			// it matters; the overload without a factor passes 1.0.
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The first six array entries are fixed tokens filling {0} to {5}, so formula
				// names start at {6}. Numeric values are wrapped with {2} markers and the result
				// with {5}, so the indexes must stay in step with the array order.
				AddEquationToLog("{6} = {7} * (min(abs({8}*{9}/({10}/{11} + 1.0)), abs(-{12}*{9}/({13}/{11} - 1.0)))) = {7} * (min(abs({14}*{15}/({16}/{17} + 1.0)), abs(-{18}*{15}/({19}/{17} - 1.0)))) = {5}{20}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureBasePlate.DisplayName(55),														// {6}
					TimesFactor.ToSmartString(DataType.None),													// {7}
					NomenclatureBasePlate.DisplayName(32),														// {8}
					NomenclatureBasePlate.DisplayName(82),														// {9}
					NomenclatureBasePlate.DisplayName(83),														// {10}
					NomenclatureBasePlate.DisplayName(21),														// {11}
					NomenclatureBasePlate.DisplayName(29),														// {12}
					NomenclatureBasePlate.DisplayName(86),														// {13}
					F_TlRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),										// {14}
					z.ToSmartString(DataType.Length, "{2}[", "]{2}"),											// {15}
					z_Cr.ToSmartString(DataType.Length, "{2}[", "]{2}"),										// {16}
					e.ToSmartString(DataType.Length, "{2}[", "]{2}"),											// {17}
					F_CrRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),										// {18}
					z_Tl.ToSmartString(DataType.Length, "{2}[", "]{2}"),										// {19}
					Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },									// {20}
					"pt. 1-8 Table 6.7", EQuationPriority.Medium);
			}
			else
			{
				// Same formula as above but without the factor, so every index after {6} shifts
				// down by one.
				AddEquationToLog("{6} = min(abs({7}*{8}/({9}/{10} + 1.0)), abs(-{11}*{8}/({12}/{10} - 1.0))) = min(abs({13}*{14}/({15}/{16} + 1.0)), abs(-{17}*{14}/({18}/{16} - 1.0))) = {5}{19}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureBasePlate.DisplayName(55),														// {6}
					NomenclatureBasePlate.DisplayName(32),														// {7}
					NomenclatureBasePlate.DisplayName(82),														// {8}
					NomenclatureBasePlate.DisplayName(83),														// {9}
					NomenclatureBasePlate.DisplayName(21),														// {10}
					NomenclatureBasePlate.DisplayName(29),														// {11}
					NomenclatureBasePlate.DisplayName(86),														// {12}
					F_TlRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),										// {13}
					z.ToSmartString(DataType.Length, "{2}[", "]{2}"),											// {14}
					z_Cr.ToSmartString(DataType.Length, "{2}[", "]{2}"),										// {15}
					e.ToSmartString(DataType.Length, "{2}[", "]{2}"),											// {16}
					F_CrRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),										// {17}
					z_Tl.ToSmartString(DataType.Length, "{2}[", "]{2}"),										// {18}
					Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },									// {19}
					"pt. 1-8 Table 6.7", EQuationPriority.Medium);
			}
		}

		#endregion

		#region Calc

		public static double Calc(double TimesFactor, double F_TlRd, double z, double z_Cr, double e, double F_CrRd, double z_Tl)
		{
			// Example: F_TlRd=100, z=0.5, z_Cr=0.2, e=0.4, F_CrRd=300, z_Tl=0.3. The first term is
			// 50/1.5=33.33. The second is -150/(0.75-1)=600. The logged min is 33.33, then
			// multiplied by TimesFactor.
			double result = TimesFactor * MathEx.Min(Math.Abs(F_TlRd * z / (z_Cr / e + 1.0)), Math.Abs(-F_CrRd * z / (z_Tl / e - 1.0)));

			if (IsLogginActive()) { WriteToLog(TimesFactor, F_TlRd, z, z_Cr, e, F_CrRd, z_Tl, result); }

			return result;
		}

		public static double Calc(double F_TlRd, double z, double z_Cr, double e, double F_CrRd, double z_Tl)
		{
			// The second denominator is negative whenever z_Tl < e. The leading minus and Math.Abs
			// turn both terms into magnitudes before they are compared.
			double result = MathEx.Min(Math.Abs(F_TlRd * z / (z_Cr / e + 1.0)), Math.Abs(-F_CrRd * z / (z_Tl / e - 1.0)));

			if (IsLogginActive()) { WriteToLog(1.0, F_TlRd, z, z_Cr, e, F_CrRd, z_Tl, result); }

			return result;
		}

		#endregion

		#endregion
	}
}
