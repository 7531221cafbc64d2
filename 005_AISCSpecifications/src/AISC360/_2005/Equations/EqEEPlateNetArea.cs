/*
 * Computes a net plate area as (b_p - 2 * L_h) * t_p, removing two widths L_h from b_p before
 * multiplying by thickness, with an optional multiplier. When logging is active, it records the
 * substituted equation under two cited references. As in the other classes here, the value is
 * computed first and then handed to WriteToLog so the log and the return value agree.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEEPlateNetArea : EqEquation
    {
        /// <summary>
        /// The literal 2 in both templates mirrors the 2 * L_h in Calc. Changing the number of
        /// deducted widths requires editing both templates as well as both Calc overloads.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double L_h, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (({8} - 2*{9})*{10}) = {7} * (({11} - 2*{12})*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(25), // 6
                        TimesFactor.ToSmartString(), // 7
                        EquationNomenclatureAISC360.DisplayName(83), // 8
                        EquationNomenclatureAISC360.DisplayName(384), // 9
                        EquationNomenclatureAISC360.DisplayName(726), // 10
                        b_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 11
                        L_h.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 12
                        t_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 13
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") // 14
                    },
                    "DG4 Eq 3.14, AISC 358 Eq. 6.9-12",
                    default(EQuationPriority)
                );
            else
                AddEquationToLog(
                    "{6} = ({7} - 2*{8})*{9} = ({10} - 2*{11})*{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(25), // 6
                        EquationNomenclatureAISC360.DisplayName(83), // 7
                        EquationNomenclatureAISC360.DisplayName(384), // 8
                        EquationNomenclatureAISC360.DisplayName(726), // 9
                        b_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 10
                        L_h.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 11
                        t_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 12
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") // 13
                    },
                    "DG4 Eq 3.14, AISC 358 Eq. 6.9-12",
                    default(EQuationPriority)
                );
        }

        public static double Calc(double TimesFactor, double b_p, double L_h, double t_p)
        {
            // Example: b_p = 10, L_h = 1, t_p = 0.75 gives (10 - 2) * 0.75 = 6. If 2 * L_h exceeds
            // b_p, the parenthesis goes negative and a negative area is returned without any
            // check.
            var result = TimesFactor * ((b_p - 2 * L_h) * t_p);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_p, L_h, t_p, result);
            return result;
        }

        public static double Calc(double b_p, double L_h, double t_p)
        {
            // This repeats the factored formula without the multiplier and logs with a factor of
            // 1.
            var result = (b_p - 2 * L_h) * t_p;
            if (IsLogginActive())
                WriteToLog(1, b_p, L_h, t_p, result);
            return result;
        }
    }
}
