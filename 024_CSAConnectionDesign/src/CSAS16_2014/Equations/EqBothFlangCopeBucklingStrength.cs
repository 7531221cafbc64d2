/*
 * Computes 0.62·π·E·t_w²/(c·h_o)·f_d, optionally scaled by a leading factor. The adjustment factor
 * f_d is taken as a plain input. Each Calc overload evaluates the expression and then, only if
 * logging is active, calls WriteToLog. WriteToLog records it under "AISC p. 9-8" at high priority,
 * writing π symbolically while the code uses the numeric product.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBothFlangCopeBucklingStrength : EqEquation
    {
        /// <summary>
        /// The factored layout wraps the expression as factor * (...). The plain layout omits the
        /// multiplier, so each value slot moves down by one. E and the result are formatted as
        /// general values, and the three dimensions as lengths.
        /// </summary>
        static void WriteToLog(double TimesFactor, double E, double t_w, double c, double h_o, double f_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.62*π*{8}*{9}{1}2{1}/({10}*{11})*{12}) = {7} * (0.62*π*{13}*{14}{1}2{1}/({15}*{16})*{17}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.F_allow), DoubleExtension.ToSmartString(TimesFactor), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.E), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.t_w), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.c_c), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.h_o), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.f_d), DoubleExtension.ToSmartString(E, DataType.General, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(h_o, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(f_d), DoubleExtension.ToSmartString(Result, DataType.General, "{2}[", "]{2}") }, "AISC p. 9-8", EQuationPriority.High);
                return;
            }
            EqEquation.AddEquationToLog("{6} = 0.62*π*{7}*{8}{1}2{1}/({9}*{10})*{11} = 0.62*π*{12}*{13}{1}2{1}/({14}*{15})*{16} = {5}{17}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.F_allow), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.E), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.t_w), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.c_c), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.h_o), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.f_d), DoubleExtension.ToSmartString(E, DataType.General, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(h_o, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(f_d), DoubleExtension.ToSmartString(Result, DataType.General, "{2}[", "]{2}") }, "AISC p. 9-8", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double E, double t_w, double c, double h_o, double f_d)
        {
            // The literal equals 0.62·π, the coefficient the log shows. Example: E=200000, t_w=8,
            // c=100, h_o=400, f_d=2.75. 1.94779·200000·64 ≈ 24931679, divided by 40000 ≈ 623.29,
            // times 2.75 ≈ 1714.05. c and h_o must both be nonzero.
            double returnValue = TimesFactor * (1.9477874452256718 * E * Math.Pow(t_w, 2.0) / (c * h_o) * f_d);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, E, t_w, c, h_o, f_d, returnValue);

            return returnValue;
        }
        /// <summary>
        /// Same expression without a multiplier. It logs with 1.0 as the factor.
        /// </summary>
        public static double Calc(double E, double t_w, double c, double h_o, double f_d)
        {
            double returnValue = 1.9477874452256718 * E * Math.Pow(t_w, 2.0) / (c * h_o) * f_d;

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, E, t_w, c, h_o, f_d, returnValue);

            return returnValue;
        }
    }
}
