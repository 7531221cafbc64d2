/*
 * Computes an area as 2·(a_e1 + (n_p − 1)·s_p)·t_p, optionally scaled by a multiplier, and can
 * write the formula to the equation log. Each Calc overload computes the area first, then calls
 * WriteToLog only when IsLogginActive reports true, so the logged value is the returned one. The
 * overload without a multiplier passes 1.0, and MustApplyTimesFactor chooses the template. This is
 * the same expression as the case B equation with an extra factor of 2.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Av_g - Gross area subject to shear in a block shear failure subject to tension on the shear plane
    /// <para>[Case A: U_bs = 1.0]</para>
    /// </summary>
    public class EqBlockShearAgvTensionCaseA : EqEquation
    {
        /// <summary>
        /// n_p is formatted with FACTOR and printed inside (… − 1) in the template. The lengths use
        /// GENERAL and the result uses AREA. The reference text passed to AddEquationToLog is an
        /// empty string in both branches.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e1, double n_p, double s_p, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template writes the leading 2 and the "− 1" as literal text, so
                // they must be kept in step with the arithmetic in Calc.
                AddEquationToLog("{6} = {7} * (2*({8} + ({9} - 1)*{10})*{11}) = {7} * (2*({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                                new string[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(25), // 6
                                    TimesFactor.ToSmartString(DataType.FACTOR), // 7
                                    NomenclatureMembers.DisplayName(7), // 8
                                    NomenclatureMembers.DisplayName(219), // 9
                                    NomenclatureMembers.DisplayName(296), // 10
                                    NomenclatureMembers.DisplayName(314), // 11
                                    a_e1.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 12
                                    n_p.ToSmartString(DataType.FACTOR), // 13
                                    s_p.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 14
                                    t_p.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 15
                                    Result.ToSmartString(DataType.AREA, "{2}[", "]{2}") // 16
                                },
                                "", EQuationPriority.Medium);
            }
            else
            {
                // The unfactored template uses the same formula without the multiplier entry;
                // indices from {7} onward are one lower than in the factored template.
                AddEquationToLog("{6} = 2*({7} + ({8} - 1)*{9})*{10} = 2*({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                                new string[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(25), // 6
                                    NomenclatureMembers.DisplayName(7), // 7
                                    NomenclatureMembers.DisplayName(219), // 8
                                    NomenclatureMembers.DisplayName(296), // 9
                                    NomenclatureMembers.DisplayName(314), // 10
                                    a_e1.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 11
                                    n_p.ToSmartString(DataType.FACTOR), // 12
                                    s_p.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 13
                                    t_p.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"), // 14
                                    Result.ToSmartString(DataType.AREA, "{2}[", "]{2}") // 15
                                },
                                "", EQuationPriority.Medium);
            }
        }   // WriteToLog()

        /// <summary>
        /// Example: a_e1 = 35, n_p = 3, s_p = 70 and t_p = 10 give 35 + 2 · 70 = 175, then 175 · 10
        /// = 1750, doubled to 3500. With n_p = 1 the s_p term drops out and the result is 2 · 35 ·
        /// 10 = 700. TimesFactor scales the final area.
        /// </summary>
        public static double Calc(double TimesFactor, double a_e1, double n_p, double s_p, double t_p)
        {
            double Result = TimesFactor * (2.0 * (a_e1 + (n_p - 1.0) * s_p) * t_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a_e1, n_p, s_p, t_p, Result);
            }

            return Result;
        }   // Calc()

        /// <summary>
        /// The unscaled overload; for the example inputs it returns 3500.
        /// </summary>
        public static double Calc(double a_e1, double n_p, double s_p, double t_p)
        {   // const factor of 1.0 when Times-Factor is not needed.
            double Result = 2.0 * (a_e1 + (n_p - 1.0) * s_p) * t_p;

            if (IsLogginActive())
            {                           // Save code to not enter WriteToLog in vain
                // Passing 1.0 keeps the log arguments in the same order as in the factored
                // overload.
                WriteToLog(1.0, a_e1, n_p, s_p, t_p, Result);
            }

            return Result;
        }   // Calc()
    }
}
