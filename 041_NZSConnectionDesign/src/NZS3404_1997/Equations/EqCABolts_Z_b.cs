/*
 * Computes a value from the bolt count n_pw reduced by eccentricity e, using one of two
 * closed-form formulas, and records each evaluation in the equation log. CalcTrue and CalcFalse
 * each have an overload that multiplies the result by TimesFactor. The overload without a factor
 * runs the same formula and passes 1 to the shared log writer. Each public method computes its
 * result first. Only then, if IsLogginActive() reports true, does it log the symbolic equation,
 * the substituted numbers and the result. Condition returns its boolean input unchanged and logs
 * it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCABolts_Z_b : EqEquation
    {
        /// <summary>
        /// Logs the display name selected by Nibolt together with the outcome. IsSingleLineOfBolts
        /// and Result are passed separately, although Condition makes them equal.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog(@"{6}{3} ® {3}{5}{8}{5}", [
@"~*s~",@"~*S~",@"~Unit1~",@"~symbol~",
@"~*I~",@"~*B~",
NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.Nibolt),
IsSingleLineOfBolts.ToString(),(Convert.ToString(Result))
]);

        }
        /// <summary>
        /// Writes the symbolic formula, then the same formula with n_pw, e and s_pw substituted,
        /// then Result, with e and s_pw formatted as lengths. Placeholder indices shift by one
        /// between the two branches, because the factor takes slot 7 only when it is shown.
        /// </summary>
        static void WriteCalcTrueToLog(double TimesFactor, double n_pw, double e, double s_pw, double Result)
        {
            // MustApplyTimesFactor decides whether the factor appears in the log. Both CalcTrue
            // overloads come through here, and the plain one passes 1.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}/(1 + (6*{9}/({10}*({8} + 1))){1}2{1}){1}0.5{1}) = {7} * ({11}/(1 + (6*{12}/({13}*({11} + 1))){1}2{1}){1}0.5{1}) = {5}{14}{5}", [
    @"~*s~",@"~*S~",@"~Unit1~",@"~symbol~",
    @"~*I~",@"~*B~",
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.yield_leg_proj_g1),
    TimesFactor.ToSmartString(),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.tot_n),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.ecc),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.legw),
    n_pw.ToSmartString(),
    e.ToSmartString(DataType.Length, "{2}[", "]{2}" ),
    s_pw.ToSmartString(DataType.Length, "{2}[", "]{2}" ),
    Result.ToSmartString()
    ], "SCNZ 14.1 VII");
            }
            else
            {
                AddEquationToLog(@"{6} = {7}/(1 + (6*{8}/({9}*({7} + 1))){1}2{1}){1}0.5{1} = {10}/(1 + (6*{11}/({12}*({10} + 1))){1}2{1}){1}0.5{1} = {5}{13}{5}", [
    @"~*s~",@"~*S~",@"~Unit1~",@"~symbol~",
    @"~*I~",@"~*B~",
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.yield_leg_proj_g1),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.tot_n),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.ecc),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.legw),
    n_pw.ToSmartString(),
    e.ToSmartString(DataType.Length, "{2}[", "]{2}" ),
    s_pw.ToSmartString(DataType.Length, "{2}[", "]{2}" ),
    Result.ToSmartString()
    ], "SCNZ 14.1 VII");

            }
        }
        /// <summary>
        /// Uses the same layout as WriteCalcTrueToLog, for the CalcFalse formula. e and s_g3 are
        /// formatted as lengths, while n_pw and s_pg are printed as plain numbers.
        /// </summary>
        static void WriteCalcFalseToLog(double TimesFactor,double n_pw,double e,double s_g3,double s_pg,double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (2*{8}/(((1 + 2*{9}/{10}/(1 + ({8} + 1)/(3*({8} - 1))*(1/{11}){1}2{1})){1}2{1} + (2*{9}/({10}*{11})/(1 + ({8} + 1)/(3*({8} - 1))*(1/{11}){1}2{1})){1}2{1}){1}0.5{1})) = {7} * (2*{12}/(((1 + 2*{13}/{14}/(1 + ({12} + 1)/(3*({12} - 1))*(1/{15}){1}2{1})){1}2{1} + (2*{13}/({14}*{15})/(1 + ({12} + 1)/(3*({12} - 1))*(1/{15}){1}2{1})){1}2{1}){1}0.5{1})) = {5}{16}{5}", [
    @"~*s~",@"~*S~",@"~Unit1~",@"~symbol~",
    @"~*I~",@"~*B~",
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.yield_leg_proj_g1),
    TimesFactor.ToSmartString(),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.tot_n),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.ecc),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.s_g_proj),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.s_pg),
    n_pw.ToSmartString(),
    e.ToSmartString(DataType.Length, "{2}[", "]{2}" ),
    s_g3.ToSmartString(DataType.Length, "{2}[", "]{2}" ),
    s_pg.ToSmartString(),
    Result.ToSmartString()
    ], "SCNZ 14.1 VII");
            }
            else
            {
                AddEquationToLog(@"{6} = 2*{7}/(((1 + 2*{8}/{9}/(1 + ({7} + 1)/(3*({7} - 1))*(1/{10}){1}2{1})){1}2{1} + (2*{8}/({9}*{10})/(1 + ({7} + 1)/(3*({7} - 1))*(1/{10}){1}2{1})){1}2{1}){1}0.5{1}) = 2*{11}/(((1 + 2*{12}/{13}/(1 + ({11} + 1)/(3*({11} - 1))*(1/{14}){1}2{1})){1}2{1} + (2*{12}/({13}*{14})/(1 + ({11} + 1)/(3*({11} - 1))*(1/{14}){1}2{1})){1}2{1}){1}0.5{1}) = {5}{15}{5}", [
    @"~*s~",@"~*S~",@"~Unit1~",@"~symbol~",
    @"~*I~",@"~*B~",
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.yield_leg_proj_g1),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.tot_n),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.ecc),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.s_g_proj),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.s_pg),
    n_pw.ToSmartString(),
    e.ToSmartString(DataType.Length, "{2}[", "]{2}" ),
    s_g3.ToSmartString(DataType.Length, "{2}[", "]{2}" ),
    s_pg.ToSmartString(),
    Result.ToSmartString()
    ], "SCNZ 14.1 VII");
            }
        }



        /// <summary>
        /// Returns the flag unchanged; its only other effect is recording the check in the equation
        /// log when logging is on.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool Result=IsSingleLineOfBolts;

            // Logging runs after the value is computed, so the log shows exactly the Result that
            // is returned.
            if (IsLogginActive())
            {
                WriteConditionToLog(IsSingleLineOfBolts,Result);
            }


            return Result;
        }
        /// <summary>
        /// Divides n_pw by sqrt(1 + (6e/(s_pw(n_pw+1)))²). That root is at least 1, so the result's
        /// magnitude is at most |n_pw|, and e = 0 returns n_pw exactly.
        /// </summary>
        public static double CalcTrue(double n_pw,double e,double s_pw)
        {
            // Example: n_pw = 4, e = 50, s_pw = 70 gives 6·50/(70·5) = 0.857, squared 0.735, and
            // the root of 1.735 is 1.317, so the result is 4/1.317 = 3.04. With s_pw = 0 and
            // nonzero e, the inner term becomes infinite and the result is 0.
            double Result= n_pw / Math.Pow((1 + Math.Pow(6 * e / (s_pw * (n_pw + 1)), 2)), 0.5);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1,n_pw, e, s_pw, Result);
            }


            return Result;
        }
        /// <summary>
        /// Same formula scaled by TimesFactor; with TimesFactor = 2 the example above gives 6.07. A
        /// call with three doubles binds to the unscaled overload, so TimesFactor must come first.
        /// </summary>
        public static double CalcTrue(double TimesFactor,double n_pw, double e, double s_pw)
        {
            double Result = TimesFactor*n_pw / Math.Pow((1 + Math.Pow(6 * e / (s_pw * (n_pw + 1)), 2)), 0.5);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, n_pw, e, s_pw, Result);
            }


            return Result;
        }
        /// <summary>
        /// Let A = (2e/s_g3)/(1 + (n_pw+1)/(3(n_pw−1))·(1/s_pg)²). The result is 2·n_pw/sqrt((1 +
        /// A)² + (A/s_pg)²), with the second term written out in full rather than reusing A.
        /// </summary>
        public static double CalcFalse(double n_pw, double e, double s_g3, double s_pg)
        {
            // Example: n_pw = 3, e = 50, s_g3 = 100, s_pg = 2 gives 4/6·0.25 = 0.167 and A =
            // 1/1.167 = 0.857. Then (1.857)² + (0.429)² = 3.633, whose root is 1.906, so the
            // result is 6/1.906 = 3.15. With n_pw = 1 the divisor 3(n_pw−1) is zero and the double
            // division gives infinity. A then becomes 0 and the result is 2.
            double Result= 2*n_pw / Math.Pow(Math.Pow((1 + (2 * e / s_g3)/(1 + (n_pw + 1)/(3 * (n_pw - 1))*Math.Pow(1/s_pg,2))),2) + Math.Pow(2*e / (s_g3 * s_pg) / (1 + (n_pw + 1) / (3 * (n_pw - 1)) * Math.Pow(1 / s_pg, 2)),2), 0.5);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1,n_pw, e, s_g3, s_pg,Result);
            }

            return Result;
        }
        /// <summary>
        /// Scaled variant; with TimesFactor = 1 it produces the same value and the same log call as
        /// the plain CalcFalse overload.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double n_pw, double e, double s_g3, double s_pg)
        {
            double Result = TimesFactor * 2 * n_pw / Math.Pow(Math.Pow((1 + (2 * e / s_g3) / (1 + (n_pw + 1) / (3 * (n_pw - 1)) * Math.Pow(1 / s_pg, 2))), 2) + Math.Pow(2 * e / (s_g3 * s_pg) / (1 + (n_pw + 1) / (3 * (n_pw - 1)) * Math.Pow(1 / s_pg, 2)), 2), 0.5);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, n_pw, e, s_g3, s_pg, Result);
            }

            return Result;
        }
    }
}
