/*
 * Supplies the pull-out cracking factor as a plain number: CalcTrue yields 1.0 and CalcFalse
 * yields 1.4, each optionally scaled by a TimesFactor. Condition returns the cracked-concrete flag
 * unchanged, and its true and false outcomes match the CalcTrue and CalcFalse pairs by name. Every
 * public method computes its result first. Only then, and only while IsLogginActive reports
 * logging on, does it hand the inputs and result to a private writer that records the working at
 * low priority. The returned value is the same whether or not logging is active.
 */
using System;

using MathExtensions;
using Bentley.Structural.Units;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqAnchorTensionPullOutFactorDueCracking : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Logs the condition outcome against the cracked-concrete display name; the flag and the
		/// result are both turned to strings before being passed in.
		/// </summary>
		private static void WriteConditionToLog(bool CrackedConcrete, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
				new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureE.CrackedConcrete),
					CrackedConcrete.ToString(),
					Convert.ToString(Result)
				},
				"",
				ConnectionDesignFramework.Design.EQuationPriority.Low
			);
		}

		/// <summary>
		/// MustApplyTimesFactor picks the template. The scaled form shows TimesFactor times 1 and
		/// the result, and the bare form prints only the symbol equal to 1, with neither the factor
		/// nor the result.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Psi_p),
						DoubleExtension.ToSmartString(TimesFactor),
						DoubleExtension.ToSmartString(Result)
					},
					"Cl. 17.5.7.3",
					ConnectionDesignFramework.Design.EQuationPriority.Low
				);
			else
				AddEquationToLog("{6} = 1",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Psi_p)
					},
					"Cl. 17.5.7.3",
					ConnectionDesignFramework.Design.EQuationPriority.Low
				);
		}

		/// <summary>
		/// Mirrors the true-branch writer with the constant 1.4; a TimesFactor of 2 would appear as
		/// a logged result of 2.8 in the scaled form.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (1.4) = {7} * (1.4) = {5}{8}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Psi_p),
						DoubleExtension.ToSmartString(TimesFactor),
						DoubleExtension.ToSmartString(Result)
					},
					"Cl. 17.5.7.3",
					ConnectionDesignFramework.Design.EQuationPriority.Low
				);
			else
				AddEquationToLog("{6} = 1.4",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Psi_p)
					},
					"Cl. 17.5.7.3",
					ConnectionDesignFramework.Design.EQuationPriority.Low
				);
		}

		public static bool Condition(bool CrackedConcrete)
		{
			bool Result = CrackedConcrete;

			if (IsLogginActive())
				WriteConditionToLog(CrackedConcrete, Result);

			return Result;
		}

		/// <summary>
		/// Even without a factor this overload sends 1.0 to the writer, so the template that gets
		/// logged depends on how MustApplyTimesFactor treats 1.
		/// </summary>
		public static double CalcTrue()
		{
			double Result = 1 * 1.0;

			if (IsLogginActive())
				WriteCalcTrueToLog(1.0, Result);

			return Result;
		}

		/// <summary>
		/// The result is TimesFactor times 1, so a TimesFactor of 0.5 returns 0.5.
		/// </summary>
		public static double CalcTrue(double TimesFactor)
		{
			double Result = TimesFactor * 1 * 1.0;

			if (IsLogginActive())
				WriteCalcTrueToLog(TimesFactor, Result);

			return Result;
		}

		public static double CalcFalse()
		{
			double Result = 1.4 * 1.0;

			if (IsLogginActive())
				WriteCalcFalseToLog(1.0, Result);

			return Result;
		}

		/// <summary>
		/// Example: a TimesFactor of 0.9 returns 0.9 * 1.4 = 1.26.
		/// </summary>
		public static double CalcFalse(double TimesFactor)
		{
			double Result = TimesFactor * 1.4 * 1.0;

			if (IsLogginActive())
				WriteCalcFalseToLog(TimesFactor, Result);

			return Result;
		}
	}
}
