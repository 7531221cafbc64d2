/*
 * Evaluates 8·M_plRdu / (gamma_Mu·(1 − beta_1)) · (eta_1 + 1.5·√(1 − beta_1)), optionally scaled
 * by a TimesFactor, and logs the working under an SCI P358 reference. Each Calc overload computes
 * the value first and then calls WriteToLog only if IsLogginActive reports true. The overload
 * without a factor passes 1. The two log templates spell out the constants 8 and 1.5 as literal
 * text, so they must be kept in step with the arithmetic in Calc.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    ///  Gusset to column/flexible connection design - Column web yielding resistance
    /// </summary>
    public class EqGussetColumnWebTyingResistance : EqEquation
    {
        #region Logger Methods

        /// <summary>
        /// WriteToLog only formats the output and recomputes nothing, so the Result argument must
        /// be the value that Calc produced.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_plRdu, double gamma_Mu, double beta_1,double eta_1, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this branch {7} is TimesFactor, the symbol names fill {8}–{11} and the
                // numbers fill {12}–{15}. Both {10} and {14} (beta_1) appear twice, matching the
                // two places where beta_1 enters the formula.
                AddEquationToLog(
            "{6} = {7} * (8*{8}/({9}*(1 - {10}))*({11} + 1.5*(1 - {10}){1}0.5{1})) = {7} * (8*{12}/({13}*(1 - {14}))*({15} + 1.5*(1 - {14}){1}0.5{1})) = {5}{16}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int) NomenclatureMembers.ApliedFactoredShearStressGussetTieColumn),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName((int)NomenclatureMembers.HorizontalComponentOfForceAppliedToGussetTieColumnBothSidesF_dy ), 
                        Nomenclature.DisplayName((int)NomenclatureMembers.FactorColumnWebBuckling),
                        Nomenclature.DisplayName((int)NomenclatureMembers.FactorColumnWebBuckling1), 
                        Nomenclature.DisplayName((int)NomenclatureMembers.EffectiveCompressiveStressG),
                        M_plRdu.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                        gamma_Mu.ToSmartString(),beta_1.ToSmartString(), 
                        eta_1.ToSmartString(), 
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "SCI P358 p.133",
                        EQuationPriority.Medium
                    );
            }
            else
            {
                // Without the factor, the names fill {7}–{10}, the values fill {11}–{14} and the
                // result fills {15}. Here {9} and {13} each appear twice for beta_1.
                AddEquationToLog(
                "{6} = 8*{7}/({8}*(1 - {9}))*({10} + 1.5*(1 - {9}){1}0.5{1}) = 8*{11}/({12}*(1 - {13}))*({14} + 1.5*(1 - {13}){1}0.5{1}) = {5}{15}{5}",
                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName((int)NomenclatureMembers.ApliedFactoredShearStressGussetTieColumn),
                       Nomenclature.DisplayName((int)NomenclatureMembers.HorizontalComponentOfForceAppliedToGussetTieColumnBothSidesF_dy ), 
                       Nomenclature.DisplayName((int)NomenclatureMembers.FactorColumnWebBuckling), 
                       Nomenclature.DisplayName((int)NomenclatureMembers.FactorColumnWebBuckling1),
                       Nomenclature.DisplayName((int)NomenclatureMembers.EffectiveCompressiveStressG), 
                       M_plRdu.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                       gamma_Mu.ToSmartString(), 
                       beta_1.ToSmartString(), 
                       eta_1.ToSmartString(), 
                       Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                       "SCI P358 p.133",
                       EQuationPriority.Medium
                    );
            }
        }
        #endregion

        #region Static Methods

        /// <summary>
        ///  That is compared with the un-factored HD for gusset yielding
        /// </summary>
        /// <param name="TimesFactor">Applies the TimesFactor to the Log (Needed for Vectorized Calculations)</param>
        /// <param name="M_plRdu">Ultimate net section flexural resistance</param>
        /// <param name="gamma_Mu">Design verticle load factor</param>
        /// <param name="beta_1">Buckling factor for column web</param>
        /// <param name="eta_1">Factor</param>
        /// <returns>Column web yielding resistance</returns>
        public static double Calc(double TimesFactor, double M_plRdu, double gamma_Mu, double beta_1, double eta_1)
        {
            // Operator precedence groups this as [8·M/(gamma·(1 − beta))] × (eta + 1.5·√(1 −
            // beta)). Example: with M 10, gamma 1.1, beta 0.75 and eta 1, the first part is
            // 80/0.275 ≈ 290.91, √0.25 = 0.5 makes the second part 1.75, and the result is ≈
            // 509.09. At beta_1 = 1 the division by zero gives infinity, or NaN when M is 0. Above
            // 1, Math.Pow of a negative base to 0.5 returns NaN, and a gamma_Mu of 0 also divides
            // by zero.
            double _result = TimesFactor* (8 * M_plRdu / (gamma_Mu * (1 - beta_1)) * (eta_1 + 1.5 * Math.Pow((1 - beta_1), 0.5)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_plRdu, gamma_Mu, beta_1, eta_1, _result);
            }
            return _result;
        }

        /// <summary>
        /// That is compared with the un-factored HD for gusset yielding
        /// </summary>
        /// <param name="M_plRdu">Ultimate net section flexural resistance</param>
        /// <param name="gamma_Mu">Design verticle load factor</param>
        /// <param name="beta_1">Buckling factor for column web</param>
        /// <param name="eta_1">Factor</param>
        /// <returns>Column web yielding resistance</returns>
        public static double Calc(double M_plRdu, double gamma_Mu, double beta_1, double eta_1)
        {
            // This is the same expression without scaling. The limits on beta_1 and gamma_Mu
            // described for the scaled overload apply here too.
            double _result = 8 * M_plRdu / (gamma_Mu * (1 - beta_1)) * (eta_1 + 1.5 * Math.Pow((1 - beta_1), 0.5));

            if (IsLogginActive())
            {
                WriteToLog(1, M_plRdu, gamma_Mu, beta_1, eta_1, _result);
            }
            return _result;
        }

        #endregion
    }
}
