/*
 * Computes a side-face blowout design strength as phi times N_sb, reduced by a further 0.75 in the
 * CalcTrue branch, with an optional TimesFactor multiplier. Condition passes the seismic-reduction
 * flag straight through, and by name the CalcTrue and CalcFalse pairs supply the value for its
 * true and false outcomes. Each public method finishes the arithmetic before it logs, and it logs
 * only when IsLogginActive is true, so the return value does not change with logging. The writers
 * display N_sb and the result as forces and cite one clause for the reduced branch and another for
 * the plain branch.
 */
using System;

using MathExtensions;
using Bentley.Structural.Units;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqAnchorTensionSingleConcreteBlowoutStrength : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Logs the flag's display name and the condition outcome, with no clause or priority
		/// argument.
		/// </summary>
		private static void WriteConditionToLog(bool SeismicReductionToRemainElastic, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
				new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureE.SeismicReductionToRemainElastic),
					SeismicReductionToRemainElastic.ToString(),
					Convert.ToString(Result)
				});
		}

		/// <summary>
		/// The scaled template wraps 0.75 * phi * N_sb in TimesFactor. The unscaled template drops
		/// that entry, so every later index moves down by one, and its array must stay in step with
		/// its slots.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double phi, double N_sb, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0.75*{8}*{9}) = {7} * (0.75*{10}*{11}) = {5}{12}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Nsb),
						DoubleExtension.ToSmartString(TimesFactor),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.N_sb),
						DoubleExtension.ToSmartString(phi),
						DoubleExtension.ToSmartString(N_sb, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					},
					"Cl. 17.6.4"
				);
			else
				AddEquationToLog("{6} = 0.75*{7}*{8} = 0.75*{9}*{10} = {5}{11}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Nsb),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.N_sb),
						DoubleExtension.ToSmartString(phi),
						DoubleExtension.ToSmartString(N_sb, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					},
					"Cl. 17.6.4"
				);
		}

		/// <summary>
		/// Like the true-branch writer but without the 0.75 constant, and citing a different
		/// clause.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double phi, double N_sb, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Nsb),
						DoubleExtension.ToSmartString(TimesFactor),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.N_sb),
						DoubleExtension.ToSmartString(phi),
						DoubleExtension.ToSmartString(N_sb, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					},
					"Cl. 17.5.7.4"
				);
			else
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Nsb),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.N_sb),
						DoubleExtension.ToSmartString(phi),
						DoubleExtension.ToSmartString(N_sb, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					},
					"Cl. 17.5.7.4"
				);
		}

		public static bool Condition(bool SeismicReductionToRemainElastic)
		{
			bool Result = SeismicReductionToRemainElastic;

			if (IsLogginActive())
				WriteConditionToLog(SeismicReductionToRemainElastic, Result);

			return Result;
		}

		/// <summary>
		/// Example: phi 0.7 and N_sb 200 give 0.75 * 0.7 * 200 = 105.
		/// </summary>
		public static double CalcTrue(double phi, double N_sb)
		{
			double Result = 0.75 * phi * N_sb;

			if (IsLogginActive())
				WriteCalcTrueToLog(1, phi, N_sb, Result);

			return Result;
		}

		/// <summary>
		/// TimesFactor scales the whole product, so a factor of 2 on the same inputs returns 210.
		/// </summary>
		public static double CalcTrue(double TimesFactor, double phi, double N_sb)
		{
			double Result = TimesFactor * 0.75 * phi * N_sb;

			if (IsLogginActive())
				WriteCalcTrueToLog(TimesFactor, phi, N_sb, Result);

			return Result;
		}

		/// <summary>
		/// The same inputs without the 0.75 reduction give 0.7 * 200 = 140.
		/// </summary>
		public static double CalcFalse(double phi, double N_sb)
		{
			double Result = phi * N_sb;

			if (IsLogginActive())
				WriteCalcFalseToLog(1, phi, N_sb, Result);

			return Result;
		}

		/// <summary>
		/// The factor is passed to the writer unchanged, while the overloads without a factor
		/// always send 1.
		/// </summary>
		public static double CalcFalse(double TimesFactor, double phi, double N_sb)
		{
			double Result = TimesFactor * phi * N_sb;

			if (IsLogginActive())
				WriteCalcFalseToLog(TimesFactor, phi, N_sb, Result);

			return Result;
		}
	}
}
