/*
 * Computes a slenderness value lambda_LT from C_1, U, V, lambda_z, lambda_1 and beta_wLTB,
 * optionally multiplied by a factor. Each Calc overload computes the value first and, when logging
 * is active, passes all six inputs and the result to WriteToLog. WriteToLog records the formula
 * with symbol names and then with values, and shows each square root as a power of 0.5 marked by
 * {1} tokens. All values are formatted with the plain ToSmartString, so they are displayed without
 * units.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// DG1 - 3.1.1 Shear resistance at a double notch - step 4)
    /// </summary>
    public class EqSimplifiedISectionSlendernessForLateralTorsionalBuckling : EqEquation
    {
        /// <summary>
        /// This routine passes the number 5 in the argument position where the other equation
        /// loggers pass a reference text.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
                            double C_1, double U, double V, double lambda_z, 
                            double lambda_1, double beta_wLTB,
                            double Result)
        {
            // With the factor, the symbol names are {8} to {13}, the values {14} to {19} and the
            // result {20}. Without the factor, each of these is one lower.
            if (MustApplyTimesFactor(TimesFactor)) 
            {                
                AddEquationToLog("{6} = {7} * (1.0/({8}){1}0.5{1}*{9}*{10}*{11}/{12}*({13}){1}0.5{1}) = {7} * (1.0/({14}){1}0.5{1}*{15}*{16}*{17}/{18}*({19}){1}0.5{1}) = {5}{20}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.lambda_LT),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Symbol.C_1),
                        Nomenclature.DisplayName(Symbol.U),
                        Nomenclature.DisplayName(Symbol.V),
                        Nomenclature.DisplayName(Symbol.lambda_z),
                        Nomenclature.DisplayName(Symbol.lambda_1),
                        Nomenclature.DisplayName(Symbol.beta_w_LTB),
                        C_1.ToSmartString(),
                        U.ToSmartString(),
                        V.ToSmartString(),
                        lambda_z.ToSmartString(),
                        lambda_1.ToSmartString(),
                        beta_wLTB.ToSmartString(),
                        Result.ToSmartString() },
                    5, 
                    EQuationPriority.Medium);
               
            }
            else            
            {                
                AddEquationToLog("{6} = 1.0/({7}){1}0.5{1}*{8}*{9}*{10}/{11}*({12}){1}0.5{1} = 1.0/({13}){1}0.5{1}*{14}*{15}*{16}/{17}*({18}){1}0.5{1} = {5}{19}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.lambda_LT),
                        Nomenclature.DisplayName(Symbol.C_1),
                        Nomenclature.DisplayName(Symbol.U),
                        Nomenclature.DisplayName(Symbol.V),
                        Nomenclature.DisplayName(Symbol.lambda_z),
                        Nomenclature.DisplayName(Symbol.lambda_1),
                        Nomenclature.DisplayName(Symbol.beta_w_LTB),
                        C_1.ToSmartString(),
                        U.ToSmartString(),
                        V.ToSmartString(),
                        lambda_z.ToSmartString(),
                        lambda_1.ToSmartString(),
                        beta_wLTB.ToSmartString(),
                        Result.ToSmartString() },
                    5, 
                    EQuationPriority.Medium);
            }            
        }

        /// <summary>
        /// SCI P358 p.18, SCI P358 p.89
        /// </summary>
        public static double Calc(double TimesFactor,
                            double C_1, double U, double V, double lambda_z, 
                            double lambda_1, double beta_wLTB)
        {
            // Evaluation runs from left to right: (1 / √C_1) × U × V × lambda_z, then division by
            // lambda_1, then multiplication by √beta_wLTB. Example: with factor 1, C_1 = 1, U =
            // 0.9, V = 1, lambda_z = 100, lambda_1 = 93.9 and beta_wLTB = 1 give 90 / 93.9 ≈
            // 0.9585.
            var _lambda_LT = TimesFactor * (1.0 / Math.Pow(C_1, 0.5) * U * V * lambda_z / lambda_1 * Math.Pow(beta_wLTB, 0.5));

            // Logging follows the calculation and records the same value that is returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, C_1, U, V, lambda_z, lambda_1, beta_wLTB, _lambda_LT);

            return _lambda_LT;
        }

        /// <summary>
        /// SCI P358 p.18, SCI P358 p.89
        /// </summary>
        public static double Calc(double C_1, double U, double V, double lambda_z,
            double lambda_1, double beta_wLTB)
        {
            // This is the unscaled form. A negative C_1 or beta_wLTB makes Math.Pow return NaN,
            // and a C_1 or lambda_1 of zero gives infinity or NaN.
            var _lambda_LT = 1.0 / Math.Pow(C_1, 0.5) * U * V * lambda_z / lambda_1 * Math.Pow(beta_wLTB, 0.5);

            // Passes 1.0 so that the shared logger receives a factor value.
            if (IsLogginActive())
                WriteToLog(1.0, C_1, U, V, lambda_z, lambda_1, beta_wLTB, _lambda_LT);

            return _lambda_LT;
        }
    }
}
