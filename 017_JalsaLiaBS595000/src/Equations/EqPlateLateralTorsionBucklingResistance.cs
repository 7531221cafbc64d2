/*
 * Computes a moment resistance as the smaller of p_bplate*Z_x/m_LT and p_y*Z_x, which can be
 * scaled by a multiplier. While equation logging is on, it logs the working under "BCSA-JSCSC
 * p159" at medium priority. The first term divides by m_LT, so an m_LT below 1 raises that term
 * and one above 1 lowers it. The p_y*Z_x term bounds the result from above no matter what m_LT is.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqPlateLateralTorsionBucklingResistance : EqEquation
    {
        /// <summary>
        /// Z_x appears in both terms of the minimum, so its symbol placeholder {9} and its value
        /// placeholder {13} each occur twice in the template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_bplate, double Z_x, double m_LT, double p_y, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (min({8}*{9}/{10}, {11}*{9})) = {7} * (min({12}*{13}/{14}, {15}*{13})) = {5}{16}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(231),
                    TimesFactor.ToSmartString(DataType.Number),
                    Nomenclature.DisplayName(268),
                    Nomenclature.DisplayName(396),
                    Nomenclature.DisplayName(239),
                    Nomenclature.DisplayName(323),
                    p_bplate.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Z_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                    m_LT.ToSmartString(DataType.Number),
                    p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                }, "BCSA-JSCSC p159", EQuationPriority.Medium);
                return;
            }
            // This array has no multiplier entry, so every index after {6} is one lower than in
            // the branch above.
            EqEquation.AddEquationToLog("{6} = min({7}*{8}/{9}, {10}*{8}) = min({11}*{12}/{13}, {14}*{12}) = {5}{15}{5}", new string[]
            {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(231),
                    Nomenclature.DisplayName(268),
                    Nomenclature.DisplayName(396),
                    Nomenclature.DisplayName(239),
                    Nomenclature.DisplayName(323),
                    p_bplate.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Z_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                    m_LT.ToSmartString(DataType.Number),
                    p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
            }, "BCSA-JSCSC p159", EQuationPriority.Medium);
        }
        /// <summary>
        /// The multiplier is applied after the minimum is chosen, so it scales whichever term wins.
        /// </summary>
        public static double Calc(double TimesFactor, double p_bplate, double Z_x, double m_LT, double p_y)
        {
            // Example: p_bplate = 200, Z_x = 1000, m_LT = 0.5 and p_y = 275 give 400000 and
            // 275000, so the result is 275000. With m_LT = 1.0 the first term drops to 200000 and
            // becomes the result.
            double result = TimesFactor * MathExtensions.MathEx.Min(new double[]
            {
                p_bplate * Z_x / m_LT,
                p_y * Z_x
            });
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, p_bplate, Z_x, m_LT, p_y, result);
            }
            return result;
        }

        public static double Calc(double p_bplate, double Z_x, double m_LT, double p_y)
        {
            double result = MathExtensions.MathEx.Min(new double[]
            {
                p_bplate * Z_x / m_LT,
                p_y * Z_x
            });
            if (EqEquation.IsLogginActive())
            {
                // Passes 1.0 so this overload shares the logger with the scaled overload.
                WriteToLog(1.0, p_bplate, Z_x, m_LT, p_y, result);
            }
            return result;
        }
    }
}
