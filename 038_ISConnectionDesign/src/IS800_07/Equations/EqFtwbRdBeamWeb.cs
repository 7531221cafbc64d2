namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// f_twb,Rd on Beam's web, Eq_6_22
    /// </summary>
    public class EqFtwbRdBeamWeb : EqEquation
    {
        /// <summary>
        /// Template indices: {6} is the result symbol, {7} the factor, {8} to {11} the input
        /// symbols, {12} to {15} their values and {16} the result. In the unfactored template, all
        /// of these after {6} sit one lower. Adding or reordering an entry means renumbering both
        /// templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_efftwb, double t_wb, double f_ywb, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(32),
                    TimesFactor.ToSmartString(General.Core.DataType.Undefined),
                    NomenclatureMEP.DisplayName(6),
                    NomenclatureMEP.DisplayName(90),
                    NomenclatureMEP.DisplayName(40),
                    NomenclatureMEP.DisplayName(42),
                    
                    b_efftwb.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),
                    t_wb.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),
                    f_ywb.ToSmartString(General.Core.DataType.FStress, "{2}[", "]{2}"),
                    gamma_m0.ToSmartString(General.Core.DataType.Undefined),
                    Result.ToSmartString(General.Core.DataType.V15_3Accur, "{2}[", "]{2}") },
                    "[EC3-8] Eq.6.22", EQuationPriority.Medium);
                
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(32),
                    NomenclatureMEP.DisplayName(6),
                    NomenclatureMEP.DisplayName(90),
                    NomenclatureMEP.DisplayName(40),
                    NomenclatureMEP.DisplayName(42),

                    b_efftwb.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),
                    t_wb.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),
                    f_ywb.ToSmartString(General.Core.DataType.FStress, "{2}[", "]{2}"),
                    gamma_m0.ToSmartString(General.Core.DataType.Undefined),
                    Result.ToSmartString(General.Core.DataType.V15_3Accur, "{2}[", "]{2}") },
                    "[EC3-8] Eq.6.22", EQuationPriority.Medium);

        }

        /// <summary>
        /// Calculates the resistance of a beam's web subject to tension.
        /// </summary>
        /// <param name="b_efftwb">The width of the area in the Beam's web in tension. (mm)</param>
        /// <param name="t_wb">The thickness of the beam's web (mm).</param>
        /// <param name="f_ywb">The yield strength of the Beam's web (N/mm^2).</param>
        /// <param name="gamma_m0">The partial safety factor.</param>
        /// <returns>(N).</returns>
        public static double Calc(double TimesFactor, double b_efftwb, double t_wb, double f_ywb, double gamma_m0)
        {
            // The factor multiplies the finished resistance, after the division by gamma_m0. For
            // example, 150 mm * 8 mm * 250 N/mm² / 1.1 = 272727 N, and with factor 0.9 that gives
            // 245455 N. A gamma_m0 of zero gives infinity or NaN through double division, not an
            // exception.
            double _result = TimesFactor * (b_efftwb * t_wb * f_ywb / gamma_m0);

            // Logging only reads the computed values, so turning it off does not change the
            // result.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_efftwb, t_wb, f_ywb, gamma_m0, _result);
            }

            return _result;

        }

        /// <summary>
        /// Calculates the resistance of a beam's web subject to tension.
        /// </summary>
        /// <param name="b_efftwb">The width of the area in the Beam's web in tension. (mm)</param>
        /// <param name="t_wb">The thickness of the beam's web (mm).</param>
        /// <param name="f_ywb">The yield strength of the Beam's web (N/mm^2).</param>
        /// <param name="gamma_m0">The partial safety factor.</param>
        /// <returns>(N).</returns>
        public static double Calc(double b_efftwb, double t_wb, double f_ywb, double gamma_m0)
        {
            // Unfactored form of the same resistance. The log passes 1.0 so the shared writer can
            // pick the template without the factor.
            double _result = b_efftwb * t_wb * f_ywb / gamma_m0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, b_efftwb, t_wb, f_ywb, gamma_m0, _result);
            }
            return _result;
        }

    }

}
