using General.Core;
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations {
    // Name: EqBucklingEulerStress
    // NameSpace: JalsaLia.BS5950_00.Equations
    // Apollo Number: J.03
    /// <summary>
    /// Buckling Euler stress of web or flange in section under axial load or bending moment
    /// </summary>
    public class EqBucklingEulerStress : EqEquation {
        /// <summary>
        /// lambda_LT is logged without a unit because slenderness is dimensionless. The result
        /// carries E's stress unit.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double E, double lambda_LT, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((π{1}2{1}*{8})/{9}{1}2{1}) = {7} * ((π{1}2{1}*{10})/{11}{1}2{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(282),
                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(82), Nomenclature.DisplayName(221),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), lambda_LT.ToSmartString(), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                     "Cl. B.2.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (π{1}2{1}*{7})/{8}{1}2{1} = (π{1}2{1}*{9})/{10}{1}2{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(282),
                        Nomenclature.DisplayName(82), Nomenclature.DisplayName(221),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), lambda_LT.ToSmartString(), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                     "Cl. B.2.1", EQuationPriority.Medium);
        }
        /// <summary>
        /// Calculates Euler buckling stress.
        /// </summary>
        /// <param name="E">Modulus of elasticity</param>
        /// <param name="lambda_LT">Equivalent slenderness</param>
        /// <returns>Result of equation</returns>
        static public double Calc(double TimesFactor, double E, double lambda_LT) {
            // Result of equation
            double result = TimesFactor * ((Math.Pow(Math.PI, 2) * E) / (Math.Pow(lambda_LT, 2)));

            // Write equation to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, E, lambda_LT, result);

            // return result
            return result;
        }
        /// <summary>
        /// Example: E = 205000 N/mm² and lambda_LT = 100 give 9.8696*205000/10000 ≈ 202.3 N/mm².
        /// The stress falls with the square of slenderness, so doubling lambda_LT quarters it.
        /// lambda_LT = 0 divides by zero in double arithmetic and returns infinity or NaN without
        /// throwing.
        /// </summary>
        static public double Calc(double E, double lambda_LT) {
            // Result of equation
            double result = (Math.Pow(Math.PI, 2) * E) / (Math.Pow(lambda_LT, 2));

            // Write equation to log
            if (IsLogginActive())
                WriteToLog(1, E, lambda_LT, result);

            // return result
            return result;
        }
    }
}
