/*
 * Computes 2.5 times k_radious, F_yw and t_w, optionally scaled by a factor, and logs the worked
 * equation when logging is active. The log shows k_radious and t_w as NormalNumber, F_yw as Stress
 * and the result as ShortForce. Both templates carry the same reference tag and High priority, and
 * the unscaled Calc overload logs with a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBearingConstantR1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double k_radious, double F_yw, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 2.5 constant is written out in both templates and in both Calc bodies.
                // Changing it in only one place would make the log disagree with the returned
                // value.
                AddEquationToLog("{6} = {7} * (2.5*{8}*{9}*{10}) = {7} * (2.5*{11}*{12}*{13}) = {5}{14}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(633), TimesFactor.ToSmartString(DataType.General), EquationNomenclatureAISC360.DisplayName(346), EquationNomenclatureAISC360.DisplayName(267), EquationNomenclatureAISC360.DisplayName(741), k_radious.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}"), F_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_w.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShortForce, "{2}[", "]{2}")}, "p9-18", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2.5*{7}*{8}*{9} = 2.5*{10}*{11}*{12} = {5}{13}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(633),EquationNomenclatureAISC360.DisplayName(346), EquationNomenclatureAISC360.DisplayName(267), EquationNomenclatureAISC360.DisplayName(741),k_radious.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}"), F_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_w.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShortForce, "{2}[", "]{2}")}, "p9-18", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double k_radious, double F_yw, double t_w)
        {
            // Factor 1, k_radious 1, F_yw 50 and t_w 0.5 give 2.5 * 1 * 50 * 0.5 = 62.5.
            double result = (TimesFactor * (2.5 * k_radious * F_yw * t_w));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, k_radious, F_yw, t_w, result);
            }
            return result;
        }
        public static double Calc(double k_radious, double F_yw, double t_w)
        {
            // Any zero input gives 0.
            double result = (2.5 * k_radious * F_yw * t_w);
            if (IsLogginActive())
            {
                WriteToLog(1, k_radious, F_yw, t_w, result);
            }
            return result;
        }
    }
}
