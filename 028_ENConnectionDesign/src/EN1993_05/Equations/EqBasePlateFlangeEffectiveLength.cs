/*
 * Computes an effective length as t_f plus twice c, optionally scaled by a multiplier, and logs
 * the equation when logging is active. Calc evaluates first and logs second, so the return value
 * never depends on logging. WriteToLog chooses the factored or plain template through
 * MustApplyTimesFactor. The result uses display index 48, the same symbol as the results of the
 * single-curvature and end-yielding equations.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateFlangeEffectiveLength : EqEquation
    {
        static void WriteToLog(double TimesFactor, double t_f, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureBasePlate.DisplayName(48), TimesFactor.ToSmartString(DataType.Unitless),  NomenclatureBasePlate.DisplayName(70), NomenclatureBasePlate.DisplayName(17), 
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P398 p.68", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(48), NomenclatureBasePlate.DisplayName(70), NomenclatureBasePlate.DisplayName(17), 
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P398 p.68", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double t_f, double c)
        {

            // Multiplication binds before addition, so t_f = 15 and c = 30 give 15 + 60 = 75,
            // which is then multiplied by the factor.
            double result = TimesFactor * (t_f + 2 * c);
            if (IsLogginActive()) WriteToLog(TimesFactor, t_f, c, result);
            return result;
        }

        public static double Calc(double t_f, double c)
        {

            double result =  t_f + 2 * c;

            if (IsLogginActive()) WriteToLog(1, t_f, c, result);

            return result;
        }
    }



}
