/*
 * Adds a shear times a distance to a probable moment to give a moment, optionally scaled by a
 * factor, and logs the step as AISC 358 Eq. 6.10-1 at high priority. Each Calc evaluates first and
 * writes to the log only when IsLogginActive() is true, so the returned value never depends on
 * logging. The unfactored overload passes 1 to WriteToLog, and MustApplyTimesFactor then picks the
 * template.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2010.Equations
{
    public class EqProbableMaximumMomentAtFaceColumnForEEP : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_pr, double V_u, double S_h, double Result)
        {
            // Values are formatted as moment, force and length, and the result as a moment, so
            // V_u*S_h must come out in moment units for the logged line to read consistently.
            if (MustApplyTimesFactor(TimesFactor))
            { AddEquationToLog("{6} = {7} * ({8} + {9}*{10}) = {7} * ({11} + {12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mf), TimesFactor.ToSmartString(DataType.SimpleNumber), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mpr_max), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Vup), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Sh), M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), V_u.ToSmartString(DataType.Force, "{2}[", "]{2}"), S_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "AISC 358 Eq. 6.10-1", EQuationPriority.High); }
            else
            { AddEquationToLog("{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mf), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mpr_max), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Vup), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Sh), M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), V_u.ToSmartString(DataType.Force, "{2}[", "]{2}"), S_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "AISC 358 Eq. 6.10-1", EQuationPriority.High); }
        }
        public static double Calc(double TimesFactor, double M_pr, double V_u, double S_h)
        {
            // Example: M_pr = 1000, V_u = 50 and S_h = 4 give 1000 + 200 = 1200. With TimesFactor
            // = 0.5, both terms are halved, giving 600.
            double Result = TimesFactor * (M_pr + V_u * S_h);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_pr, V_u, S_h, Result);
            }
            return Result;
        }
        public static double Calc(double M_pr, double V_u, double S_h)
        {
            // The factor-free form is the same sum with no multiplication, matching the factored
            // overload at TimesFactor = 1.
            double Result = M_pr + V_u * S_h;
            if (IsLogginActive())
            {
                WriteToLog(1, M_pr, V_u, S_h, Result);
            }
            return Result;
        }
    }
}
