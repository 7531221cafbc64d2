using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Required design force of the tension stiffener (first form): the sum of the two row
    /// resistances minus the web shear capacity L_wt * t_wc * f_yc / gamma_m0.
    /// </summary>
    public class EqRequiredTensionStiffenerDesignForce1 : EqEquation

    {
        /// <summary>
        /// Logs the subtraction term by term, with lengths, stress and forces each formatted in
        /// their own units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_riRd, double F_rjRd, double L_wt, double t_wc, double f_yc, double gamma_m0, double Result)
        {
            // Both layouts list the same seven symbols in the same order; the scaled one inserts
            // TimesFactor at index {7}, which shifts every later index by one.
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog
                    ("{6} = {7} * ({8} + {9} - {10}*{11}*{12}/{13}) = {7} * ({14} + {15} - {16}*{17}*{18}/{19}) = {5}{20}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(121), TimesFactor.ToSmartString(), Nomenclature.DisplayName(119), Nomenclature.DisplayName(120), Nomenclature.DisplayName(203), Nomenclature.DisplayName(324), Nomenclature.DisplayName(136), Nomenclature.DisplayName(148), F_riRd.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"), F_rjRd.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"), L_wt.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), t_wc.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), f_yc.ToSmartString(DataType.Stress, lead: "{2}[", trail: "]{2}"), gamma_m0.ToSmartString(), Result.ToSmartString
                                                   (DataType.Force, lead: "{2}[", trail: "]{2}") }, 
                        "SCI P398 p.29", Priority: EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog
                    ("{6} = {7} + {8} - {9}*{10}*{11}/{12} = {13} + {14} - {15}*{16}*{17}/{18} = {5}{19}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(121), Nomenclature.DisplayName(119), Nomenclature.DisplayName(120), Nomenclature.DisplayName(203), Nomenclature.DisplayName(324), Nomenclature.DisplayName(136), Nomenclature.DisplayName(148), F_riRd.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"), F_rjRd.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"), L_wt.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), t_wc.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), f_yc.ToSmartString(DataType.Stress, lead: "{2}[", trail: "]{2}"), gamma_m0.ToSmartString(), Result.ToSmartString
                                                   (DataType.Force, lead: "{2}[", trail: "]{2}") }, 
                        "SCI P398 p.29", Priority: EQuationPriority.Low);

        }

        /// <summary>
        /// Calculates the required design force of the tension stiffener
        /// </summary>
        /// <param name="TimesFactor">multiplies the equation by TimesFactor (used for multi bolt calculation)</param>        
        /// <param name="F_riRd">design row resistance of tensile zone</param>
        /// <param name="F_rjRd">design row resistance of compression zone</param>
        /// <param name="L_wt">web horizontal shear resistance length</param>
        /// <param name="t_wc">thickness of web column</param>
        /// <param name="f_yc">column yield strenght value</param>
        /// <param name="gamma_m0">partial factor for resistance of cross-sections (wih no holes)</param>
        /// <returns>Required design force of the tension stiffener</returns>
        public static double Calc(double TimesFactor, double F_riRd, double F_rjRd, double L_wt, double t_wc, double f_yc, double gamma_m0)
        {
            // Division binds tighter than subtraction, so only the product L_wt * t_wc * f_yc is
            // divided by gamma_m0. The result is negative when the web capacity exceeds the row
            // forces. Example: 200 + 150 - 100*10*0.3/1 = 50.
            var result = TimesFactor * (F_riRd + F_rjRd - L_wt * t_wc * f_yc / gamma_m0);
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, F_riRd, F_rjRd, L_wt, t_wc, f_yc, gamma_m0, result);
            return result;
        }

        /// <summary>
        /// Calculates the required design force of the tension stiffener
        /// </summary>
        /// <param name="F_riRd">design row resistance of tensile zone</param>
        /// <param name="F_rjRd">design row resistance of compression zone</param>
        /// <param name="L_wt">web horizontal shear resistance length</param>
        /// <param name="t_wc">thickness of web column</param>
        /// <param name="f_yc">column yield strenght value</param>
        /// <param name="gamma_m0">partial factor for resistance of cross-sections (wih no holes)</param>
        /// <returns>Required design force of the tension stiffener</returns>
        public static double Calc(double F_riRd, double F_rjRd, double L_wt, double t_wc, double f_yc, double gamma_m0)
        {
            // Same expression without scaling; a gamma_m0 of 0 gives infinity, not an exception.
            var result = F_riRd + F_rjRd - L_wt * t_wc * f_yc / gamma_m0;
            if (EqEquation.IsLogginActive())
                WriteToLog(1, F_riRd, F_rjRd, L_wt, t_wc, f_yc, gamma_m0, result);
            return result;
        }

    }
}
