/*
 * Computes a net shear area as 2*t*(L_eh + (n_c - 1)*(spa_V - L_h) - L_h/2), optionally scaled by
 * a multiplier, and writes the substituted equation to the log when logging is active. The leading
 * 2 makes the value exactly twice what EqBlockShearNetShearAreaOutside returns for the same
 * inputs. Each Calc computes, then logs, then returns, and the shorter overload logs a factor of
 * 1.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearNetShearAreaInside : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks one of two templates. L_h appears twice in each template,
        /// once inside the spacing term and once halved, so its symbol and value indices are reused
        /// rather than repeated in the array.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t, double L_eh, double n_c, double spa_V, double L_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*{8}*({9} + ({10} - 1)*({11} - {12}) - {12}/2))" +
                    " = {7} * (2*{13}*({14} + ({15} - 1)*({16} - {17}) - {17}/2))" +
                    " = {5}{18}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Anv),TimesFactor.ToSmartString(DataType.Rounding0),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_eh),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.spa_V),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_h),t.ToSmartString(DataType.Length,"{2}[","]{2}"),L_eh.ToSmartString(DataType.Length,"{2}[","]{2}"),n_c.ToSmartString(DataType.Rounding0),spa_V.ToSmartString(DataType.Length,"{2}[","]{2}"),L_h.ToSmartString(DataType.Length,"{2}[","]{2}"),Result.ToSmartString(DataType.AreaBig,"{2}[","]{2}")},
                    "Sec. J4.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 2*{7}*({8} + ({9} - 1)*({10} - {11}) - {11}/2)" +
                    " = 2*{12}*({13} + ({14} - 1)*({15} - {16}) - {16}/2) = {5}{17}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Anv),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_eh),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.spa_V),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_h),t.ToSmartString(DataType.Length,"{2}[","]{2}"),L_eh.ToSmartString(DataType.Length,"{2}[","]{2}"),n_c.ToSmartString(DataType.Rounding0),spa_V.ToSmartString(DataType.Length,"{2}[","]{2}"),L_h.ToSmartString(DataType.Length,"{2}[","]{2}"),Result.ToSmartString(DataType.AreaBig,"{2}[","]{2}")},
                    "Sec. J4.3", EQuationPriority.High);
        }


        /// <summary>
        /// J4.3
        /// </summary>
        public static double Calc(double TimesFactor, double t, double L_eh, double n_c, double spa_V, double L_h)
        {
            // Each of the n_c - 1 spacings is reduced by L_h, and a further half of L_h is removed
            // at the end. Example: t = 0.5, L_eh = 1.5, n_c = 3, spa_V = 3, L_h = 1 gives
            // 2*0.5*(1.5 + 2*2 - 0.5) = 5.0 before TimesFactor.
            double result = TimesFactor * (2 * t * (L_eh + (n_c - 1) * (spa_V - L_h) - L_h / 2));

            if (IsLogginActive()) WriteToLog(TimesFactor, t, L_eh, n_c, spa_V, L_h, result);

            return result;
        }


        /// <summary>
        /// J4.3
        /// </summary>
        public static double Calc(double t, double L_eh, double n_c, double spa_V, double L_h)
        {
            double result = 2 * t * (L_eh + (n_c - 1) * (spa_V - L_h) - L_h / 2);

            // Logging with a factor of 1 keeps the entry consistent with this unscaled result.
            if (IsLogginActive()) WriteToLog(1, t, L_eh, n_c, spa_V, L_h, result);

            return result;
        }
    }
}
