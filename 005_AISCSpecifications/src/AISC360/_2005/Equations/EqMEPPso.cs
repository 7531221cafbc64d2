/*
 * Computes TimesFactor times (p_f0 + t_fb/2 − t_s/2) and logs it the same way as EqMEPPsi. The
 * arithmetic is identical, but p_f0 is the first term and different nomenclature entries are used
 * for the result and that term. Both overloads compute before logging, and the unscaled overload
 * hands 1 to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPPso : EqEquation
    {
        /// <summary>
        /// Only the result symbol and the first term's symbol differ from EqMEPPsi. The t_fb and
        /// t_s symbols, the label and the priority match, so a change to those shared parts has to
        /// be made in both classes.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double p_f0, double t_fb, double t_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}/2 - {10}/2) = {7} * ({11} + {12}/2 - {13}/2) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(552), //6
                    TimesFactor.ToSmartString(), //7
                    EquationNomenclatureAISC360.DisplayName(537), //8
                    EquationNomenclatureAISC360.DisplayName(711), //9
                    EquationNomenclatureAISC360.DisplayName(732), //10
                    p_f0.ToSmartString(DataType.Length, "{2}[", "]{2}"), //11
                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), //12
                    t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), //13
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //14
                    "DG4 Table 3.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8}/2 - {9}/2 = {10} + {11}/2 - {12}/2 = {5}{13}{5}",
                    new string[] {
                                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(552), //6
                    EquationNomenclatureAISC360.DisplayName(537), //7
                    EquationNomenclatureAISC360.DisplayName(711), //8
                    EquationNomenclatureAISC360.DisplayName(732), //9
                    p_f0.ToSmartString(DataType.Length, "{2}[", "]{2}"), //10
                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), //11
                    t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), //12
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //13
                    "DG4 Table 3.4", EQuationPriority.Low);
            }
        }

        static public double Calc(double TimesFactor, double p_f0, double t_fb, double t_s)
        {
            // Half of each thickness is added or removed. For example, p_f0 1.5, t_fb 0.625 and
            // t_s 0.5 give 1.5 + 0.3125 − 0.25 = 1.5625.
            double Result = TimesFactor * (p_f0 + t_fb / 2 - t_s / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, p_f0, t_fb, t_s, Result);
            }
            return Result;
        }

        static public double Calc(double p_f0, double t_fb, double t_s)
        {
            double Result = p_f0 + t_fb / 2 - t_s / 2;
            // Logging runs after the value is fixed, so turning it on cannot change what is
            // returned.
            if (IsLogginActive())
            {
                WriteToLog(1, p_f0, t_fb, t_s, Result);
            }
            return Result;
        }
    }
}
