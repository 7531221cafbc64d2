#region Using

using ConnectionDesignFramework.Design;
using General.Core;

#endregion

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    ///     Critical load divided by normal stiffness divided by material property
    ///     Knicklast geteilt durch Normalsteifigkeit geteilt durch den Materialkennwert
    /// </summary>
    public class EqRelativeBucklingSlendernessClass_1_2_3 : EqEquation
    {
        #region Private methods

        /// <summary>
        /// The report line cites "pt. 1-1 Eq. 6.50". The template mirrors the code's grouping
        /// L_cr/i*(1.0/lambda_1), so keep the two identical.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_cr, double i, double lambda_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/{9}*(1.0/{10})) = {7} * ({11}/{12}*(1.0/{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(319),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(296),
                        Nomenclature.DisplayName(246),
                        Nomenclature.DisplayName(320),
                        L_cr.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        i.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        lambda_1.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "pt. 1-1 Eq. 6.50", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog(
                    "{6} = {7}/{8}*(1.0/{9}) = {10}/{11}*(1.0/{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(319),
                        Nomenclature.DisplayName(296),
                        Nomenclature.DisplayName(246),
                        Nomenclature.DisplayName(320),
                        L_cr.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        i.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        lambda_1.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "pt. 1-1 Eq. 6.50", EQuationPriority.Medium);
        }

        #endregion

        #region Public Functions

        /// <summary>
        ///     Relative slenderness of internal compression part
        ///     Bezogener Schlankheitsgrad des inneren Druckteils
        /// </summary>
        /// <param name="L_cr">[mm] - buckling length (knickende Länge)</param>
        /// <param name="i">[mm] - Radius of gyration (Trägheitsradius)</param>
        public static double Calc(double TimesFactor, double L_cr, double i, double lambda_1)
        {
            // Example: L_cr = 3000 mm, i = 50 mm and lambda_1 = 93.9 give 3000/50/93.9 ≈ 0.639.
            // L_cr and i must share a unit because the result is dimensionless. If i or lambda_1
            // is zero, the result is Infinity rather than an exception.
            var Result = TimesFactor * (L_cr / i * (1.0 / lambda_1));

            if (IsLogginActive()) WriteToLog(TimesFactor, L_cr, i, lambda_1, Result);

            return Result;
        }


        /// <summary>
        ///     Relative slenderness of internal compression part
        ///     Bezogener Schlankheitsgrad des inneren Druckteils
        /// </summary>
        /// <param name="L_cr">[mm] - buckling length (knickende Länge)</param>
        /// <param name="i">[mm] - Radius of gyration (Trägheitsradius)</param>
        public static double Calc(double L_cr, double i, double lambda_1)
        {
            // Unfactored form. It must give the same value as the factored overload with
            // TimesFactor = 1.
            var Result = L_cr / i * (1.0 / lambda_1);

            // Logging happens after the calculation and does not affect the returned value.
            if (IsLogginActive()) WriteToLog(1.0, L_cr, i, lambda_1, Result);

            return Result;
        }

        #endregion
    }
}
