/*
 * Computes a shear yielding capacity as the product of a reduction factor, yield stress, depth and
 * thickness, optionally scaled by a multiplier, and records the worked equation in the calculation
 * log. Each Calc overload does the arithmetic first. Only when IsLogginActive reports logging on
 * does it hand its inputs and result to WriteToLog, which chooses between a scaled and an unscaled
 * rendering.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqGrossTransverseShearYielding : EqEquation
    {
        /// <summary>
        /// Renders the equation twice, once with symbol names and once with the numbers, ending
        /// with the result. The first six array entries fill placeholders {0} to {5}, so symbols
        /// and values start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_s, double f_yi, double d_i, double t_i, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the displayed expression is wrapped as
            // factor * (...). Otherwise the factor is left out of the text, although Result
            // already includes whatever factor was used.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}*0.5*{9}*{10}*{11}) = {7} * (2*{12}*0.5*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBEP.DisplayName(83), //-{6}-"phi_Vsy_v"
                        TimesFactor.ToSmartString(DataType.Unitless), //-{7}-
                        NomenclatureBEP.DisplayName(65), //-{8}-"phi_s"
                        NomenclatureBEP.DisplayName(21), //-{9}-"f_yi"
                        NomenclatureBEP.DisplayName(9), //-{10}-"d_i"
                        NomenclatureBEP.DisplayName(94), //-{11}-"t_i"
                        phi_s.ToSmartString(DataType.Unitless), //-{12}-
                        f_yi.ToSmartString(DataType.AREA, "{2}[", "]{2}"), //-{13}-
                        d_i.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{14}-
                        t_i.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{15}-
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") //-{16}-
                    },
                    "SCNZ X.D.4",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*0.5*{8}*{9}*{10} = 2*{11}*0.5*{12}*{13}*{14} = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBEP.DisplayName(83), //-{6}-"phi_Vsy_v"
                        NomenclatureBEP.DisplayName(65), //-{7}-"phi_s"
                        NomenclatureBEP.DisplayName(21), //-{8}-"f_yi"
                        NomenclatureBEP.DisplayName(9), //-{9}-"d_i"
                        NomenclatureBEP.DisplayName(94), //-{10}-"t_i"
                        phi_s.ToSmartString(DataType.Unitless), //-{11}-
                        f_yi.ToSmartString(DataType.AREA, "{2}[", "]{2}"), //-{12}-
                        d_i.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{13}-
                        t_i.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{14}-
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") //-{15}-
                    },
                    "SCNZ X.D.4",
                    EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double phi_s, double f_yi, double d_i, double t_i)
        {
            // The 2.0 and 0.5 cancel, so the value equals TimesFactor*phi_s*f_yi*d_i*t_i; for
            // example 0.9, 250, 300 and 10 give 675000, and a factor of 2 gives 1350000.
            double ret = TimesFactor * (2.0 * phi_s * 0.5 * f_yi * d_i * t_i);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_s, f_yi, d_i, t_i, ret);

            return ret;
        }

        public static double Calc(double phi_s, double f_yi, double d_i, double t_i)
        {
            // Same arithmetic with no multiplier, and the log call below passes 1.0 so the logged
            // equation matches a factor of one.
            double ret = 2.0 * phi_s * 0.5 * f_yi * d_i * t_i;

            if (IsLogginActive())
                WriteToLog(1.0, phi_s, f_yi, d_i, t_i, ret);

            return ret;
        }

    }
}
