/*
 * Computes a column web tying resistance as 8·M_plRdu/(gamma_Mu·(1 − beta_1))·(eta_1 + 1.5·√(1 −
 * beta_1)), optionally multiplied by a times factor. Each Calc overload works out the value first.
 * Only when IsLogginActive reports true does it pass the inputs and result to WriteToLog, which
 * writes a symbolic line and a substituted line under the SCI P358 p.133 reference. The returned
 * number is the same whether or not logging is on.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// SCI P358 p.133 column web tying resistance
    /// </summary>
    public class EqGussetColumnWebTyingResistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_plRdu, double gamma_Mu, double beta_1, double eta_1, double Result)
        {
            // The branch chosen by MustApplyTimesFactor only changes the logged text, because Calc
            // has already applied the factor to Result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices 0 to 5 are the brace tokens: the index-1 token brackets the 0.5 exponent
                // and index 5 wraps the result. The factor sits at 7, names at 8 to 11, values at
                // 12 to 15 and the result at 16.
                AddEquationToLog("{6} = {7} * (8*{8}/({9}*(1 - {10}))*({11} + 1.5*(1 - {10}){1}0.5{1})) = {7} * (8*{12}/({13}*(1 - {14}))*({15} + 1.5*(1 - {14}){1}0.5{1})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.M_b), // Symbol
                    TimesFactor.ToSmartString(), // Times Factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.M_plRdu), // design capacity
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.gamma_Mu), // reduction factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.beta_1), // reduction factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.eta_1), // bowing factor
                    M_plRdu.ToSmartString(DataType.Force), // design capacity
                    gamma_Mu.ToSmartString(), // reduction factor
                    beta_1.ToSmartString(), // reduction factor
                    eta_1.ToSmartString(), // bowing factor
                    Result.ToSmartString(DataType.Force) }, // Result
                    "SCI P358 p.133", EQuationPriority.Low);
            }
            else
            {
                // The constants 8, 1 and 1.5 are written literally here, so changing them in Calc
                // means updating both templates to keep the log consistent.
                AddEquationToLog("{6} = 8*{7}/({8}*(1 - {9}))*({10} + 1.5*(1 - {9}){1}0.5{1}) = 8*{11}/({12}*(1 - {13}))*({14} + 1.5*(1 - {13}){1}0.5{1}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.M_b), // Symbol
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.M_plRdu), // design capacity
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.gamma_Mu), // reduction factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.beta_1), // reduction factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.eta_1), // bowing factor
                    M_plRdu.ToSmartString(DataType.Force), // design capacity
                    gamma_Mu.ToSmartString(), // reduction factor
                    beta_1.ToSmartString(), // reduction factor
                    eta_1.ToSmartString(), // bowing factor
                    Result.ToSmartString(DataType.Force) }, // Result
                    "SCI P358 p.133", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double M_plRdu, double gamma_Mu, double beta_1, double eta_1)
        {
            // Example: M_plRdu = 10, gamma_Mu = 1.1, beta_1 = 0.75 and eta_1 = 0.5 give 1 − beta_1
            // = 0.25 with root 0.5, so the bracket is 0.5 + 0.75 = 1.25. Then 80/0.275 ≈ 290.9,
            // giving about 363.6 before the factor is applied.
            double Result = TimesFactor * (8 * M_plRdu / (gamma_Mu * (1 - beta_1)) * (eta_1 + 1.5 * Math.Pow((1 - beta_1), 0.5)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_plRdu, gamma_Mu, beta_1, eta_1, Result);
            }
            return Result;
        }

        public static double Calc(double M_plRdu, double gamma_Mu, double beta_1, double eta_1)
        {
            // beta_1 = 1 divides by zero and gives an infinite or NaN result. beta_1 above 1 makes
            // Math.Pow of a negative base with exponent 0.5 return NaN, and neither case is
            // checked.
            double Result = 8 * M_plRdu / (gamma_Mu * (1 - beta_1)) * (eta_1 + 1.5 * Math.Pow((1 - beta_1), 0.5));

            if (IsLogginActive())
            {
                WriteToLog(1, M_plRdu, gamma_Mu, beta_1, eta_1, Result);
            }
            return Result;
        }
    }
}
