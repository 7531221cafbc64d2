/*
 * Computes a gross shear area for a beam-web block shear check as (a_e4 + (n_p - 1)*s_p)*t_web,
 * with an optional TimesFactor multiplier. Each public Calc overload computes the value first.
 * Only when IsLogginActive() is true does it pass the inputs and the result to WriteToLog.
 * WriteToLog uses MustApplyTimesFactor to pick one of two equation templates and records the
 * chosen one with AddEquationToLog. The class holds no state of its own, so calls are independent
 * and can come in any order.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBeamBlockShearAgv : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double a_e4, double n_p, double s_p, double t_web, double Result)
        {
            // In the factored template the factor appears before both the symbolic and the numeric
            // form. Both uses share slot {7}, so every later slot runs one higher than in the
            // plain template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots {0} to {5} are the fixed tokens at the head of the array. Display names
                // start at {6}, then come the substituted numbers, and the result is last. n_p is
                // formatted as an Integer even though it arrives as a double.
                AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                    new string[] {"~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.A_gv),
                        TimesFactor.ToSmartString(),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.a_e4),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.n_p),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.s_p),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                        a_e4.ToSmartString(DataType.Distance),
                        n_p.ToSmartString(DataType.Integer),
                        s_p.ToSmartString(DataType.Distance),
                        t_web.ToSmartString(DataType.Distance),
                        Result.ToSmartString(DataType.Result)},
                    "ASI DG3 Sec. 10.6",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                    new string[] {"~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.A_gv),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.a_e4),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.n_p),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.s_p),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                        a_e4.ToSmartString(DataType.Distance),
                        n_p.ToSmartString(DataType.Integer),
                        s_p.ToSmartString(DataType.Distance),
                        t_web.ToSmartString(DataType.Distance),
                        Result.ToSmartString(DataType.Result)},
                        "ASI DG3 Sec. 10.6",
                        EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double a_e4, double n_p, double s_p, double t_web)
        {
            // Example: a_e4 = 40, n_p = 3, s_p = 70 and t_web = 8 give (40 + 2*70)*8 = 1440. With
            // n_p = 1 only the edge distance counts, and n_p = 0 would subtract one spacing.
            var Result = TimesFactor * ((a_e4 + (n_p - 1)*s_p)*t_web);
            if (IsLogginActive())
                WriteToLog(TimesFactor, a_e4, n_p, s_p, t_web, Result);
            return Result;
        }
        public static double Calc(double a_e4, double n_p, double s_p, double t_web)
        {
            // Same expression with no factor. Passing 1 to WriteToLog means the factor does not
            // change the logged value; whether it is shown depends on MustApplyTimesFactor.
            var Result = (a_e4 + (n_p-1)*s_p)*t_web;
            if (IsLogginActive())
                WriteToLog(1, a_e4, n_p, s_p, t_web, Result);
            return Result;
        }
    }
}
