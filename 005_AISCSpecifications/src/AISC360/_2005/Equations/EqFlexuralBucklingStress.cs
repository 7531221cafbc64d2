/*
 * Evaluates a flexural buckling stress in two cases. Condition tests whether F_e reaches
 * 0.44·Q·F_y. The caller then uses CalcTrue, 0.658^(Q·F_y/F_e)·F_y cited as Eq. E7-2, when the
 * test holds, and CalcFalse, 0.877·F_e cited as Eq. E7-3, when it does not. Neither Calc method
 * checks the condition, so calling the wrong one silently returns the other case's value. Each
 * method logs its own step through a matching private writer at Medium priority when logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralBucklingStress : EqEquation
    {
        static void WriteConditionToLog(double F_e, double Q, double F_y, bool Result)
        {
            // The boolean is printed through Convert.ToString after the comparison, so the log
            // shows both the substituted values and the outcome.
            EqEquation.AddEquationToLog("{6}>=0.44*{7}*{8}{3} ® {3}{9}>=0.44*{10}*{11}{3} ® {3}{5}{12}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         EquationNomenclatureAISC360.DisplayName(219), EquationNomenclatureAISC360.DisplayName(621),
                         EquationNomenclatureAISC360.DisplayName(258), F_e.ToSmartString(DataType.Stress, "{2}[", "]{2}"),Q.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),Convert.ToString(Result) },"", EQuationPriority.Medium);
        }
        static void WriteCalcTrueToLog(double TimesFactor, double Q, double F_y, double F_e, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Index 7 carries the factor here; Q, F_y and F_e are each printed twice in the
                // numeric half. Keep the array order in step with both halves.
                EqEquation.AddEquationToLog("{6} = {7} * (0.658{1}({8}*{9}/{10}){1}*{9}) = {7} * (0.658{1}({11}*{12}/{13}){1}*{12}) = {5}{14}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         EquationNomenclatureAISC360.DisplayName(216), TimesFactor.ToSmartString(),
                         EquationNomenclatureAISC360.DisplayName(621), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(219),
                         Q.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_e.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Eq. E7-2", EQuationPriority.Medium);
            }
            else {
                EqEquation.AddEquationToLog("{6} = 0.658{1}({7}*{8}/{9}){1}*{8} = 0.658{1}({10}*{11}/{12}){1}*{11} = {5}{13}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         EquationNomenclatureAISC360.DisplayName(216),
                         EquationNomenclatureAISC360.DisplayName(621), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(219),
                         Q.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_e.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Eq. E7-2", EQuationPriority.Medium);
            }

        }
        static void WriteCalcFalseToLog(double TimesFactor, double F_e,  double Result)
       {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor wraps the whole 0.877·F_e term, matching CalcFalse's scaled overload.
                EqEquation.AddEquationToLog("{6} = {7} * (0.877*{8}) = {7} * (0.877*{9}) = {5}{10}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         EquationNomenclatureAISC360.DisplayName(216), TimesFactor.ToSmartString(),
                         EquationNomenclatureAISC360.DisplayName(219),
                           F_e.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Eq. E7-3", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.877*{7} = 0.877*{8} = {5}{9}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         EquationNomenclatureAISC360.DisplayName(216),
                         EquationNomenclatureAISC360.DisplayName(219),
                           F_e.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Eq. E7-3", EQuationPriority.Medium);
            }

        }
        /// <summary>
        /// Parameters come in the order (F_e, Q, F_y), unlike CalcTrue's (Q, F_y, F_e). All are
        /// doubles, so a swapped argument compiles and changes the result.
        /// </summary>
        public static bool Condition(double F_e, double Q, double F_y)
        {
            // Subtracting MathEx.ZERO lowers the threshold by that tolerance, so an F_e that
            // equals 0.44·Q·F_y up to rounding still passes. Example: Q = 1, F_y = 50 sets the
            // threshold at 22.
            bool ret = F_e >= (0.44 * Q * F_y - MathEx.ZERO);
            if (EqEquation.IsLogginActive())WriteConditionToLog(F_e, Q, F_y,ret);
            return ret;
        }
        public static double CalcTrue(double Q, double F_y, double F_e)
        {
            // Example: Q = 1, F_y = 50, F_e = 60 gives an exponent of 0.8333, and 0.658^0.8333 ≈
            // 0.7055, so the stress is about 35.28. While the exponent is positive, the base below
            // 1 keeps the result under F_y.
            var ret = Math.Pow(0.658, (Q*F_y/F_e))*F_y;
            if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(1, Q,F_y,F_e,ret);
            return ret;
        }
        public static double CalcTrue(double TimesFactor, double Q, double F_y, double F_e)
        {
            // The factor scales the whole product, not just the exponent term.
            var ret = TimesFactor*Math.Pow(0.658, (Q * F_y / F_e)) * F_y;
            if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(TimesFactor, Q, F_y, F_e, ret);
            return ret;
        }

        public static double CalcFalse(double F_e)
        {
            // Example: F_e = 20 falls below the threshold of 22 from the example above and gives
            // 17.54.
            var ret = 0.877 * F_e;
            if (EqEquation.IsLogginActive()) WriteCalcFalseToLog(1, F_e, ret);
            return ret;
        }

        public static double CalcFalse(double TimesFactor, double F_e)
        {
            var ret = TimesFactor*0.877 * F_e;
            if (EqEquation.IsLogginActive()) WriteCalcFalseToLog(TimesFactor, F_e, ret);
            return ret;
        }


    }
}
