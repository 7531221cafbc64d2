/*
 * Computes a required thickness as the square root of 1.11 times a moment over the product
 * PhiOmega_b * F_yc * Y_c, optionally scaled by a multiplier. When logging is active, it writes
 * the substituted equation to the shared calculation log. Each Calc overload computes the value
 * first and only then passes it to WriteToLog, so the log shows exactly the number returned. The
 * expression is the algebraic inverse of PhiOmega_b * F_yc * Y_c * t² / 1.11 = M_np solved for t,
 * which pairs it with the column flexural yielding classes below.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEEPColumnFlangeMinThickness : EqEquation
    {
        /// <summary>
        /// Two templates are kept. If MustApplyTimesFactor accepts the factor, the logged equation
        /// is wrapped as factor * (...); otherwise the bare form is logged. The first six array
        /// entries fill the fixed markup slots {0} to {5}, and the index comments map every later
        /// entry to its placeholder. Adding a value therefore means renumbering all following
        /// placeholders in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_np, double PhiOmega_b, double F_yc, double Y_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (((1.11*{8})/({9}*{10}*{11})){1}1/2{1}) = {7} * (((1.11*{12})/({13}*{14}*{15})){1}1/2{1}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(712), // 6
                        TimesFactor.ToSmartString(), // 7
                        EquationNomenclatureAISC360.DisplayName(449), // 8
                        EquationNomenclatureAISC360.DisplayName(569), // 9
                        EquationNomenclatureAISC360.DisplayName(261), // 10
                        EquationNomenclatureAISC360.DisplayName(802), // 11
                        M_np.ToSmartString(DataType.Moment, "{2}[", "]{2}"), // 12
                        PhiOmega_b.ToSmartString(), // 13
                        F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 14
                        Y_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 15
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") // 16
                    },
                    "DG4 Eq. 3.20",
                    default(EQuationPriority)
                );
            else
                AddEquationToLog(
                    "{6} = ((1.11*{7})/({8}*{9}*{10})){1}1/2{1} = ((1.11*{11})/({12}*{13}*{14})){1}1/2{1} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(712), // 6
                        EquationNomenclatureAISC360.DisplayName(449), // 7
                        EquationNomenclatureAISC360.DisplayName(569), // 8
                        EquationNomenclatureAISC360.DisplayName(261), // 9
                        EquationNomenclatureAISC360.DisplayName(802), // 10
                        M_np.ToSmartString(DataType.Moment, "{2}[", "]{2}"), // 11
                        PhiOmega_b.ToSmartString(), // 12
                        F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 13
                        Y_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 14
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") // 15
                    },
                    "DG4 Eq. 3.20",
                    default(EQuationPriority)
                );
        }

        public static double Calc(double TimesFactor, double M_np, double PhiOmega_b, double F_yc, double Y_c)
        {
            // Example: M_np = 1000, PhiOmega_b = 0.9, F_yc = 50, Y_c = 200 gives 1110 / 9000 ≈
            // 0.1233, whose root is about 0.351. A zero denominator yields infinity and a negative
            // ratio yields NaN; neither is checked here.
            var result = TimesFactor * Math.Sqrt(1.11 * M_np / (PhiOmega_b * F_yc * Y_c));
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_np, PhiOmega_b, F_yc, Y_c, result);
            return result;
        }

        public static double Calc(double M_np, double PhiOmega_b, double F_yc, double Y_c)
        {
            // Passes 1 as the factor, so which template is logged depends on how
            // MustApplyTimesFactor treats 1.
            var result = Math.Sqrt(1.11 * M_np / (PhiOmega_b * F_yc * Y_c));
            if (IsLogginActive())
                WriteToLog(1, M_np, PhiOmega_b, F_yc, Y_c, result);
            return result;
        }
    }
}
