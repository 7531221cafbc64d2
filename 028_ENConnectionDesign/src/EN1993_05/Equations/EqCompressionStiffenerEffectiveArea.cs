/*
 * Computes the effective area of a stiffener pair: both outstands, 2 b_sg t_s, plus a strip of web
 * 30 epsilon t_w + t_s wide and t_w thick. Its log symbol uses the same display-name key that the
 * cross-section resistance and radius-of-gyration equations log as an input, which is how this
 * value feeds the later stiffener steps. Logging happens only when it is active and only after the
 * value is computed.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Effective area of a pair of stiffeners with 15 epsilon t_w of web on each side, 2 b_sg t_s + (30 epsilon t_w + t_s) t_w.
    /// </summary>
    public class EqCompressionStiffenerEffectiveArea : EqEquation
    {
        /// <summary>
        /// The first six array entries are format tokens in slots {0} to {5}. The symbol names come
        /// next and the formatted values last, so the second half of each template repeats the
        /// first with values in place of names.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double t_w, double t_s, double b_sg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2.0*{11}*{10} + (30.0*{8}*{9} + {10})*{9}) = {7} * (2.0*{15}*{14} + (30.0*{12}*{13} + {14})*{13}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1008), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(136), Nomenclature.DisplayName(470), Nomenclature.DisplayName(465), Nomenclature.DisplayName(53), epsilon.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), t_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b_sg.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1993-1-5 Cl. 9.1(2)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 2.0*{10}*{9} + (30.0*{7}*{8} + {9})*{8} = 2.0*{14}*{13} + (30.0*{11}*{12} + {13})*{12} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1008), 
                        Nomenclature.DisplayName(136), Nomenclature.DisplayName(470), Nomenclature.DisplayName(465), Nomenclature.DisplayName(53), epsilon.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), t_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b_sg.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1993-1-5 Cl. 9.1(2)", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// epsilon enters only the web strip: it scales 30 epsilon t_w but not the outstands or the
        /// t_s added to the strip width.
        /// </summary>
        public static double Calc(double TimesFactor, double epsilon, double t_w, double t_s, double b_sg)
        {
            // For example, epsilon = 1, t_w = 10, t_s = 10 and b_sg = 100 give 2000 + 3100 = 5100 mm2.
            double result = TimesFactor * (2.0 * b_sg * t_s + (30.0 * epsilon * t_w + t_s) * t_w);
            if (IsLogginActive()) WriteToLog(TimesFactor, epsilon, t_w, t_s, b_sg, result);
            return result;
        }

        /// <summary>
        /// Same as the scaled overload with a factor of 1. No input is checked, so zero or negative
        /// dimensions give a zero or negative area.
        /// </summary>
        public static double Calc(double epsilon, double t_w, double t_s, double b_sg)
        {
            double result = 2.0 * b_sg * t_s + (30.0 * epsilon * t_w + t_s) * t_w;
            if (IsLogginActive()) WriteToLog(1, epsilon, t_w, t_s, b_sg, result);
            return result;
        }
    }
}
