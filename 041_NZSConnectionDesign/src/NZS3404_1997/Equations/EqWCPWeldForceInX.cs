/*
 * Computes a weld force in x as the direct force spread over the weld length, minus a twisting
 * term (shear × eccentricity × weld height over twice the polar inertia), optionally scaled by a
 * factor. Each Calc overload evaluates the formula first. Only when logging is active does it pass
 * its inputs and result to WriteToLog, which records the equation once in symbols and once in
 * numbers. The overload without a factor logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Calc the weld force in x direction
    /// </summary>
    public class EqWCPWeldForceInX : EqEquation
    {
        /// <summary>
        /// The first six array entries fill placeholders {0} to {5}. Symbol names and formatted
        /// values follow in the exact order the template numbers them, so adding or removing an
        /// entry shifts every later index.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_wx, double L_w, double V_wxx, double e_w, double d_iw, double I_wp, double Result)
        {
            // MustApplyTimesFactor picks between a template that shows the factor and one that
            // omits it. The unfactored Calc overload passes 1 here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9} - ({10}*{11}*{12})/(2*{13})) = {7} * ({14}/{15} - " +
                                 "({16}*{17}*{18})/(2*{19})) = {5}{20}{5}",
                            new[]
                            {
                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                NomenclatureMembers.DisplayName(NomenclatureMembers.FxGroup),
                                TimesFactor.ToSmartString(DataType.Integer),
                                NomenclatureMembers.DisplayName(NomenclatureMembers.Nwx),
                                NomenclatureMembers.DisplayName(NomenclatureMembers.Lw),
                                NomenclatureMembers.DisplayName(NomenclatureMembers.Vwxx),
                                NomenclatureMembers.DisplayName(NomenclatureMembers.ew),
                                NomenclatureMembers.DisplayName(NomenclatureMembers.diw),
                                NomenclatureMembers.DisplayName(NomenclatureMembers.Iwp),
                                N_wx.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                V_wxx.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                d_iw.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_wp.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Ratio, "{2}[", "]{2}")
                            }, 
                            "SCNZ 14.1 XIII.F.2", EQuationPriority.Medium);
            }
            else
            {
                // With no factor entry in the array, every later placeholder is one lower than in
                // the branch above. For example, the N_wx value is {13} here but {14} there, and
                // the result is {19} rather than {20}.
                AddEquationToLog("{6} = {7}/{8} - ({9}*{10}*{11})/(2*{12}) = {13}/{14} - ({15}*{16}*{17})/(2*{18}) = {5}{19}{5}",
                                new[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.FxGroup),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Nwx),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Lw),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Vwxx),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.ew),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.diw),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Iwp),
                                    N_wx.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    V_wxx.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    d_iw.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_wp.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Ratio, "{2}[", "]{2}")
                                },
                                "SCNZ 14.1 XIII.F.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calcs the weld force in x direction
        /// </summary>
        /// <param name="TimesFactor">factor that the equation must be times with</param>
        /// <param name="N_wx">force</param>
        /// <param name="L_w">length of the welds</param>
        /// <param name="V_wxx">shear force</param>
        /// <param name="e_w">the base plate eccentricity</param>
        /// <param name="d_iw">height of the full moment capacity welds</param>
        /// <param name="I_wp">polar weld inertia</param>
        /// <returns>the weld force</returns>
        public static double Calc(double TimesFactor, double N_wx, double L_w, double V_wxx, double e_w, 
                                    double d_iw, double I_wp)
        {
            // Subtracting the twisting term means the result can be negative. For example,
            // N_wx=100, L_w=500, V_wxx=50, e_w=100, d_iw=200 and I_wp=1,000,000 give 0.2 − 0.5 =
            // −0.3, and a factor of 2 gives −0.6. The parentheses around 2*I_wp keep I_wp in the
            // divisor. A zero L_w or I_wp does not throw: double division yields infinity or NaN.
            double Result = TimesFactor * (N_wx / L_w - V_wxx * e_w * d_iw / (2 * I_wp));
            // The result is computed whether or not logging is on; this check only skips building
            // the log strings.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_wx , L_w , V_wxx , e_w , d_iw , I_wp , Result);
            }

            return Result;
        }

        /// <summary>
        /// Calcs the weld force in x direction
        /// </summary>
        /// <param name="N_wx">force</param>
        /// <param name="L_w">length of the welds</param>
        /// <param name="V_wxx">shear force</param>
        /// <param name="e_w">the base plate eccentricity</param>
        /// <param name="d_iw">height of the full moment capacity welds</param>
        /// <param name="I_wp">polar weld inertia</param>
        /// <returns>the weld force</returns>
        public static double Calc(double N_wx, double L_w, double V_wxx, double e_w, double d_iw, double I_wp)
        {
            // This is the same formula without the multiplication, so it matches the factored
            // overload called with a factor of 1.
            double Result = N_wx / L_w - V_wxx * e_w * d_iw / (2 * I_wp);
            if (IsLogginActive())
            {
                // The literal 1 stands in for the missing factor, so WriteToLog chooses its
                // template from MustApplyTimesFactor(1).
                WriteToLog(1, N_wx, L_w, V_wxx, e_w, d_iw, I_wp , Result);
            }

            return Result;
        }

    }
}
