using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Calc the weld force in y direction
    /// </summary>
    public class EqWCPWeldForceInY : EqEquation
    {
        /// <summary>
        /// Reports this step. Slots {0} to {5} hold the markup tokens, so names begin at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_wxx, double L_w, double e_w, double x_ct, 
                                        double I_wp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The name of V_wxx ({8}) and its value ({13}) each appear twice, because the
                // shear enters both the direct term and the moment term.
                AddEquationToLog("{6} = {7} * ({8}/{9} + ({8}*{10}*{11})/{12}) = {7} * ({13}/{14} + " +
                                "({13}*{15}*{16})/{17}) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "Fy",
                        TimesFactor.ToSmartString(DataType.Integer),
                        "Vwxx",
                        "Lw",
                        "ew",
                        "Xwu",
                        "Iwp",
                        V_wxx.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), x_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        I_wp.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Ratio, "{2}[", "]{2}")
                    }, 
                    "SCNZ 14.1 XIII.F.2", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, the names start at {7} and every slot is one lower than in
                // the factored string.
                AddEquationToLog("{6} = {7}/{8} + ({7}*{9}*{10})/{11} = {12}/{13} + ({12}*{14}*{15})/{16} = {5}{17}{5}",
                                new[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    "Fy",
                                    "Vwxx",
                                    "Lw",
                                    "ew",
                                    "Xwu",
                                    "Iwp",
                                    V_wxx.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    e_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), x_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    I_wp.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Ratio, "{2}[", "]{2}")
                                }, 
                                "SCNZ 14.1 XIII.F.2", EQuationPriority.Medium);
            }
        }
        /// <summary>
        /// Calcs the weld force in y
        /// </summary>
        /// <param name="TimesFactor">factor that the equation must be times with</param>
        /// <param name="V_wxx">shear load</param>
        /// <param name="L_w">weld lengths</param>
        /// <param name="e_w">base plate eccentricity</param>
        /// <param name="x_ct">distance from the centroid of the weld group to face of web, 
        /// or to end of weld group if eccentric to both sides of the column web (in.)</param>
        /// <param name="I_wp">polar weld inertia</param>
        /// <returns>weld force</returns>
        public static double Calc(double TimesFactor, double V_wxx, double L_w, double e_w, double x_ct, double I_wp)
        {
            // Unlike the x direction, the moment term here is not halved. Example: V_wxx 6, L_w 3,
            // e_w 2, x_ct 1, I_wp 12 gives 2 + 1 = 3, and a factor of 2 gives 6. A zero L_w or
            // I_wp gives an infinity or NaN, not an exception.
            double Result = TimesFactor * (V_wxx / L_w + V_wxx * e_w * x_ct / I_wp);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_wxx, L_w, e_w, x_ct, I_wp , Result);
            }

            return Result;
        }

        /// <summary>
        /// Calcs the weld force in y
        /// </summary>
        /// <param name="V_wxx">shear load</param>
        /// <param name="L_w">weld lengths</param>
        /// <param name="e_w">base plate eccentricity</param>
        /// <param name="x_ct">distance from the centroid of the weld group to face of web, 
        /// or to end of weld group if eccentric to both sides of the column web (in.)</param>
        /// <param name="I_wp">polar weld inertia</param>
        /// <returns>weld force</returns>
        public static double Calc(double V_wxx, double L_w, double e_w, double x_ct, double I_wp)
        {
            // Must stay the same formula as the factored overload and both report strings.
            double Result = V_wxx / L_w + V_wxx * e_w * x_ct / I_wp;
            if (IsLogginActive())
            {
                // A factor of 1 leaves the value unfactored.
                WriteToLog(1, V_wxx, L_w, e_w, x_ct, I_wp, Result);
            }

            return Result;
        }
    }
}
