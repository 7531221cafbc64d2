using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingResistanceLongSlottedPerpendicular : EqEquation
    {
        /// <summary>
        /// Picks one of two log layouts. When MustApplyTimesFactor accepts the factor, the
        /// expression is shown wrapped as factor * (...); otherwise the plain formula is written.
        /// The first six array entries fill placeholders 0–5 as markup tokens, so symbol names
        /// start at index 6 and the formatted values follow in the same order.
        /// </summary>
        static void WriteToLog(double TimesFactor, double phi_br, double n_b, double t, double d_bt, double F_u, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2.4*{8}*{9}*{10}*{11}*{12}) = {7} * (2.4*{13}*{14}*{15}*{16}*{17}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.P_br), DoubleExtension.ToSmartString(TimesFactor), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.phi_br), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.n_b), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.t_post), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.d_b), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_u), DoubleExtension.ToSmartString(phi_br), DoubleExtension.ToSmartString(n_b), DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d_bt, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_u, DataType.General, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, "Cl. 13.12.1.2", EQuationPriority.High);
                // Returning here stops the unfactored layout from being logged as a second entry.
                return;
            }
            EqEquation.AddEquationToLog("{6} = 2.4*{7}*{8}*{9}*{10}*{11} = 2.4*{12}*{13}*{14}*{15}*{16} = {5}{17}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.P_br), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.phi_br), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.n_b), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.t_post), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.d_b), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_u), DoubleExtension.ToSmartString(phi_br), DoubleExtension.ToSmartString(n_b), DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d_bt, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_u, DataType.General, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, "Cl. 13.12.1.2", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double phi_br, double n_b, double t, double d_bt, double F_u)
        {
            // Example: φ=0.8, n_b=2, t=10, d=20, F_u=450 gives 2.4·0.8=1.92, ·2=3.84, ·10=38.4,
            // ·20=768, ·450=345600, then times the factor.
            double returnValue = TimesFactor * (2.4 * phi_br * n_b * t * d_bt * F_u);

            // The result is computed whether or not logging is on. WriteToLog gets doubles by
            // value, so logging cannot alter what is returned.
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, phi_br, n_b, t, d_bt, F_u, returnValue);

            return returnValue;
        }
        /// <summary>
        /// The same formula without a multiplier. The logger receives 1.0 as the factor, and
        /// MustApplyTimesFactor then decides which layout is used.
        /// </summary>
        public static double Calc(double phi_br, double n_b, double t, double d_bt, double F_u)
        {
            double returnValue = 2.4 * phi_br * n_b * t * d_bt * F_u;

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, phi_br, n_b, t, d_bt, F_u, returnValue);

            return returnValue;
        }
    }
}
