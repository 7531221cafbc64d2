/*
 * Multiplies F_yw by t_w, optionally scaled by a factor, and logs the worked equation when logging
 * is active. The log shows F_yw as Stress, t_w as NormalNumber and the result as
 * FactoredForceByLength. Both Calc overloads compute first, and the unscaled one logs with a
 * multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBearingConstantR2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_yw, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted as FactoredForceByLength, unlike the ShortForce result
                // of the other bearing-constant equations here.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(635), TimesFactor.ToSmartString(DataType.General), EquationNomenclatureAISC360.DisplayName(267), EquationNomenclatureAISC360.DisplayName(741), F_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_w.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}"), Result.ToSmartString(DataType.FactoredForceByLength, "{2}[", "]{2}")}, "p9-18", EQuationPriority.High);
            }
            else
            {
                // In the no-factor template, the names are at {7} and {8}, the values at {9} and
                // {10}, and the result at {11}.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(635),EquationNomenclatureAISC360.DisplayName(267), EquationNomenclatureAISC360.DisplayName(741),F_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_w.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}"), Result.ToSmartString(DataType.FactoredForceByLength, "{2}[", "]{2}")}, "p9-18", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double F_yw, double t_w)
        {
            // Factor 0.9 with F_yw 50 and t_w 0.5 gives 0.9 * 25 = 22.5.
            double result = (TimesFactor * (F_yw * t_w));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_yw, t_w, result);
            }
            return result;
        }
        public static double Calc(double F_yw, double t_w)
        {
            // Unscaled, 50 and 0.5 give 25.
            double result = (F_yw * t_w);
            if (IsLogginActive())
            {
                WriteToLog(1, F_yw, t_w, result);
            }
            return result;
        }
    }
}
