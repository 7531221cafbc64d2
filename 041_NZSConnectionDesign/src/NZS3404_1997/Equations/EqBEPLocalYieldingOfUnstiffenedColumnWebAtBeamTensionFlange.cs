/*
 * Computes a resistance as phi·(b_sc + 2·t_i·c_t + 6·k_c·c_t)·t_wc·f_ycw, optionally scaled by a
 * multiplier, and can log the formula with symbols and values. It follows the same pattern as the
 * compression-flange equation: the result is computed first, and then WriteToLog runs only if
 * IsLogginActive reports true. The overload without a multiplier passes 1.0, and
 * MustApplyTimesFactor selects the log template. Compared with the compression-flange formula, the
 * coefficients are 2 and 6 instead of 5 and 5, k_c replaces t_fc as the second term, and there is
 * no 1.25 factor.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ϕ*Rbs_t - Nominal value of plate failure resistance(web of the column)
    /// [Ref.: DG12 p.44],[Ref.: 6.9.4 b) (ACRS115470) ]
    /// </summary>
    public class EqBEPLocalYieldingOfUnstiffenedColumnWebAtBeamTensionFlange : EqEquation
    {
        /// <summary>
        /// As in the compression-flange log, c_t appears twice in the formula but fills a single
        /// placeholder in each template. The coefficients 2.0 and 6.0 are written literally in the
        /// template text and must be kept in step with the arithmetic in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double b_sc, double t_i, double c_t, double k_c, double t_wc, double f_ycw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template, {7} is the multiplier, {8} to {14} are symbol names,
                // {15} to {21} are values and {22} is the result. k_c is formatted as GENERAL,
                // while phi and c_t use FACTOR.
                AddEquationToLog("{6} = {7} * ({8}*({9} + 2.0*{10}*{11} + 6.0*{12}*{11})*{13}*{14}) = {7} * ({15}*({16} + 2.0*{17}*{18} + 6.0*{19}*{18})*{20}*{21}) = {5}{22}{5}",
                                new string[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(178), // 6
                                    TimesFactor.ToSmartString(DataType.FACTOR ), // 7
                                    NomenclatureStiffeners.DisplayName(99), // 8
                                    NomenclatureStiffeners.DisplayName(25), // 9
                                    NomenclatureStiffeners.DisplayName(150), // 10                                 
                                    NomenclatureStiffeners.DisplayName(33), // 11
                                    NomenclatureStiffeners.DisplayName(72), //12
                                    NomenclatureStiffeners.DisplayName(157), // 13
                                    NomenclatureStiffeners.DisplayName(61), // 14
                                    phi.ToSmartString(DataType.FACTOR), // 15
                                    b_sc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), //16
                                    t_i.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 17
                                    c_t.ToSmartString(DataType.FACTOR), // 18
                                    k_c.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 19
                                    t_wc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 20
                                    f_ycw.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), // 21
                                    Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") // 22
                                },
                                "ASI DG12 p. 44", EQuationPriority.Low);
            }
            else
            {
                // The unfactored template uses the same expression without the multiplier. Every
                // index from {7} onward is one lower than in the factored template.
                AddEquationToLog("{6} = {7}*({8} + 2.0*{9}*{10} + 6.0*{11}*{10})*{12}*{13} = {14}*({15} + 2.0*{16}*{17} + 6.0*{18}*{17})*{19}*{20} = {5}{21}{5}",
                                new string[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(178), // 6
                                    NomenclatureStiffeners.DisplayName(99), // 7
                                    NomenclatureStiffeners.DisplayName(25), // 8
                                    NomenclatureStiffeners.DisplayName(150), // 9
                                    NomenclatureStiffeners.DisplayName(33), // 10
                                    NomenclatureStiffeners.DisplayName(72), // 11
                                    NomenclatureStiffeners.DisplayName(157), // 12
                                    NomenclatureStiffeners.DisplayName(61), // 13
                                    phi.ToSmartString(DataType.FACTOR), // 14
                                    b_sc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 15
                                    t_i.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 16
                                    c_t.ToSmartString(DataType.FACTOR), // 17
                                    k_c.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 18
                                    t_wc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 19
                                    f_ycw.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), // 20
                                    Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") // 21
                                },
                                "ASI DG12 p. 44", EQuationPriority.Low);
            }
        }   //WriteToLog()

        /// <summary>
        /// Example: phi = 0.9, b_sc = 10, t_i = 12, c_t = 1, k_c = 20, t_wc = 10 and f_ycw = 300
        /// give a bracket of 10 + 24 + 120 = 154. Then 0.9 · 154 · 10 · 300 = 415800, which
        /// TimesFactor scales. If c_t = 0, the bracket reduces to b_sc.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double b_sc, double t_i, double c_t, double k_c, double t_wc, double f_ycw)
        {
            double Result = TimesFactor * (phi * (b_sc + 2.0 * t_i * c_t + 6.0 * k_c * c_t) * t_wc * f_ycw);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, b_sc, t_i, c_t, k_c, t_wc, f_ycw, Result);
            }

            return Result;
        }   // Calc()

        /// <summary>
        /// The unscaled overload; for the inputs above it returns 415800.
        /// </summary>
        public static double Calc(double phi, double b_sc, double t_i, double c_t, double k_c, double t_wc, double f_ycw)
        {   // const factor of 1.0 when Times-Factor is not needed.
            double Result = phi * (b_sc + 2.0 * t_i * c_t + 6.0 * k_c * c_t) * t_wc * f_ycw;

            if (IsLogginActive())
            {                           // Save code to not enter WriteToLog in vain
                // Passing 1.0 keeps the log call's arguments identical in shape to those of the
                // factored overload.
                WriteToLog(1.0, phi, b_sc, t_i, c_t, k_c, t_wc, f_ycw, Result);
            }

            return Result;
        }   // Calc()
    }
}
