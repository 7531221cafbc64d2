/*
 * Computes a shear resistance V_b_ABdn from the area A_vDN, the yield strength f_y and the partial
 * factor gamma_M0, as A_vDN × f_y / (√3 × gamma_M0), optionally multiplied by a factor. Each Calc
 * overload computes the value first and, when logging is active, passes it to WriteToLog.
 * WriteToLog records the symbolic and numeric forms of the formula, showing √3 as 3.0 raised to
 * 0.5 with the {1} tokens around the exponent.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// DG1 - 3.1.1 Shear resistance at a double notch - step 8)
    /// </summary>
    public class EqShearResistanceAtDoubleNotch : EqEquation
    {
        /// <summary>
        /// gamma_M0 is a plain number, so ToSmartString is called on it without a data type. The
        /// area, the stress and the result each get their own unit type.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
                            double A_vDN, double f_y, double gamma_M0,
                            double Result)
        {
            // With the factor, the symbol names are {8} to {10}, the values {11} to {13} and the
            // result {14}. The else branch shifts each of these down by one.
            if (MustApplyTimesFactor(TimesFactor)) 
            {                
                AddEquationToLog("{6} = {7} * ({8}*{9}/((3.0){1}0.5{1}*{10})) = {7} * ({11}*{12}/((3.0){1}0.5{1}*{13})) = {5}{14}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.V_b_ABdn),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Symbol.A_vdn),
                        Nomenclature.DisplayName(Symbol.f_y),
                        Nomenclature.DisplayName(Symbol.gamma_M0_),
                        A_vDN.ToSmartString(DataType.Area), 
                        f_y.ToSmartString(DataType.Stress),
                        gamma_M0.ToSmartString() ,
                        Result.ToSmartString(DataType.Force) },
                    "SCI P358 p.18, p.124", 
                    EQuationPriority.Medium);
               
            }
            else             
            {                
                AddEquationToLog("{6} = {7}*{8}/((3.0){1}0.5{1}*{9}) = {10}*{11}/((3.0){1}0.5{1}*{12}) = {5}{13}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.V_b_ABdn),
                        Nomenclature.DisplayName(Symbol.A_vdn),
                        Nomenclature.DisplayName(Symbol.f_y),
                        Nomenclature.DisplayName(Symbol.gamma_M0_),
                        A_vDN.ToSmartString(DataType.Area), 
                        f_y.ToSmartString(DataType.Stress),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Force) },
                    "SCI P358 p.18, p.124", 
                    EQuationPriority.Medium);
            }            
        }

        /// <summary>
        /// SCI P358 p.18, SCI P358 p.124
        /// </summary>
        public static double Calc(double TimesFactor, double A_vDN, double f_y, double gamma_M0)
        {
            // Example: with factor 1, A_vDN = 1000, f_y = 355 and gamma_M0 = 1.0 give 355000 /
            // 1.7320508 ≈ 204959. A gamma_M0 of 0 gives infinity in double arithmetic.
            var _V_b_ABdn = TimesFactor * (A_vDN * f_y / (Math.Pow(3, 0.5) * gamma_M0));

            // The check decides only whether the entry is recorded. The returned value is not
            // affected.
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_vDN, f_y, gamma_M0, _V_b_ABdn);

            return _V_b_ABdn;
        }

        /// <summary>
        /// SCI P358 p.18, SCI P358 p.124
        /// </summary>
        public static double Calc(double A_vDN, double f_y, double gamma_M0)
        {
            // This matches the factored overload with a factor of 1. Math.Pow(3, 0.5) is evaluated
            // on each call and gives the same value as Math.Sqrt(3).
            var _V_b_ABdn = A_vDN * f_y / (Math.Pow(3, 0.5) * gamma_M0);

            // Passes 1.0 so that the shared logger receives a factor value.
            if (IsLogginActive())
                WriteToLog(1.0, A_vDN, f_y, gamma_M0, _V_b_ABdn);

            return _V_b_ABdn;
        }
    }
}
