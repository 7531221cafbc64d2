/*
 * Computes the mode 1 T-stub design tension resistance without backing plates as 4 times the
 * plastic moment resistance divided by m, optionally scaled by a factor. When logging is active,
 * it also records the equation with substituted values. The two-argument overload passes a factor
 * of 1 to the shared log writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    ///  F_t_rd = (4 * M_pl_1_rd / m) (without backing plates) 
    /// </summary>
	public class EqFTRdOfTstubPryingMode1Method1WithoutBackingPlates : EqEquation
	{
        #region LogMessages
        /// <summary>
        /// Builds the log text in which placeholders 0 to 5 are the fixed markup tokens listed
        /// first, and the later placeholders are symbol names and formatted values, numbered in the
        /// trailing comments.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pl1Rd, double m, double Result)
        {
            // The factor appears in the logged equation only when MustApplyTimesFactor accepts it;
            // otherwise the plain 4*M/m form is written.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Shows the symbolic form first, then the form with units, and the result is
                // wrapped in placeholder 5.
                AddEquationToLog("{6} = {7} * (4*{8}/{9}) = {7} * (4*{10}/{11}) = {5}{12}{5}",new string[] {
                                        "~*s~",
                                        "~*S~",
                                        "~Unit1~",
                                        "~symbol~",
                                        "~*I~",
                                        "~*B~",
                                          NomenclatureMEP.DisplayName(27), // 6
                                          TimesFactor.ToSmartString(DataType.None), // 7
                                          NomenclatureMEP.DisplayName(62), // 8
                                          NomenclatureMEP.DisplayName(56), // 9
                                          M_pl1Rd.ToSmartString(DataType.Moment, "{2}[","]{2}"), // 10
                                          m.ToSmartString(DataType.Length, "{2}[","]{2}"), // 11
                                          Result.ToSmartString(DataType.Force, "{2}[","]{2}") // 12
                },"[EC3-8] Table 6.2",EQuationPriority.High);
            }
            else
            {
                // This form has no factor term, so every value index is one lower than in the
                // factored form.
                AddEquationToLog("{6} = 4*{7}/{8} = 4*{9}/{10} = {5}{11}{5}",new string[] {
                                        "~*s~",
                                        "~*S~",
                                        "~Unit1~",
                                        "~symbol~",
                                        "~*I~",
                                        "~*B~",
                                          NomenclatureMEP.DisplayName(27), // 6
                                          NomenclatureMEP.DisplayName(62), // 7
                                          NomenclatureMEP.DisplayName(56), // 8
                                          M_pl1Rd.ToSmartString(DataType.Moment, "{2}[","]{2}"), // 9
                                          m.ToSmartString(DataType.Length, "{2}[","]{2}"), // 10
                                          Result.ToSmartString(DataType.Force, "{2}[","]{2}") // 11
                },"[EC3-8] Table 6.2",EQuationPriority.High);
            }
        }
        #endregion LogMessages

        #region CalcOverride
        public static double Calc(double TimesFactor, double M_pl1Rd, double m)
        {
            // For example, a factor of 0.5, M = 2 kNm and m = 0.04 m give 0.5 * (4*2/0.04) = 100
            // kN; m = 0 gives an infinite or NaN double instead of throwing.
            double Result = TimesFactor * ((4 * M_pl1Rd) / m);

            if (IsLogginActive())
                WriteToLog(TimesFactor, M_pl1Rd, m, Result);

            return Result;
        }
        #endregion CalcOverride
        #region CalcOverride
        /// <summary>
        /// Unscaled variant, equivalent to calling the factored overload with a factor of 1.
        /// </summary>
        public static double Calc(double M_pl1Rd, double m)
        {
            double Result = (4 * M_pl1Rd) / m;

            // Passes 1 as the factor, so the log output depends on how MustApplyTimesFactor treats
            // a value of 1.
            if (IsLogginActive())
                WriteToLog(1, M_pl1Rd, m, Result);

            return Result;
        }
        #endregion CalcOverride
    }
}
