/*
 * Checks whether the tension and shear on an anchor are both large enough to interact, and if so
 * sums each load over its design capacity. Condition requires N above 0.2 * phiN_n and V above 0.2
 * * phiV_n. The CalcTrue pair returns N/phiN_n + V/phiV_n, and the CalcFalse pair returns zero;
 * the two pairs match Condition's outcomes by name. When a TimesFactor is supplied, it scales the
 * whole ratio. Logging follows each calculation and runs only while IsLogginActive is true.
 */
using System;

using MathExtensions;
using Bentley.Structural.Units;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqAnchorTensionShearInteraction : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Logs both comparisons twice, first with display names and then with the formatted force
		/// values, and ends with the boolean outcome.
		/// </summary>
		private static void WriteConditionToLog(double N, double phiN_n, double V, double phiV_n, bool Result)
		{
			AddEquationToLog("({6}>0.2*{7}) and ({8}>0.2*{9}){3} ® {3}({10}>0.2*{11}) and ({12}>0.2*{13}){3} ® {3}{5}{14}{5}",
				new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureF.N),
					NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Nn),
					NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureF.V),
					NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Vn),
					DoubleExtension.ToSmartString(N, DataType.Force, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(phiN_n, DataType.Force, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(V, DataType.Force, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(phiV_n, DataType.Force, "{2}[", "]{2}"),
					Convert.ToString(Result)
				});
		}

		private static void WriteCalcTrueToLog(double TimesFactor, double N, double phiN_n, double V, double phiV_n, double Result)
		{
			// The scaled template puts TimesFactor in front of the bracketed sum. The unscaled one
			// leaves it out, so its value slots start one index lower. The ratio result is printed
			// without a force data type because it is dimensionless.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}/{9} + {10}/{11}) = {7} * ({12}/{13} + {14}/{15}) = {5}{16}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Ratio_NV),
						DoubleExtension.ToSmartString(TimesFactor),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureF.N),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Nn),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureF.V),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Vn),
						DoubleExtension.ToSmartString(N, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(phiN_n, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(V, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(phiV_n, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result)
					},
					"Eq. 17-5"
				);
			else
				AddEquationToLog("{6} = {7}/{8} + {9}/{10} = {11}/{12} + {13}/{14} = {5}{15}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Ratio_NV),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureF.N),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Nn),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureF.V),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Vn),
						DoubleExtension.ToSmartString(N, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(phiN_n, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(V, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(phiV_n, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result)
					},
					"Eq. 17-5"
				);
		}

		/// <summary>
		/// Both templates show zero. The unscaled one prints only the symbol and 0, with no result
		/// value.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Ratio_NV),
						DoubleExtension.ToSmartString(TimesFactor),
						DoubleExtension.ToSmartString(Result)
					},
					"Cl. 17.5.6.6"
				);
			else
				AddEquationToLog("{6} = 0",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Ratio_NV)
					},
					"Cl. 17.5.6.6"
				);
		}

		/// <summary>
		/// Each threshold is raised by MathEx.ZERO before the comparison, so with phiN_n of 100 the
		/// tension must exceed 20 plus that margin. Both tests must pass: a large N with a small V
		/// still returns false.
		/// </summary>
		public static bool Condition(double N, double phiN_n, double V, double phiV_n)
		{
			bool Result = N > 0.2 * phiN_n + MathEx.ZERO && V > 0.2 * phiV_n + MathEx.ZERO;

			if (IsLogginActive())
				WriteConditionToLog(N, phiN_n, V, phiV_n, Result);

			return Result;
		}

		/// <summary>
		/// Example: N 30, phiN_n 100, V 50 and phiV_n 100 give 0.3 + 0.5 = 0.8. A zero capacity
		/// makes the double division yield infinity or NaN instead of throwing.
		/// </summary>
		public static double CalcTrue(double N, double phiN_n, double V, double phiV_n)
		{
			double Result = N / phiN_n + V / phiV_n;

			if (IsLogginActive())
				WriteCalcTrueToLog(1, N, phiN_n, V, phiV_n, Result);

			return Result;
		}

		/// <summary>
		/// On the same inputs, a TimesFactor of 1.2 gives 1.2 * 0.8 = 0.96.
		/// </summary>
		public static double CalcTrue(double TimesFactor, double N, double phiN_n, double V, double phiV_n)
		{
			double Result = TimesFactor * (N / phiN_n + V / phiV_n);

			if (IsLogginActive())
				WriteCalcTrueToLog(TimesFactor, N, phiN_n, V, phiV_n, Result);

			return Result;
		}

		/// <summary>
		/// Returns 0.0 whatever the loads, since no inputs are taken.
		/// </summary>
		public static double CalcFalse()
		{
			double Result = 0.0;

			if (IsLogginActive())
				WriteCalcFalseToLog(1, Result);

			return Result;
		}

		/// <summary>
		/// Multiplying by 0.0 gives zero for any finite TimesFactor, while an infinite or NaN
		/// factor yields NaN.
		/// </summary>
		public static double CalcFalse(double TimesFactor)
		{
			double Result = TimesFactor * 0.0;

			if (IsLogginActive())
				WriteCalcFalseToLog(TimesFactor, Result);

			return Result;
		}
	}
}
