/*
 * Computes a net shear area A_vnet by subtracting n_1 holes, each d_0 wide through thickness t_w,
 * from the gross area A_v, optionally multiplied by a factor. Each Calc overload computes the
 * value and, only when logging is active, passes the inputs to WriteToLog. WriteToLog records the
 * formula with symbol names from Nomenclature and then with the formatted values. The hole count
 * is an int and is shown with Convert.ToString, while the other inputs use ToSmartString with a
 * data type.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// DG1 - 3.2.1 Shear resistance of coped beams - step 1)
    /// </summary>
    public class EqShearNetAreaAtBeamWeb : EqEquation
    {
        /// <summary>
        /// n_1 is the only integer input. It is converted with Convert.ToString rather than
        /// ToSmartString, so it appears without unit formatting.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
                            double A_v, int n_1, double d_0, double t_w,
                            double Result)
        {
            // In the factored branch, the factor is {7}, the symbol names are {8} to {11} and the
            // values are {12} to {15}. Without the factor, each of these is one lower.
            if (MustApplyTimesFactor(TimesFactor)) 
            {                
                AddEquationToLog("{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.A_vnet),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Symbol.A_v),
                        Nomenclature.DisplayName(Symbol.n_1),
                        Nomenclature.DisplayName(Symbol.d_0),
                        Nomenclature.DisplayName(Symbol.t_w),
                        A_v.ToSmartString(DataType.Area),
                        Convert.ToString(n_1),
                        d_0.ToSmartString(DataType.LengthDim),
                        t_w.ToSmartString(DataType.LengthDim),
                        Result.ToSmartString(DataType.Area) },
                    "SCI P358 p.121", 
                    EQuationPriority.High);
               
            }
            else 
            {                
                AddEquationToLog("{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.A_vnet),                        
                        Nomenclature.DisplayName(Symbol.A_v),
                        Nomenclature.DisplayName(Symbol.n_1),
                        Nomenclature.DisplayName(Symbol.d_0),
                        Nomenclature.DisplayName(Symbol.t_w),
                        A_v.ToSmartString(DataType.Area),
                        Convert.ToString(n_1),
                        d_0.ToSmartString(DataType.LengthDim),
                        t_w.ToSmartString(DataType.LengthDim),
                        Result.ToSmartString(DataType.Area) },
                    "SCI P358 p.121", 
                    EQuationPriority.High);
            }            
        }

        /// <summary>
        /// SCI P358 p.121
        /// </summary>
        public static double Calc(double TimesFactor, double A_v, int n_1, double d_0, double t_w)
        {
            // n_1 * d_0 is computed in double because d_0 is a double, so a large hole count
            // cannot overflow an int. Example: with factor 1, A_v = 2000, n_1 = 3, d_0 = 22 and
            // t_w = 8 give 2000 − 528 = 1472.
            var _A_vnet = TimesFactor * (A_v - n_1 * d_0 * t_w);

            // The result is not clamped. If the holes take more area than A_v, a negative area is
            // both logged and returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_v, n_1, d_0, t_w, _A_vnet);

            return _A_vnet;
        }

        /// <summary>
        /// SCI P358 p.121
        /// </summary>
        public static double Calc(double A_v, int n_1, double d_0, double t_w)
        {
            // This is the same subtraction with no factor. An n_1 of zero returns A_v unchanged.
            var _A_vnet = (A_v - n_1 * d_0 * t_w);

            // Passes 1.0 so that this overload uses the same logging routine as the factored one.
            if (IsLogginActive())
                WriteToLog(1.0, A_v, n_1, d_0, t_w, _A_vnet);

            return _A_vnet;
        }        
    }
}
