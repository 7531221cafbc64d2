/*
 * Computes the shear breakout strength of one anchor in concrete and writes each step to the
 * calculation report. Condition hands back the SeismicReductionToRemainElastic flag, and CalcTrue
 * and CalcFalse are the two branches that flag names: the first applies 0.75 * phi * V_cb and the
 * second phi * V_cb. Every public method computes its result before checking IsLogginActive, and
 * then passes that same result to a private Write method. The TimesFactor overloads scale the
 * entire product and leave MustApplyTimesFactor to choose between the factored and plain
 * templates. Nothing is stored between calls.
 */
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Concrete breakout strength in shear of a single anchor: phi times the nominal breakout strength V_cb, with
	/// an extra 0.75 factor in the CalcTrue path only. Each calculation writes its own report line
	/// when logging is active.
	/// </summary>
	public class EqAnchorSingleShearConcreteBreakout : EqEquation
	{
		/// <summary>
		/// The returned value is the input flag itself; logging is the only side effect.
		/// </summary>
		public static bool Condition(bool SeismicReductionToRemainElastic)
		{
			bool Result = SeismicReductionToRemainElastic;
			if (IsLogginActive())
			{
				WriteConditionToLog(SeismicReductionToRemainElastic, Result);
			}
			return Result;
		}

		private static void WriteConditionToLog(bool SeismicReductionToRemainElastic, bool Result)
		{
			// Placeholders {0} to {5} take the markup entries and {6} the flag's display name. The
			// call passes no clause argument.
			EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[9]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureAnchor.DisplayName(NomenclatureAnchor.SeismicReductionToRemainElastic),
				SeismicReductionToRemainElastic.ToString(),
				System.Convert.ToString(Result)
			});
		}

		/// <summary>
		/// Example: phi = 0.7 and V_cb = 100 kN give 0.75 * 0.7 * 100 = 52.5 kN. The log receives
		/// a TimesFactor of 1.0, so the plain form is printed.
		/// </summary>
		public static double CalcTrue(double phi, double V_cb)
		{
			double Result = 0.75 * phi * V_cb;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1.0, phi, V_cb, Result);
			}
			return Result;
		}

		/// <summary>
		/// Scaled form: TimesFactor 1.5, phi 0.7 and V_cb 100 kN give 1.5 * 0.75 * 0.7 * 100 =
		/// 78.75 kN.
		/// </summary>
		public static double CalcTrue(double TimesFactor, double phi, double V_cb)
		{
			double Result = TimesFactor * 0.75 * phi * V_cb;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, phi, V_cb, Result);
			}
			return Result;
		}

		private static void WriteCalcTrueToLog(double TimesFactor, double phi, double V_cb, double Result)
		{
			// The symbol for phi is looked up by the literal name "phi". V_cb and the result are
			// formatted as forces with bracket arguments.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (0.75*{8}*{9}) = {7} * (0.75*{10}*{11}) = {5}{12}{5}", new string[13]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureAnchor.DisplayName("AnchorSingleShearConcreteBreakoutStrength"),
					General.Core.DoubleExtension.ToSmartString(TimesFactor),
					NomenclatureAnchor.DisplayName("phi"),
					NomenclatureAnchor.DisplayName("AnchorSingleNominalShearBreakoutStrength"),
					General.Core.DoubleExtension.ToSmartString(phi),
					General.Core.DoubleExtension.ToSmartString(V_cb, General.Core.DataType.tForce, "{2}[", "]{2}")
					,
					General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.tForce, "{2}[", "]{2}")
				}, "Cl. 17.6.4");
				// Prevents the plain template from being added as a second line after the factored
				// one.
				return;
			}
			// This path cites Cl. 17.6.4.
			EqEquation.AddEquationToLog("{6} = 0.75*{7}*{8} = 0.75*{9}*{10} = {5}{11}{5}", new string[12]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureAnchor.DisplayName("AnchorSingleShearConcreteBreakoutStrength"),
				NomenclatureAnchor.DisplayName("phi"),
				NomenclatureAnchor.DisplayName("AnchorSingleNominalShearBreakoutStrength"),
				General.Core.DoubleExtension.ToSmartString(phi),
				General.Core.DoubleExtension.ToSmartString(V_cb, General.Core.DataType.tForce, "{2}[", "]{2}"),
				General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.tForce, "{2}[", "]{2}")
			}, "Cl. 17.6.4");
		}

		/// <summary>
		/// Same as CalcTrue but without the 0.75 factor. For example, phi = 0.7 and V_cb = 100 kN
		/// give 70 kN.
		/// </summary>
		public static double CalcFalse(double phi, double V_cb)
		{
			double Result = phi * V_cb;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1.0, phi, V_cb, Result);
			}
			return Result;
		}

		/// <summary>
		/// TimesFactor 2, phi 0.7 and V_cb 100 kN return 140 kN. The 0.75 term is absent, matching
		/// CalcFalse without a factor.
		/// </summary>
		public static double CalcFalse(double TimesFactor, double phi, double V_cb)
		{
			double Result = TimesFactor * phi * V_cb;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, phi, V_cb, Result);
			}
			return Result;
		}

		private static void WriteCalcFalseToLog(double TimesFactor, double phi, double V_cb, double Result)
		{
			// Mirrors the CalcTrue log minus the 0.75 term. Both forms pass an empty clause
			// reference.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[13]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureAnchor.DisplayName("AnchorSingleShearConcreteBreakoutStrength"),
					General.Core.DoubleExtension.ToSmartString(TimesFactor),
					NomenclatureAnchor.DisplayName("phi"),
					NomenclatureAnchor.DisplayName("AnchorSingleNominalShearBreakoutStrength"),
					General.Core.DoubleExtension.ToSmartString(phi),
					General.Core.DoubleExtension.ToSmartString(V_cb, General.Core.DataType.tForce, "{2}[", "]{2}")
					,
					General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.tForce, "{2}[", "]{2}")
				}, "");
				// Keeps each call to a single logged line.
				return;
			}
			EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[12]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureAnchor.DisplayName("AnchorSingleShearConcreteBreakoutStrength"),
				NomenclatureAnchor.DisplayName("phi"),
				NomenclatureAnchor.DisplayName("AnchorSingleNominalShearBreakoutStrength"),
				General.Core.DoubleExtension.ToSmartString(phi),
				General.Core.DoubleExtension.ToSmartString(V_cb, General.Core.DataType.tForce, "{2}[", "]{2}"),
				General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.tForce, "{2}[", "]{2}")
			}, "");
		}
	}
}
