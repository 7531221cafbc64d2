using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Chooses between the top and bottom forms of the distance from the tee-section centroid.
    /// Condition picks the branch. CalcTrue then uses d_nt and CalcFalse uses d_nb in the same
    /// formula, max(h_b - d - z_cg, z_cg).
    /// </summary>
    public class EqMaximumDistanceToCentroidOfTheTeeSection : EqEquation
    {

        /// <summary>
        /// Entries 0 to 5 of the argument array are markup tokens that the format string uses by
        /// index. Symbol names and values start at index 6, so inserting a token shifts every later
        /// placeholder.
        /// </summary>
        private static void WriteConditionToLog(double d_nt, double d_nb, bool Result)
        {
            // Logs the comparison in symbols, then in numbers, then the boolean outcome.
            AddEquationToLog("{6}>{7}{3} ® {3}{8}>{9}{3} ® {3}{5}{10}{5}",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                Nomenclature.DisplayName(Symbol.e_m_d_nt), Nomenclature.DisplayName(Symbol.e_m_d_nb),
                                d_nt.ToSmartString(DataType.SectionD7_D1e5, "{2}[","]{2}"), d_nb.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"),
                                Convert.ToString(Result) }, "", EQuationPriority.High);
        }

        /// <summary>
        /// There are two format strings because the factor adds one placeholder. In the factored
        /// form every index after {6} is one higher than in the plain form.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double h_b, double d_nt, double z_cg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (max({8} - {9} - {10}, {10})) = {7} * (max({11} - {12} - {13}, {13})) = {5}{14}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.y_B_t), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.h_b),
                                    Nomenclature.DisplayName(Symbol.e_m_d_nt), Nomenclature.DisplayName(Symbol.e_m_max_z_cg),
                                    h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"),
                                    z_cg.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    "SCI P358 p.18, p.121", EQuationPriority.High);
            else
                AddEquationToLog("{6} = max({7} - {8} - {9}, {9}) = max({10} - {11} - {12}, {12}) = {5}{13}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.y_B_t), Nomenclature.DisplayName(Symbol.h_b),
                                    Nomenclature.DisplayName(Symbol.e_m_d_nt), Nomenclature.DisplayName(Symbol.e_m_max_z_cg),
                                    h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"),
                                    z_cg.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    "SCI P358 p.18, p.121", EQuationPriority.High);
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double h_b, double d_nb, double z_cg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (max({8} - {9} - {10}, {10})) = {7} * (max({11} - {12} - {13}, {13})) = {5}{14}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.y_B_t), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.h_b),
                                    Nomenclature.DisplayName(Symbol.e_m_d_nb), Nomenclature.DisplayName(Symbol.e_m_max_z_cg),
                                    h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"),
                                    z_cg.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    "SCI P358 p.18, p.121", EQuationPriority.High);
            else
                AddEquationToLog("{6} = max({7} - {8} - {9}, {9}) = max({10} - {11} - {12}, {12}) = {5}{13}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.y_B_t), Nomenclature.DisplayName(Symbol.h_b),
                                    Nomenclature.DisplayName(Symbol.e_m_d_nb), Nomenclature.DisplayName(Symbol.e_m_max_z_cg),
                                    h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"),
                                    z_cg.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    "SCI P358 p.18, p.121", EQuationPriority.High);
        }

        /// <summary>
        /// Calculates the condition for checking if the top distance is greater than the bottom distance.
        /// </summary>
        /// <param name="d_nt">The top distance.</param>
        /// <param name="d_nb">The bottom distance.</param>
        /// <returns>If the top distance is greater than the bottom distance.</returns>
        public static bool Condition(double d_nt, double d_nb)
        {
            // The comparison is strict against d_nb + MathEx.ZERO. Equal distances, or a lead no
            // larger than MathEx.ZERO, give false and send the caller to CalcFalse.
            bool Result = ( d_nt > d_nb + MathEx.ZERO);

            if (IsLogginActive()) WriteConditionToLog(d_nt, d_nb, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the true value of y_B_t of the equation for maximum distance to centroid of the tee section.
        /// </summary>
        /// <param name="h_b">The height of girder section.</param>
        /// <param name="d_nt">The valid top distance.</param>
        /// <param name="z_cg">The distance from web to center of gravity.</param>
        /// <returns>The true value of y_B_t.</returns>
        public static double CalcTrue(double h_b, double d_nt, double z_cg)
        {
            // The result is never below z_cg. Example: h_b = 500, d_nt = 100, z_cg = 50 gives
            // max(350, 50) = 350. With d_nt = 460 it gives max(-10, 50) = 50.
            double Result = MathEx.Max((h_b - d_nt - z_cg), z_cg);

            // 1.0 stands for no factor; which logged form appears depends on
            // MustApplyTimesFactor(1.0).
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, h_b, d_nt, z_cg, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the true value of y_B_t of the equation for maximum distance to centroid of the tee section.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="h_b">The height of girder section.</param>
        /// <param name="d_nt">The valid top distance.</param>
        /// <param name="z_cg">The distance from web to center of gravity.</param>
        /// <returns>The true value of y_B_t.</returns>
        public static double CalcTrue(double TimesFactor, double h_b, double d_nt, double z_cg)
        {
            // The factor multiplies after the max, so a factor below 1 can bring the result under
            // z_cg. Example: factor 1.5 with h_b = 500, d_nt = 100, z_cg = 50 gives 1.5 * 350 =
            // 525.
            double Result = TimesFactor * MathEx.Max((h_b - d_nt - z_cg), z_cg);

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, h_b, d_nt, z_cg, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the false value of y_B_b of the equation for maximum distance to centroid of the tee section.
        /// </summary>
        /// <param name="h_b">The height of girder section.</param>
        /// <param name="d_nb">The valid bottom distance.</param>
        /// <param name="z_cg">The distance from web to center of gravity.</param>
        /// <returns>The false value of y_B_b.</returns>
        public static double CalcFalse(double h_b, double d_nb, double z_cg)
        {
            // This is the same formula as CalcTrue, using the bottom distance. Example: h_b = 500,
            // d_nb = 120, z_cg = 50 gives max(330, 50) = 330.
            double Result = MathEx.Max((h_b - d_nb - z_cg), z_cg);

            if (IsLogginActive()) WriteCalcFalseToLog(1.0, h_b, d_nb, z_cg, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the false value of y_B_b of the equation for maximum distance to centroid of the tee section.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="h_b">The height of girder section.</param>
        /// <param name="d_nb">The valid bottom distance.</param>
        /// <param name="z_cg">The distance from web to center of gravity.</param>
        /// <returns>The false value of y_B_b.</returns>
        public static double CalcFalse(double TimesFactor, double h_b, double d_nb, double z_cg)
        {
            // As with CalcTrue, the factor applies after the max, so the z_cg floor holds only for
            // a factor of at least 1.
            double Result = TimesFactor * MathEx.Max((h_b - d_nb - z_cg), z_cg);

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, h_b, d_nb, z_cg, Result);

            return Result;
        }
    }
}
