/*
 * Computes the shear resistance V_b_ABn as A_vN × f_y / (√3 × gamma_M0), optionally multiplied by
 * a factor. This is the same form used in the double-notch equation, but with the single-notch
 * area A_vN and the single-notch symbols. Each Calc overload computes the value and, only when
 * logging is active, hands it to WriteToLog. WriteToLog records the formula with Nomenclature
 * symbol names and with values formatted as area, stress, plain number and force.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// DG1 - 3.1.2 Shear resistance at a single notch - step 7) 
    /// </summary>
    public class EqShearResistanceAtSingleNotch : EqEquation
    {
        /// <summary>
        /// Inputs and the result are converted to text here only for display. The numbers used in
        /// the calculation are never changed.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
                            double A_vN, double f_y, double gamma_M0,
                            double Result)
        {
            // The factored template places the factor at {7}. The else template omits it and
            // lowers the following indices by one, so the order of the array must match each
            // template separately.
            if (MustApplyTimesFactor(TimesFactor)) 
            {          
                AddEquationToLog("{6} = {7} * ({8}*{9}/((3.0){1}0.5{1}*{10})) = {7} * ({11}*{12}/((3.0){1}0.5{1}*{13})) = {5}{14}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.V_b_ABn),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Symbol.A_vn),
                        Nomenclature.DisplayName(Symbol.f_y),
                        Nomenclature.DisplayName(Symbol.gamma_M0_),
                        A_vN.ToSmartString(DataType.Area),
                        f_y.ToSmartString(DataType.Stress), 
                        gamma_M0.ToSmartString(),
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
                        Nomenclature.DisplayName(Symbol.V_b_ABn),                         
                        Nomenclature.DisplayName(Symbol.A_vn),
                        Nomenclature.DisplayName(Symbol.f_y),
                        Nomenclature.DisplayName(Symbol.gamma_M0_),
                        A_vN.ToSmartString(DataType.Area),
                        f_y.ToSmartString(DataType.Stress),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Force) },                        
                    "SCI P358 p.18, p.124", 
                    EQuationPriority.Medium);
            }                     
        }

        /// <summary>
        /// SCI P358 p.18, p.124
        /// </summary>
        public static double Calc(double TimesFactor, double A_vN, double f_y, 
            double gamma_M0)
        {
            // √3 is written as Math.Pow(3, 0.5). Example: with factor 1, A_vN = 800, f_y = 275 and
            // gamma_M0 = 1.0 give 220000 / 1.7320508 ≈ 127017.
            var _V_b_ABn = TimesFactor * (A_vN * f_y / (Math.Pow(3, 0.5) * gamma_M0));

            // Logging follows the calculation and receives the same result that is returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_vN, f_y, gamma_M0, _V_b_ABn);

            return _V_b_ABn;
        }

        /// <summary>
        /// SCI P358 p.18, p.124
        /// </summary>
        public static double Calc(double A_vN, double f_y, 
            double gamma_M0)
        {
            // This is the unscaled form. A gamma_M0 of 0 gives infinity, and a negative A_vN gives
            // a negative resistance with no check.
            var _V_b_ABn = A_vN * f_y / (Math.Pow(3, 0.5) * gamma_M0);

            // Passes 1.0 so that this overload shares the factored logger.
            if (IsLogginActive())
                WriteToLog(1.0, A_vN, f_y, gamma_M0, _V_b_ABn);

            return _V_b_ABn;
        }
    }
}
