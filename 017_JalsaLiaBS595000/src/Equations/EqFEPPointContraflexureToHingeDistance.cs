/*
 * Computes (g - t_w - 2s - D_h)/4 from the bolt gauge, web thickness, splice plate half-width and
 * hole diameter, optionally multiplied by a factor. It writes the worked formula to the inherited
 * equation log. Each public Calc overload first does the arithmetic. Only when IsLogginActive() is
 * true does it pass the inputs and the finished result to WriteToLog, so logging never changes the
 * returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqFEPPointContraflexureToHingeDistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double g, double t_w, double s, double D_h, double Result)
        {
            // The first six array entries fill slots {0} to {5}, so the named values start at {6}.
            // The factor branch has one extra entry ({7} is the factor), which shifts every later
            // index up by one compared with the plain branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - {9} - 2*{10} - {11})/4) = {7} * (({12} - {13} - 2*{14} - {15})/4) = {5}{16}{5}",
                                new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.s_FEP_x), TimesFactor.ToSmartString(DataType.SimpleDigit), Nomenclature.DisplayName(Nomenclature.Parameter.g), Nomenclature.DisplayName(Nomenclature.Parameter.t_w), Nomenclature.DisplayName(Nomenclature.Parameter.s), Nomenclature.DisplayName(Nomenclature.Parameter.D_h), g.ToSmartString(DataType.Unit, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Unit, "{2}[", "]{2}"), s.ToSmartString(DataType.Unit, "{2}[", "]{2}"), D_h.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit, "{2}[", "]{2}") },
                                "BCSA-Appendix D", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7} - {8} - 2*{9} - {10})/4 = ({11} - {12} - 2*{13} - {14})/4 = {5}{15}{5}",
                                new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.s_FEP_x), Nomenclature.DisplayName(Nomenclature.Parameter.g), Nomenclature.DisplayName(Nomenclature.Parameter.t_w), Nomenclature.DisplayName(Nomenclature.Parameter.s), Nomenclature.DisplayName(Nomenclature.Parameter.D_h), g.ToSmartString(DataType.Unit, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Unit, "{2}[", "]{2}"), s.ToSmartString(DataType.Unit, "{2}[", "]{2}"), D_h.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit, "{2}[", "]{2}") },
                                "BCSA-Appendix D", EQuationPriority.Low);
        }

        /// <param name="TimesFactor">Calculation result * TimesFactor</param>
        /// <param name="g">Gauge</param>
        /// <param name="t_w">Beam web thickness</param>
        /// <param name="s">1/2 Width of splice plate</param>
        /// <param name="D_h">Diameter of hole for bolt</param>
        public static Double Calc(Double TimesFactor, Double g, Double t_w, Double s, Double D_h)
        {
            // Example: g = 100, t_w = 10, s = 20 and D_h = 22 give (100 - 10 - 40 - 22)/4 = 7.
            // There is no lower bound, so a gauge smaller than t_w + 2s + D_h yields a negative
            // distance.
            var result = TimesFactor * ((g - t_w - 2 * s - D_h) / 4);
            if (IsLogginActive())
                WriteToLog(TimesFactor, g, t_w, s, D_h, result);
            return result;
        }

        /// <param name="g">Gauge</param>
        /// <param name="t_w">Beam web thickness</param>
        /// <param name="s">1/2 Width of splice plate</param>
        /// <param name="D_h">Diameter of hole for bolt</param>
        public static Double Calc(Double g, Double t_w, Double s, Double D_h)
        {
            // Same value as the factored overload with TimesFactor = 1, which is also the factor
            // passed to WriteToLog below.
            var result = (g - t_w - 2 * s - D_h) / 4;
            if (IsLogginActive())
                WriteToLog(1, g, t_w, s, D_h, result);
            return result;
        }
    }
}
