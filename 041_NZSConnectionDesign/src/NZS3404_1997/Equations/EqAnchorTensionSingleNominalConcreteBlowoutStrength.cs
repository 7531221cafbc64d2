/*
 * Evaluates a nominal concrete blowout strength as 13.3 N times k_1, times c_1 in millimetres,
 * times the square root of A_brg * f_c in newtons, optionally multiplied by TimesFactor. Dividing
 * c_1 by one millimetre and A_brg * f_c by one newton of GlobalUnitSystem turns them into plain
 * numbers, and the leading 13.3 N gives the result force units. This keeps the coefficient 13.3
 * tied to newtons and millimetres. Both Calc overloads compute first and then, while
 * IsLogginActive is true, pass the inputs to WriteToLog.
 */
using System;

using MathExtensions;
using Bentley.Structural.Units;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqAnchorTensionSingleNominalConcreteBlowoutStrength : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Shows k_1 under the Psi_ed symbol and c_1 under c. It formats c_1, A_brg, f_c and the
		/// result with cover, area, stress and force data types. The scaled template holds
		/// TimesFactor in the first value slot, and every later slot is one higher than in the
		/// unscaled template.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double k_1, double c_1, double A_brg, double f_c, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (13.3 {2}[N]{2}*{8}*({9}/(1.0 {2}[mm]{2}))*({10}*{11}/(1.0 {2}[N]{2})){1}1/2{1}) = {7} * (13.3 {2}[N]{2}*{12}*({13}/(1.0 {2}[mm]{2}))*({14}*{15}/(1.0 {2}[N]{2})){1}1/2{1}) = {5}{16}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.N_sb),
						DoubleExtension.ToSmartString(TimesFactor),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Psi_ed),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.c),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.A_brg),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureMaterials.f_c),
						DoubleExtension.ToSmartString(k_1),
						DoubleExtension.ToSmartString(c_1, DataType.CoverDim, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(A_brg, DataType.Length2, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(f_c, DataType.UnitStress, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					},
					"Cl. 17.5.7.4",
					ConnectionDesignFramework.Design.EQuationPriority.Low
				);
			else
				AddEquationToLog("{6} = 13.3 {2}[N]{2}*{7}*({8}/(1.0 {2}[mm]{2}))*({9}*{10}/(1.0 {2}[N]{2})){1}1/2{1} = 13.3 {2}[N]{2}*{11}*({12}/(1.0 {2}[mm]{2}))*({13}*{14}/(1.0 {2}[N]{2})){1}1/2{1} = {5}{15}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.N_sb),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Psi_ed),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.c),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.A_brg),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureMaterials.f_c),
						DoubleExtension.ToSmartString(k_1),
						DoubleExtension.ToSmartString(c_1, DataType.CoverDim, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(A_brg, DataType.Length2, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(f_c, DataType.UnitStress, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					},
					"Cl. 17.5.7.4",
					ConnectionDesignFramework.Design.EQuationPriority.Low
				);
		}

		public static double Calc(double TimesFactor, double k_1, double c_1, double A_brg, double f_c)
		{
			// Example: k_1 of 1, c_1 of 50 mm and A_brg * f_c of 10000 N give 13.3 N * 1 * 50 *
			// sqrt(10000) = 13.3 * 50 * 100 = 66500 N before TimesFactor. A negative product under
			// the root makes Math.Sqrt return NaN.
			double Result = TimesFactor * (13.3 * GlobalUnitSystem.Force.N * k_1 * (c_1 / (1.0 * GlobalUnitSystem.Length.mm)) * Math.Sqrt((A_brg * f_c) / (1 * GlobalUnitSystem.Force.N)));

			if (IsLogginActive())
				WriteToLog(TimesFactor, k_1, c_1, A_brg, f_c, Result);

			return Result;
		}

		public static double Calc(double k_1, double c_1, double A_brg, double f_c)
		{
			// Same expression without the factor, logged with a TimesFactor of 1.
			double Result = (13.3 * GlobalUnitSystem.Force.N * k_1 * (c_1 / (1.0 * GlobalUnitSystem.Length.mm)) * Math.Sqrt((A_brg * f_c) / (1 * GlobalUnitSystem.Force.N)));

			if (IsLogginActive())
				WriteToLog(1, k_1, c_1, A_brg, f_c, Result);

			return Result;
		}
	}
}
