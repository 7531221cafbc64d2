/*
 * Gives a steel resistance factor that depends only on whether the steel is ductile. Condition
 * passes the flag through unchanged, CalcTrue yields 1.0 and CalcFalse yields 0.8, and each Calc
 * overload can multiply its value by a TimesFactor. The methods are independent statics that share
 * no state, so the caller chooses which branch to use after reading Condition. Every public method
 * computes its result before logging, and logs only while IsLogginActive() is true, so logging
 * never changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerShearNonDuctileSteelResistanceFactor : EqEquation
	{
		private static void WriteConditionToLog(
			bool DuctileSteel, bool Result
			)
		{
			// The first six array entries are the same fixed formatting tokens in every log call,
			// so format indices from {6} onward address the display name and the values.
			AddEquationToLog(
				"{6}{3} ® {3}{5}{8}{5}",
				new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.DuctileSteel), DuctileSteel.ToString(), Convert.ToString(Result) });
		}
		private static void WriteCalcTrueToLog(
			double TimesFactor, double Result
			)
		{
			// MustApplyTimesFactor decides whether the multiplier appears in the logged line. The
			// parameterless overloads pass 1.0 here.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
					"{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.gamma_M_2), TimesFactor.ToSmartString(), Result.ToSmartString() },
"[EC2-4] Sec. 7.2.2.3.1");
			else
				AddEquationToLog(
					"{6} = 1.0",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.gamma_M_2) },
"[EC2-4] Sec. 7.2.2.3.1");
		}
		private static void WriteCalcFalseToLog(
			double TimesFactor, double Result
			)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
					"{6} = {7} * (0.8) = {7} * (0.8) = {5}{8}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.gamma_M_2), TimesFactor.ToSmartString(), Result.ToSmartString() },
"[EC2-4] Sec. 7.2.2.3.1");
			else
				AddEquationToLog(
					"{6} = 0.8",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.gamma_M_2) },
"[EC2-4] Sec. 7.2.2.3.1");
		}
		public static bool Condition(
			bool DuctileSteel
			)
		{
			bool mathRes = (DuctileSteel);
			if(IsLogginActive())
				WriteConditionToLog(
					DuctileSteel, mathRes);
			return mathRes;
		}
		public static double CalcTrue(
			)
		{
			// The parameterless overload passes 1.0 to the log writer so it shares the same log
			// path as the scaled overload.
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
			double mathRes = (TimesFactor * 1.0);
			if(IsLogginActive())
				WriteCalcTrueToLog(
					TimesFactor, mathRes);
			return mathRes;
		}
		public static double CalcFalse(
			)
		{
			double mathRes = (0.8);
			if(IsLogginActive())
				WriteCalcFalseToLog(
					1.0, mathRes);
			return mathRes;
		}
		public static double CalcFalse(
			double TimesFactor
			)
		{
			// Example: a TimesFactor of 2.0 gives 2.0 * 0.8 = 1.6.
			double mathRes = (TimesFactor * 0.8);
			if(IsLogginActive())
				WriteCalcFalseToLog(
					TimesFactor, mathRes);
			return mathRes;
		}
    }
}
