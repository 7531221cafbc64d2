/*
 * Computes a second plate block-shear quantity: 2*((0.5*n_p - 1)*(s_p - d_h) + a_e6 - 0.5*d_h)*t,
 * optionally scaled by a factor. Here the thickness t is the last argument, not the first, so
 * calls to this class and to its case II counterpart are not interchangeable. Each Calc overload
 * computes the value, then hands the inputs and the result to WriteToLog only when logging is
 * active. WriteToLog records the formula once with symbol names and once with numbers.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// The bracket is evaluated with half of n_p, and the outer 2 doubles it. An odd n_p gives a
    /// fractional multiplier; because everything is double, no rounding happens.
    /// </summary>
    public class EqPlateBlockShearAntTensionCaseIII : EqEquation
    {
        /// <summary>
        /// Parameters arrive in the same order as in Calc, with t after a_e6. The display-name list
        /// and the value list both follow that order.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double n_p, double s_p, double d_h, double a_e6, double t, double Result)
        {
            // The scaled template inserts TimesFactor at index 7 and repeats it in front of the
            // numeric half. All placeholders after index 7 are one higher than in the unscaled
            // template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Scaled layout: index 6 is the label, 7 the factor, and 8 to 12 the display names
                // in n_p, s_p, d_h, a_e6, t order. Indices 13 to 17 are the matching values and 18
                // is the result. Index 5 wraps the result, and index 2 supplies the unit token
                // used by the length markers.
                AddEquationToLog("{6} = {7} * (2*((0.5*{8} - 1)*({9} - {10}) + {11} - 0.5*{10})" +
                    "*{12}) = {7} * (2*((0.5*{13} - 1)*({14} - {15}) + {16} - 0.5*{15})*{17}) = {5}{18}{5}", 
                    new string[] {
                    "~*s~", @"~*S~", "~Unit1~", "~symbol~", @"~*I~", @"~*B~",
                    NomenclatureMembers.DisplayName(
                        NomenclatureMembers.IDs.dflt_empty),
                        TimesFactor.ToSmartString(DataType.Factor),
                        NomenclatureMembers.DisplayName(
                            NomenclatureMembers.IDs.AreaWhole),
                            NomenclatureMembers.DisplayName(
                                NomenclatureMembers.IDs.AreaNet),
                                    NomenclatureMembers.DisplayName(
                                        NomenclatureMembers.IDs.CsaTplate_b),
                                            NomenclatureMembers.DisplayName(
                                                NomenclatureMembers.IDs.EdgeDistance_ae6),
                                            NomenclatureMembers.DisplayName(
                                                NomenclatureMembers.IDs.Empty_C_Y),
                                                n_p.ToSmartString(
                                                    DataType.Factor), 
                                                        s_p.ToSmartString(
                                                            DataType.Length, "{2}[", "]{2}"),
                                                                d_h.ToSmartString(
                                                                    DataType.Length, "{2}[", "]{2}"), 
                                                                        a_e6.ToSmartString(
                                                                            DataType.Length, "{2}[", "]{2}"),
                                                                                t.ToSmartString(
                                                                                    DataType.Length, "{2}[", "]{2}"),
                                                                                        Result.ToSmartString(
                                                                                            DataType.ForceEccentricLoad, "{2}[", "]{2}")
                }, "", EQuationPriority.Medium);
            }
            else
            {
                // Unscaled layout: names at 7 to 11, values at 12 to 16, result at 17. The name at
                // 11 (Empty_C_Y) takes t's slot because t is last here. Reordering parameters
                // means reordering both lists to keep symbols and numbers aligned.
                AddEquationToLog("{6} = 2*((0.5*{7} - 1)*({8} - {9}) + {10} - 0.5*{9})" +
                    "*{11} = 2*((0.5*{12} - 1)*({13} - {14}) + {15} - 0.5*{14})*{16} = {5}{17}{5}",
                    new string[] {
                    "~*s~", @"~*S~", "~Unit1~", "~symbol~", @"~*I~", @"~*B~",
                    NomenclatureMembers.DisplayName(
                        NomenclatureMembers.IDs.dflt_empty),
                        NomenclatureMembers.DisplayName(
                            NomenclatureMembers.IDs.AreaWhole),
                            NomenclatureMembers.DisplayName(
                                NomenclatureMembers.IDs.AreaNet),
                                    NomenclatureMembers.DisplayName(
                                        NomenclatureMembers.IDs.CsaTplate_b),
                                            NomenclatureMembers.DisplayName(
                                                NomenclatureMembers.IDs.EdgeDistance_ae6),
                                            NomenclatureMembers.DisplayName(
                                                NomenclatureMembers.IDs.Empty_C_Y),
                                                n_p.ToSmartString(
                                                    DataType.Factor), 
                                                        s_p.ToSmartString(
                                                            DataType.Length, "{2}[", "]{2}"),
                                                                d_h.ToSmartString(
                                                                    DataType.Length, "{2}[", "]{2}"), 
                                                                        a_e6.ToSmartString(
                                                                            DataType.Length, "{2}[", "]{2}"),
                                                                                t.ToSmartString(
                                                                                    DataType.Length, "{2}[", "]{2}"),
                                                                                        Result.ToSmartString(
                                                                                            DataType.ForceEccentricLoad, "{2}[", "]{2}")
                }, "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Scaled variant: TimesFactor multiplies the full product, including the outer 2 and t.
        /// </summary>
        public static double Calc(double TimesFactor, double n_p,
            double s_p, double d_h, double a_e6, double t)
        {
            // Example: n_p=6, s_p=70, d_h=22, a_e6=35, t=10 gives (0.5*6 - 1) = 2, then 2*48 + 35
            // - 11 = 120, then 2*120*10 = 2400, and with TimesFactor 0.5 the result is 1200. With
            // n_p=2 the spacing term is zero. An n_p below 2 makes that term negative, and no
            // input is checked.
            var Result = TimesFactor * (2 * (((0.5 * n_p - 1) * (s_p - d_h)
                + a_e6 - 0.5 * d_h)) * t);

            // Logging is optional; the returned value is the same either way.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n_p, s_p, d_h, a_e6, t, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unscaled variant; same argument order, t still last.
        /// </summary>
        public static double Calc(double n_p,
            double s_p, double d_h, double a_e6, double t)
        {
            // Same expression as the scaled variant without the outer factor.
            var Result = 2 * (((0.5 * n_p - 1) * (s_p - d_h)
                + a_e6 - 0.5 * d_h)) * t;

            if (IsLogginActive())
            {
                // A factor of 1 is passed so WriteToLog can pick its template through
                // MustApplyTimesFactor. The logged result equals the returned unscaled value.
                WriteToLog(1, n_p, s_p, d_h, a_e6, t, Result);
            }

            return Result;
        }
    }
}
