/*
 * Splits a direct shear force F_v over n bolts. Condition returns and logs the single-line flag
 * unchanged, CalcTrue divides by n and CalcFalse divides by 2n. Each calculation has an overload
 * that also multiplies by a factor. The methods don't call one another, so choosing CalcTrue or
 * CalcFalse from the flag rests with the caller. Every public method computes its result before
 * logging, and logs only while IsLogginActive is true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqVerticalForceOnBoltDueToDirectShear : EqEquation
    {
        /// <summary>
        /// Logs the flag's symbol followed by the flag and the returned value; these always match,
        /// because Condition passes the flag straight through.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.IsSingleLineOfBolts), IsSingleLineOfBolts.ToString(),
                                    Convert.ToString(Result) }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Both templates format forces with the FORCE data type and show n as a plain integer. The
        /// multiplier appears only when MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double F_v, int n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.F_v_bolt), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureId.F_v), Nomenclature.DisplayName(NomenclatureId.n),
                                  F_v.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), Convert.ToString(n), Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") }, "BCSA-JSCSC p157", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.F_v_bolt), Nomenclature.DisplayName(NomenclatureId.F_v), Nomenclature.DisplayName(NomenclatureId.n),
                                  F_v.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), Convert.ToString(n), Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") }, "BCSA-JSCSC p157", EQuationPriority.Low);
        }

        /// <summary>
        /// Mirrors WriteCalcTrueToLog, except that the templates show the denominator as 2 times n,
        /// matching CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double F_v, int n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.F_v_bolt), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureId.F_v), Nomenclature.DisplayName(NomenclatureId.n),
                                  F_v.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), Convert.ToString(n), Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") }, "BCSA-JSCSC p157", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.F_v_bolt), Nomenclature.DisplayName(NomenclatureId.F_v), Nomenclature.DisplayName(NomenclatureId.n),
                                  F_v.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), Convert.ToString(n), Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") }, "BCSA-JSCSC p157", EQuationPriority.Low);
        }

        public static bool Condition(bool IsSingleLineOfBolts)
        { 
            var Result = IsSingleLineOfBolts;

            if (IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, Result);
            return Result;
        }

        public static double CalcTrue(double F_v, int n)
        {
            // The int n is widened to double, so n = 0 gives an infinity (or NaN when F_v is also
            // 0) rather than an exception. Example: F_v 120 over n 4 gives 30.
            var Result = F_v / n;

            if (IsLogginActive())
                WriteCalcTrueToLog(1, F_v, n, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double F_v, int n)
        {
            // Evaluated left to right as (TimesFactor*F_v)/n, all in double arithmetic.
            var Result = TimesFactor * F_v / n;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, F_v, n, Result);
            return Result;
        }

        public static double CalcFalse(double F_v, int n )
        {
            // The 2.0 keeps the product in double. Example: F_v 120 with n 4 gives 120/8 = 15,
            // half of CalcTrue's 30.
            var Result = F_v / (2.0 * n);

            if (IsLogginActive())
                WriteCalcFalseToLog(1, F_v, n, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double F_v, int n)
        {
            // Same as the unscaled CalcFalse, then multiplied by TimesFactor; the factor is passed
            // on to the log so the template can show it.
            var Result = TimesFactor * F_v / (2.0 * n);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, F_v, n, Result);
            return Result;
        }
    }
}
