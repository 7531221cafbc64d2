/*
 * Computes an axial tension section capacity N_t as the lesser of gross yielding A_g*f_y and
 * 0.85*k_t*A_n*f_u, optionally scaled by TimesFactor, and logs the working when logging is on.
 * Both Calc overloads take the minimum first and then pass all inputs and the result to
 * WriteToLog, whose templates spell out the same Min expression. The five-argument overload logs
 * with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSectionCapacityInAxialTension : EqEquation
    {
        /// <summary>
        /// Formats the two areas as design properties, the two stresses as material values and k_t
        /// as a plain number. MustApplyTimesFactor decides whether the template prefixes the factor
        /// and wraps the Min in parentheses, which shifts every later placeholder by one.
        /// </summary>
        static void WriteToLog(double TimesFactor, double A_g, double f_y, double k_t, double A_n, double f_u, double Result)
        {
            //DG 25 Sec. 4.11.6 - p.127
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (Min({8}*{9}, 0.85*{10}*{11}*{12})) = {7} * (Min({13}*{14}, 0.85*{15}*{16}*{17})) = {5}{18}{5}",
                    new object[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("N_t"),
                        TimesFactor.ToSmartString(DataType.GENERAL_INTEGER),
                        NomenclatureMembers.DisplayName("A_g"),
                        NomenclatureMembers.DisplayName("f_y"),
                        NomenclatureMembers.DisplayName("k_t"),
                        NomenclatureMembers.DisplayName("A_n"),
                        NomenclatureMembers.DisplayName("f_u"),
                        A_g.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                        f_y.ToSmartString(DataType.MATERIAL, "{2}[", "]{2}"),
                        k_t.ToSmartString(DataType.GENERAL_INTEGER),
                        A_n.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                        f_u.ToSmartString(DataType.MATERIAL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = Min({7}*{8}, 0.85*{9}*{10}*{11}) = Min({12}*{13}, 0.85*{14}*{15}*{16}) = {5}{17}{5}",
                    new object[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("N_t"),
                        NomenclatureMembers.DisplayName("A_g"),
                        NomenclatureMembers.DisplayName("f_y"),
                        NomenclatureMembers.DisplayName("k_t"),
                        NomenclatureMembers.DisplayName("A_n"),
                        NomenclatureMembers.DisplayName("f_u"),
                        A_g.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                        f_y.ToSmartString(DataType.MATERIAL, "{2}[", "]{2}"),
                        k_t.ToSmartString(DataType.GENERAL_INTEGER),
                        A_n.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                        f_u.ToSmartString(DataType.MATERIAL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
        }

        //Nt
        //"Axial Capacity"
        public static double Calc(double TimesFactor, double A_g, double f_y, double k_t, double A_n, double f_u)
        {
            // Example in N and mm: A_g 5000 and f_y 300 give 1500000; k_t 1, A_n 4000 and f_u 430
            // give 0.85*4000*430 = 1462000, so the net-section term governs at 1462000 N. With A_n
            // 5000 the second term becomes 1827500 and gross yielding governs instead. TimesFactor
            // multiplies the chosen minimum, not each term separately.
            var result = TimesFactor * MathEx.Min(A_g * f_y, 0.85 * k_t * A_n * f_u);

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_g, f_y, k_t, A_n, f_u, result);
            return result;
        }

        /// <summary>
        /// Returns the unscaled minimum. Because the lower term wins, a zero k_t or A_n drives the
        /// capacity to zero whatever A_g is.
        /// </summary>
        public static double Calc(double A_g, double f_y, double k_t, double A_n, double f_u)
        {
            var result = MathEx.Min(A_g * f_y, 0.85 * k_t * A_n * f_u);

            if (IsLogginActive())
                WriteToLog(1, A_g, f_y, k_t, A_n, f_u, result);
            return result;
        }
    }
}
