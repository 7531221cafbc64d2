/*
 * Computes a resistance as phi·(b_sc + 5·t_i·c_t + 5·t_fc·c_t)·t_wc·1.25·f_ycw, optionally scaled
 * by a multiplier, and can write the formula to the equation log. Both Calc overloads evaluate the
 * product before checking IsLogginActive, so the logged result is always the value returned. The
 * overload without a multiplier calls WriteToLog with 1.0. WriteToLog asks MustApplyTimesFactor
 * which of its two templates to use. The bracket here uses coefficients 5 and 5 on t_i and t_fc
 * and includes the constant 1.25; the tension-flange equation uses 2 and 6, uses k_c and has no
 * 1.25.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ϕ*Rbs_c - Nominal value of plate failure resistance(web of the column)
    /// [Ref.: DG12 p.45], [Ref.: 6.9.4 b) (ACRS115470)]
    /// </summary>
    public class EqBEPLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange : EqEquation
    {
        /// <summary>
        /// c_t occurs twice in the formula, so each template reuses one placeholder for it: {11}
        /// and {18} in the factored template, {10} and {17} in the unfactored one. No separate
        /// array entry is added for each occurrence.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double b_sc, double t_i, double c_t, double t_fc, double t_wc, double f_ycw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template, {7} is the multiplier, {8} to {14} are the symbol
                // names in formula order, {15} to {21} are their values and {22} is the result.
                // phi and c_t use the FACTOR format, the lengths use GENERAL, f_ycw uses STRESS
                // and the result uses FORCE.
                AddEquationToLog("{6} = {7} * ({8}*({9} + 5.0*{10}*{11} + 5.0*{12}*{11})*{13}*1.25*{14}) = {7} * ({15}*({16} + 5.0*{17}*{18} + 5.0*{19}*{18})*{20}*1.25*{21}) = {5}{22}{5}",
                                new string[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(177), // 6
                                    TimesFactor.ToSmartString(DataType.FACTOR ), // 7
                                    NomenclatureStiffeners.DisplayName(99), // 8
                                    NomenclatureStiffeners.DisplayName(25), // 9
                                    NomenclatureStiffeners.DisplayName(150), // 10
                                    NomenclatureStiffeners.DisplayName(33), // 11
                                    NomenclatureStiffeners.DisplayName(142), // 12
                                    NomenclatureStiffeners.DisplayName(157), // 13
                                    NomenclatureStiffeners.DisplayName(61), // 14
                                    phi.ToSmartString(DataType.FACTOR), // 15
                                    b_sc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 16
                                    t_i.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 17
                                    c_t.ToSmartString(DataType.FACTOR), // 18
                                    t_fc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 19
                                    t_wc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 20
                                    f_ycw.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), // 21
                                    Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") // 22
                                },
                                "ASI DG12 p. 45", EQuationPriority.Low);
            }
            else
            {
                // The unfactored template has the same structure with the multiplier entry
                // removed. Names occupy {7} to {13}, values {14} to {20} and the result {21}, so
                // every index sits one lower than in the factored template.
                AddEquationToLog("{6} = {7}*({8} + 5.0*{9}*{10} + 5.0*{11}*{10})*{12}*1.25*{13} = {14}*({15} + 5.0*{16}*{17} + 5.0*{18}*{17})*{19}*1.25*{20} = {5}{21}{5}",
                                new string[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(177), // 6
                                    NomenclatureStiffeners.DisplayName(99), // 7
                                    NomenclatureStiffeners.DisplayName(25), // 8
                                    NomenclatureStiffeners.DisplayName(150), // 9
                                    NomenclatureStiffeners.DisplayName(33), // 10
                                    NomenclatureStiffeners.DisplayName(142), // 11
                                    NomenclatureStiffeners.DisplayName(157), // 12
                                    NomenclatureStiffeners.DisplayName(61), // 13
                                    phi.ToSmartString(DataType.FACTOR), // 14
                                    b_sc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 15
                                    t_i.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 16
                                    c_t.ToSmartString(DataType.FACTOR), // 17
                                    t_fc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 18
                                    t_wc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), //19
                                    f_ycw.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), // 20
                                    Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") // 21
                                },
                                "ASI DG12 p. 45", EQuationPriority.Low);
            }
        }   // WriteToLog()

        /// <summary>
        /// Example: phi = 0.9, b_sc = 10, t_i = 12, c_t = 1, t_fc = 16, t_wc = 10 and f_ycw = 300
        /// give a bracket of 10 + 60 + 80 = 150. Then 0.9 · 150 · 10 · 1.25 · 300 = 506250, and
        /// TimesFactor scales that whole product.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double b_sc, double t_i, double c_t, double t_fc, double t_wc, double f_ycw)
        {
            // c_t scales only the two thickness terms inside the bracket, not b_sc. The constant
            // 1.25 is applied after the bracket, together with t_wc and f_ycw.
            double Result = TimesFactor * (phi * (b_sc + 5.0 * t_i * c_t + 5.0 * t_fc * c_t) * t_wc * 1.25 * f_ycw);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, b_sc, t_i, c_t, t_fc, t_wc, f_ycw, Result);
            }

            return Result;
        }   // Calc()

        /// <summary>
        /// The unscaled overload; for the example inputs above it returns 506250.
        /// </summary>
        public static double Calc(double phi, double b_sc, double t_i, double c_t, double t_fc, double t_wc, double f_ycw)
        {   // const factor of 1.0 when Times-Factor is not needed.
            double Result = phi * (b_sc + 5.0 * t_i * c_t + 5.0 * t_fc * c_t) * t_wc * 1.25 * f_ycw;

            if (IsLogginActive())
            {                           // Save code to not enter WriteToLog in vain
                // The constant 1.0 stands in for the missing multiplier, so the log receives the
                // same argument list as in the factored overload.
                WriteToLog(1.0, phi, b_sc, t_i, c_t, t_fc, t_wc, f_ycw, Result);
            }

            return Result;
        }   // Calc()
    }
}
