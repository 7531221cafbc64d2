/*
 * Computes a net tension area as t*(L_ev + (n - 1)*(g - L_h) - L_h/2), optionally scaled by a
 * multiplier, and logs the substituted equation when logging is active. Its shape matches
 * EqBlockShearNetShearAreaOutside, with L_ev in place of L_eh and g in place of spa_V. It adds an
 * end term and a half deduction that EqBlockShearNetTensionAreaInside does not have. Calc computes
 * first, then logs, then returns.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearNetTensionAreaOutside : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor selects the template. The symbol and value indices of L_h each
        /// appear twice, once in the gap term and once halved, matching the two uses in Calc.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t, double L_ev, double n, double g, double L_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} + ({10} - 1)*({11} - {12}) - {12}/2))" +
                    " = {7} * ({13}*({14} + ({15} - 1)*({16} - {17}) - {17}/2))" +
                    " = {5}{18}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ant),TimesFactor.ToSmartString(DataType.Rounding0),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_h),t.ToSmartString(DataType.Length,"{2}[","]{2}"),L_ev.ToSmartString(DataType.Length,"{2}[","]{2}"),n.ToSmartString(DataType.Rounding0),g.ToSmartString(DataType.Length,"{2}[","]{2}"),L_h.ToSmartString(DataType.Length,"{2}[","]{2}"),Result.ToSmartString(DataType.AreaBig,"{2}[","]{2}")},
                    "Sec. J4.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8} + ({9} - 1)*({10} - {11}) - {11}/2)" +
                    " = {12}*({13} + ({14} - 1)*({15} - {16}) - {16}/2)" +
                    " = {5}{17}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ant),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_h),t.ToSmartString(DataType.Length,"{2}[","]{2}"),L_ev.ToSmartString(DataType.Length,"{2}[","]{2}"),n.ToSmartString(DataType.Rounding0),g.ToSmartString(DataType.Length,"{2}[","]{2}"),L_h.ToSmartString(DataType.Length,"{2}[","]{2}"),Result.ToSmartString(DataType.AreaBig,"{2}[","]{2}")},
                    "Sec. J4.3", EQuationPriority.High);
        }


        /// <summary>
        /// J4.3
        /// </summary>
        public static double Calc(double TimesFactor, double t, double L_ev, double n, double g, double L_h)
        {
            // Example: t = 0.5, L_ev = 1.5, n = 3, g = 3, L_h = 1 gives 0.5*(1.5 + 2*2 - 0.5) =
            // 2.5, then times TimesFactor. With n = 1 only t*(L_ev - L_h/2) remains.
            double result = TimesFactor * (t * (L_ev + (n - 1) * (g - L_h) - L_h / 2));

            if (IsLogginActive()) WriteToLog(TimesFactor, t, L_ev, n, g, L_h, result);

            return result;
        }


        /// <summary>
        /// J4.3
        /// </summary>
        public static double Calc(double t, double L_ev, double n, double g, double L_h)
        {
            double result = t * (L_ev + (n - 1) * (g - L_h) - L_h / 2);

            // Passing 1 keeps the logged entry aligned with the unscaled result.
            if (IsLogginActive()) WriteToLog(1, t, L_ev, n, g, L_h, result);

            return result;
        }
    }
}
