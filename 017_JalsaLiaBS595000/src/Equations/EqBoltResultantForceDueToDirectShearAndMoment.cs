using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Resultant design force on the bolt due to combined axial load and moment 
	/// </summary>
	/// <remarks>(F_sv^2 + F_sm^2)^1/2 </remarks>
	/// <created>2018-10-15, 17:15:00</created>
	public class EqBoltResultantForceDueToDirectShearAndMoment : EqEquation
	{
		/// <summary>
		/// Records the single-line condition and its outcome at DeepCommentary priority.
		/// </summary>
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog(@"{6}{3} ® {3}{5}{8}{5}", new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(155), // single line of bolts
				IsSingleLineOfBolts.ToString(),
				Convert.ToString(Result) },
				"", EQuationPriority.Low);
		}
		/// <summary>
		/// This logs the two-component form. {1} marks the exponents 2 and 1/2 in the report.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double F_sv, double F_sm, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1}) = {7} * (({10}{1}2{1} + {11}{1}2{1}){1}1/2{1}) = {5}{12}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(116), // F_ds Resultant design force on bolt
					TimesFactor.ToSmartString(DataType.Factor),
					// multipled with 
					Nomenclature.DisplayName(120), // F_sv direct shear load in the critical bolt
					Nomenclature.DisplayName(117), // F_sm bolt shear on most heavily loaded bolt 
					// =
					F_sv.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					F_sm.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// BCSA-JSCSC p16, Eqn 2.5; BCSA-JSCMC p77, Eqn P2-7
					"BCSA-JSCSC p16, BCSA-JSCMC p77", EQuationPriority.Low);
			else
				AddEquationToLog(@"{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} = ({9}{1}2{1} + {10}{1}2{1}){1}1/2{1} = {5}{11}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(116), // F_ds Resultant design force on bolt
					Nomenclature.DisplayName(120), // F_sv direct shear load in the critical bolt
					Nomenclature.DisplayName(117), // F_sm bolt shear on most heavily loaded bolt 
					// =
					F_sv.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					F_sm.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// BCSA-JSCSC p16, Eqn 2.5; BCSA-JSCMC p77, Eqn P2-7
					"BCSA-JSCSC p16, BCSA-JSCMC p77", EQuationPriority.Low);
		}
		/// <summary>
		/// This logs the three-input form, with F_smv added to F_sv inside the square, the same way
		/// CalcFalse computes it.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double F_sv, double F_smv, double F_smh, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * ((({8} + {9}){1}2{1} + {10}{1}2{1}){1}1/2{1}) = {7} * ((({11} + {12}){1}2{1} + {13}{1}2{1}){1}1/2{1}) = {5}{14}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(116), // F_ds Resultant design force on bolt
					TimesFactor.ToSmartString(DataType.Factor),
					// multipled with 
					Nomenclature.DisplayName(120), // F_sv direct shear load in the critical bolt
					Nomenclature.DisplayName(119), // F_smv direct shear load due to direct moment in elastic region
					Nomenclature.DisplayName(118), // F_smh direct horizontal shear load due to direct moment in elastic region
					// =
					F_sv.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					F_smv.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					F_smh.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// BCSA-JSCSC p16, Eqn 2.5; BCSA-JSCMC p77, Eqn P2-7
					"BCSA-JSCSC p16, BCSA-JSCMC p77", EQuationPriority.Low);
			else
				AddEquationToLog(@"{6} = (({7} + {8}){1}2{1} + {9}{1}2{1}){1}1/2{1} = (({10} + {11}){1}2{1} + {12}{1}2{1}){1}1/2{1} = {5}{13}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(116), // F_ds Resultant design force on bolt
					Nomenclature.DisplayName(120), // F_sv direct shear load in the critical bolt
					Nomenclature.DisplayName(119), // F_smv direct shear load due to direct moment in elastic region
					Nomenclature.DisplayName(118), // F_smh direct horizontal shear load due to direct moment in elastic region
					// =
					F_sv.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					F_smv.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					F_smh.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// BCSA-JSCSC p16, Eqn 2.5; BCSA-JSCMC p77, Eqn P2-7
					"BCSA-JSCSC p16, BCSA-JSCMC p77", EQuationPriority.Low);
		}

		/// <summary>
		/// Condition for combined axial load and moment
		/// </summary>
		/// <param name="IsSingleLineOfBolts">true, if only one line of bolts</param>
		/// <returns>true, if equation applies</returns>
		public static bool Condition(bool IsSingleLineOfBolts)
		{
			// The outcome is the input unchanged. The method exists so that the condition is
			// written to the report.
			var Result = IsSingleLineOfBolts;

			if (IsLogginActive())
				WriteConditionToLog(IsSingleLineOfBolts, Result);

			return Result;
		}
		/// <summary>
		/// The two components are combined as perpendicular forces: F_sv = 30 and F_sm = 40 give
		/// sqrt(900 + 1600) = 50. Signs do not matter because both are squared.
		/// </summary>
		public static double CalcTrue(double F_sv, double F_sm)
		{
			// BCSA-JSCSC p16, Eqn 2.5; BCSA-JSCMC p77, Eqn P2-7
			var Result = Math.Sqrt(Math.Pow(F_sv, 2) + Math.Pow(F_sm, 2));

			if (IsLogginActive())
				WriteCalcTrueToLog(1, F_sv, F_sm, Result);

			return Result;
		}
		/// <summary>
		/// The factor scales the whole resultant, so 1.2 turns 50 into 60.
		/// </summary>
		public static double CalcTrue(double TimesFactor, double F_sv, double F_sm)
		{
			// BCSA-JSCSC p16, Eqn 2.5; BCSA-JSCMC p77, Eqn P2-7
			var Result = TimesFactor * Math.Sqrt(Math.Pow(F_sv, 2) + Math.Pow(F_sm, 2));

			if (IsLogginActive())
				WriteCalcTrueToLog(TimesFactor, F_sv, F_sm, Result);

			return Result;
		}
		/// <summary>
		/// Vertical shear and the vertical moment share are summed into one component before
		/// squaring, so their signs matter. F_sv = 10, F_smv = 20, F_smh = 40 give sqrt(900 + 1600)
		/// = 50. With F_smv = -10, the vertical part cancels and leaves 40.
		/// </summary>
		public static double CalcFalse(double F_sv, double F_smv, double F_smh)
		{
			// BCSA-JSCSC p16, Eqn 2.5; BCSA-JSCMC p77, Eqn P2-7
			var Result = Math.Sqrt(Math.Pow((F_sv + F_smv), 2) + Math.Pow(F_smh, 2));

			if (IsLogginActive())
				WriteCalcFalseToLog(1, F_sv, F_smv, F_smh, Result);

			return Result;
		}
		/// <summary>
		/// This is the factored form of the same sum, and it logs the given factor.
		/// </summary>
		public static double CalcFalse(double TimesFactor, double F_sv, double F_smv, double F_smh)
		{
			// BCSA-JSCSC p16, Eqn 2.5; BCSA-JSCMC p77, Eqn P2-7
			var Result = TimesFactor * Math.Sqrt(Math.Pow((F_sv + F_smv), 2) + Math.Pow(F_smh, 2));

			if (IsLogginActive())
				WriteCalcFalseToLog(TimesFactor, F_sv, F_smv, F_smh, Result);

			return Result;
		}
	}
}
