/*
 * Chooses the k_3 factor by whether supplementary reinforcement is present. Condition passes the
 * flag through, the true branch gives 0.5*2.0 and the false branch gives 2.0, each optionally
 * scaled by TimesFactor. The methods share no state, so the caller picks which Calc to call after
 * reading Condition. Every result is computed before logging, and logging runs only while
 * IsLogginActive() is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerShearPryOutCharacteristicResistanceFactor : EqEquation
	{
		private static void WriteConditionToLog(
			bool HasSupplementaryReinforcement, bool Result
			)
		{
			AddEquationToLog(
				"{6}{3} ® {3}{5}{8}{5}",
				new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.HasSupplementaryReinforcement), HasSupplementaryReinforcement.ToString(), Convert.ToString(Result) });
		}
		private static void WriteCalcTrueToLog(
			double TimesFactor, double Result
			)
		{
			// The parameterless overloads pass 1.0 here, so MustApplyTimesFactor decides whether a
			// multiplier is shown.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
					"{6} = {7} * (0.5*2.0) = {7} * (0.5*2.0) = {5}{8}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.k_3), TimesFactor.ToSmartString(), Result.ToSmartString() },
"[EC2-4] Sec. 6.3.4");
			else
				AddEquationToLog(
					"{6} = 0.5*2.0",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.k_3) },
"[EC2-4] Sec. 6.3.4");
		}
		private static void WriteCalcFalseToLog(
			double TimesFactor, double Result
			)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
					"{6} = {7} * (2.0) = {7} * (2.0) = {5}{8}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.k_3), TimesFactor.ToSmartString(), Result.ToSmartString() },
"[EC2-4] Sec. 6.3.4");
			else
				AddEquationToLog(
					"{6} = 2.0",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.k_3) },
"[EC2-4] Sec. 6.3.4");
		}
		public static bool Condition(
			bool HasSupplementaryReinforcement
			)
		{
			bool mathRes = (HasSupplementaryReinforcement);
			if(IsLogginActive())
				WriteConditionToLog(
					HasSupplementaryReinforcement, mathRes);
			return mathRes;
		}
		public static double CalcTrue(
			)
		{
			// The literal 1.0 equals the 0.5*2.0 that the log prints and that the scaled overload
			// multiplies out.
			double mathRes = (1.0);
			if(IsLogginActive())
				WriteCalcTrueToLog(
					1.0, mathRes);
			return mathRes;
		}
		public static double CalcTrue(
			double TimesFactor
			)
		{
			// Example: a TimesFactor of 1.5 gives 1.5 * 0.5 * 2.0 = 1.5, while CalcFalse(1.5)
			// gives 3.0.
			double mathRes = (TimesFactor * 0.5 * 2.0);
			if(IsLogginActive())
				WriteCalcTrueToLog(
					TimesFactor, mathRes);
			return mathRes;
		}
		public static double CalcFalse(
			)
		{
			double mathRes = (2.0);
			if(IsLogginActive())
				WriteCalcFalseToLog(
					1.0, mathRes);
			return mathRes;
		}
		public static double CalcFalse(
			double TimesFactor
			)
		{
			double mathRes = (TimesFactor * 2.0);
			if(IsLogginActive())
				WriteCalcFalseToLog(
					TimesFactor, mathRes);
			return mathRes;
		}
    }
}
