/*
 * Computes a force as the smaller of two candidates, optionally multiplied by a caller-supplied
 * factor, and logs the substituted equation while logging is active. The first candidate is
 * omega·k_wc·b_effcwc·t_wc·f_ywc / gamma_M0, and the second is the same product with rho included,
 * divided by gamma_M1. Both Calc overloads build the same two candidates and pass all inputs and
 * the result to WriteToLog; the factorless one passes 1.0. Inputs must share one unit system so
 * that length times length times stress gives a force.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    #region Compression resistance of the column web

    /// <summary>
    /// Helper static class for calculating the compression resistance of the column web.
    /// </summary>
    public class EqFcwcRdColumnWeb : EqEquation
    {

        #region Private Methods

        /// <summary>
        /// The argument order matches both Calc and the template: omega, k_wc, b_effcwc, t_wc,
        /// f_ywc, gamma_M0, rho, gamma_M1, then the result. Swapping any two puts the wrong number
        /// against a symbol in the log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double omega, double k_wc, double b_effcwc, double t_wc, double f_ywc
            , double gamma_M0, double rho, double gamma_M1
            , double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template reuses each symbol index in both branches of the Min and inserts
                // rho only in the second, so the logged text mirrors the two candidates computed
                // in Calc.
                AddEquationToLog(@"{6} = {7} * (Min({8}*{9}*{10}*{11}*{12}/{13}, {8}*{9}*{14}*{10}*{11}*{12}/{15})) = {7} * (Min({16}*{17}*{18}*{19}*{20}/{21}, {16}*{17}*{22}*{18}*{19}*{20}/{23})) = {5}{24}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ColumnWebComp)
                    ,TimesFactor.ToSmartString(DataType.Ratio)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Omega)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.WkColumn)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.EffectWidthWeldInComp)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ThicknessWebBeamFlange)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.YieldStrengthColumnWeb)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.PartialFactor)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Ro)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.PartialFactorResBuild)
                    ,omega.ToSmartString(DataType.Ratio)
                    ,k_wc.ToSmartString(DataType.Ratio)
                    ,b_effcwc.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,t_wc.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,f_ywc.ToSmartString(DataType.Pressure,"{2}[","]{2}")
                    ,gamma_M0.ToSmartString(DataType.Ratio)
                    ,rho.ToSmartString(DataType.Ratio)
                    ,gamma_M1.ToSmartString(DataType.Ratio)
                    ,Result.ToSmartString(DataType.Force,"{2}[","]{2}")
                }, @"pt.1-8 Eq.6.9", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = Min({7}*{8}*{9}*{10}*{11}/{12}, {7}*{8}*{13}*{9}*{10}*{11}/{14}) = Min({15}*{16}*{17}*{18}*{19}/{20}, {15}*{16}*{21}*{17}*{18}*{19}/{22}) = {5}{23}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ColumnWebComp)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Omega)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.WkColumn)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.EffectWidthWeldInComp)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ThicknessWebBeamFlange)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.YieldStrengthColumnWeb)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.PartialFactor)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Ro)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.PartialFactorResBuild)
                    ,omega.ToSmartString(DataType.Ratio)
                    ,k_wc.ToSmartString(DataType.Ratio)
                    ,b_effcwc.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,t_wc.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,f_ywc.ToSmartString(DataType.Pressure,"{2}[","]{2}")
                    ,gamma_M0.ToSmartString(DataType.Ratio)
                    ,rho.ToSmartString(DataType.Ratio)
                    ,gamma_M1.ToSmartString(DataType.Ratio)
                    ,Result.ToSmartString(DataType.Force,"{2}[","]{2}")
                }, @"pt.1-8 Eq.6.9", EQuationPriority.High);
            }
        }

        #endregion

        #region Public Methods

        /// <param name="TimesFactor">
        /// Past by user formula that must be used to multiply the equation.
        /// </param>
        /// <inheritdoc cref="Calc(double,double,double,double,double,double,double,double)"/>
        public static double Calc(double TimesFactor, double omega, double k_wc, double b_effcwc, double t_wc, double f_ywc
            , double gamma_M0, double rho, double gamma_M1)
        {
            // The factor multiplies the minimum rather than each candidate. For a positive factor
            // this gives the same value, but a negative factor would pick the other candidate.
            double EqFcwcRdColumnWeb = TimesFactor * MathEx.Min(new double[] {
            (omega * k_wc* b_effcwc * t_wc * f_ywc)/(gamma_M0),
            (omega * k_wc*rho* b_effcwc * t_wc * f_ywc)/(gamma_M1),
            });
            // The log records the formula with both candidates substituted plus the chosen result,
            // but it does not state which branch governed.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, omega, k_wc, b_effcwc, t_wc, f_ywc,
                    gamma_M0, rho, gamma_M1, EqFcwcRdColumnWeb);
            }

            return EqFcwcRdColumnWeb;
        }

        /// <summary>
        /// Calculates the compression resistance of the column web.
        /// </summary>
        /// <remarks>
        /// <para>EC3-1-8 pt. 1-8 Eq.6.9.</para>
        /// </remarks>
        public static double Calc(double omega, double k_wc, double b_effcwc, double t_wc, double f_ywc
            , double gamma_M0, double rho, double gamma_M1)
        {
            // For example, omega 1, k_wc 1, b_effcwc 177, t_wc 8, f_ywc 355, gamma_M0 1.0, rho 0.9
            // and gamma_M1 1.0 give candidates of 502,680 and 452,412, so 452,412 is returned.
            // Whenever the products are positive, rho ≤ 1 and gamma_M1 ≥ gamma_M0, the second
            // candidate governs.
            double EqFcwcRdColumnWeb = MathEx.Min(new double[] {
            (omega * k_wc* b_effcwc * t_wc * f_ywc)/(gamma_M0),
            (omega * k_wc*rho* b_effcwc * t_wc * f_ywc)/(gamma_M1),
            });
            // With a positive numerator, a zero gamma_M0 or gamma_M1 makes that candidate
            // infinite, so the other candidate is returned and logged.
            if (IsLogginActive())
            {
                WriteToLog(1.0, omega, k_wc, b_effcwc, t_wc, f_ywc,
                    gamma_M0, rho, gamma_M1, EqFcwcRdColumnWeb);
            }

            return EqFcwcRdColumnWeb;
        }

        #endregion
    }
    #endregion
}
