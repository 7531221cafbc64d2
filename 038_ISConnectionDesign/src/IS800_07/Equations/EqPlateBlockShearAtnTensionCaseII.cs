namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqPlateBlockShearAtnTensionCaseII : EqEquation
    {
        /// <summary>
        /// d_0 appears twice in each format string: as {11} and {16} in the factored form, and as
        /// {10} and {15} in the plain form. One array entry therefore serves both occurrences.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double n_1, double p_1, double d_0, double e_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*({10} - {11}) - 0.5*{11} + {12})) = {7} * ({13}*(({14} - 1)*({15} - {16}) - 0.5*{16} + {17})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x17), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(0x126), Nomenclature.DisplayName(0xf4), Nomenclature.DisplayName(0x105), Nomenclature.DisplayName(0x4a), Nomenclature.DisplayName(90), t.ToSmartString((DataType)8, "{2}[", "]{2}"), n_1.ToSmartString(0), p_1.ToSmartString((DataType)8, "{2}[", "]{2}"), d_0.ToSmartString((DataType)8, "{2}[", "]{2}"), e_1.ToSmartString((DataType)8, "{2}[", "]{2}"), Result.ToSmartString((DataType)33, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*(({8} - 1)*({9} - {10}) - 0.5*{10} + {11}) = {12}*(({13} - 1)*({14} - {15}) - 0.5*{15} + {16}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x17), Nomenclature.DisplayName(0x126), Nomenclature.DisplayName(0xf4), Nomenclature.DisplayName(0x105), Nomenclature.DisplayName(0x4a), Nomenclature.DisplayName(90), t.ToSmartString((DataType)8, "{2}[", "]{2}"), n_1.ToSmartString(0), p_1.ToSmartString((DataType)8, "{2}[", "]{2}"), d_0.ToSmartString((DataType)8, "{2}[", "]{2}"), e_1.ToSmartString((DataType)8, "{2}[", "]{2}"), Result.ToSmartString((DataType)33, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double t, double n_1, double p_1, double d_0, double e_1)
        {
            // The 0.5 × d_0 term is subtracted once, outside the per-spacing product. Example: t =
            // 10, n_1 = 4, p_1 = 60, d_0 = 22 and e_1 = 40 give 10 × (114 − 11 + 40) = 1430.
            double result = TimesFactor * (t * (((n_1 - 1.0) * (p_1 - d_0)) - (0.5 * d_0) + e_1));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t, n_1, p_1, d_0, e_1, result);
            }
            return result;
        }

        public static double Calc(double t, double n_1, double p_1, double d_0, double e_1)
        {
            // With n_1 = 1 the result reduces to t × (e_1 − 0.5 d_0), for example 10 × (40 − 11) =
            // 290.
            double result = t * (((n_1 - 1.0) * (p_1 - d_0)) - (0.5 * d_0) + e_1);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, t, n_1, p_1, d_0, e_1, result);
            }
            return result;
        }
    }
}
