/*
 * Computes the ratio n_p as Sigma_pEd divided by f_y0 and then by gamma_M5, optionally multiplied
 * by a times factor, and logs the worked expression. The result is dimensionless and can be passed
 * as n_p to the capped k_p equation in this set. Each Calc overload divides first and calls the
 * private WriteToLog only while IsLogginActive() is true. Logging does not alter the returned
 * value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqCHSMemberLongitudinalPlateNpFactor : EqEquation
    {

        #region --------- WriteToLog ---------

        /// <summary>
        /// Both stresses are formatted as MPa inside "[", "]" and token {2}, and gamma_M5 and the
        /// ratio are formatted as plain numbers. The logged bracket ((a/b)/c) mirrors the
        /// left-to-right division in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Sigma_pEd, double f_y0, double gamma_M5, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}/{9})/{10}) = {7} * (({11}/{12})/{13}) = {5}{14}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQnpDesignStressAverageCHSMemberRatio),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Decimal0),
                    Nomenclature.DisplayName(Symbol.ESigma_pEdProperReportMessage),
                    Nomenclature.DisplayName(Symbol.ECnLongitudinalPlateYield),
                    Nomenclature.DisplayName(Symbol.EQgammaM5PartialFactorResCHS),
                    DoubleExtension.ToSmartString(Sigma_pEd, DataType.DecimalMPa, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(f_y0, DataType.DecimalMPa, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(gamma_M5, DataType.Decimal0),
                    DoubleExtension.ToSmartString(Result, DataType.Decimal0)
                }, "pt. 1-8 Table 7.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7}/{8})/{9} = ({10}/{11})/{12} = {5}{13}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQnpDesignStressAverageCHSMemberRatio),
                    Nomenclature.DisplayName(Symbol.ESigma_pEdProperReportMessage),
                    Nomenclature.DisplayName(Symbol.ECnLongitudinalPlateYield),
                    Nomenclature.DisplayName(Symbol.EQgammaM5PartialFactorResCHS),
                    DoubleExtension.ToSmartString(Sigma_pEd, DataType.DecimalMPa, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(f_y0, DataType.DecimalMPa, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(gamma_M5, DataType.Decimal0),
                    DoubleExtension.ToSmartString(Result, DataType.Decimal0)
                }, "pt. 1-8 Table 7.3", EQuationPriority.Medium);
        }

        #endregion

        #region --------- Calc ---------

        public static double Calc(double TimesFactor, double Sigma_pEd, double f_y0, double gamma_M5)
        {
            // The chained division equals Sigma_pEd / (f_y0 * gamma_M5). Example: Sigma_pEd 100,
            // f_y0 200 and gamma_M5 1.0 give 0.5. A negative stress gives a negative n_p, which
            // the k_p equation then treats as shown there. A zero f_y0 or gamma_M5 yields infinity
            // or NaN rather than an exception.
            double Result = TimesFactor * (Sigma_pEd / f_y0 / gamma_M5);
            if (IsLogginActive()) WriteToLog(TimesFactor, Sigma_pEd, f_y0, gamma_M5, Result);
            return Result;
        }

        public static double Calc(double Sigma_pEd, double f_y0, double gamma_M5)
        {
            // This is the same division without the factor; WriteToLog gets 1.0 so both overloads
            // share it.
            double Result = (Sigma_pEd / f_y0 / gamma_M5);
            if (IsLogginActive()) WriteToLog(1.0, Sigma_pEd, f_y0, gamma_M5, Result);
            return Result;
        }

        #endregion

    }
}
