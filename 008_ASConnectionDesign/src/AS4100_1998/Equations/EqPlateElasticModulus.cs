using ConnectionDesignFramework;
using System.CodeDom.Compiler;
using ConnectionDesignFramework.Design;
using System;
using System.ComponentModel;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

// -- (1) ADJUSTE NAMESPACE -- //
namespace ASConnectionDesign.AS4100_1998.Equations
{
    // -- (2) ADJUSTE EQ CLASS NAME -- //
    // -- (3) SET EQ PRIORITY -- //
    public class EqPlateElasticModulus : EqEquation
    {
        /// <summary>
        /// Writes t_i*d_i²/6 with names, then with values. In the equation string, {1} wraps the
        /// exponent 2.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_i,
            double d_i,

            double Result)
        {
            // -- (4) SET EQ EQUATION TEXT -- //
            // -- (5)	SET SECTION HEADER (DO NOT ADJUST!) -- //
            if (MustApplyTimesFactor(TimesFactor))
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = {7} * ({8}*{9}{1}2{1}/6) = {7} * ({10}*{11}{1}2{1}/6) = {5}{12}{5}";

                // Entries 0 to 5 are fixed markers. Names start at 6 and the factor sits at 7, so
                // the values are at 10 and 11 and the result is at 12.
                AddEquationToLog(EquationString, new string[]
                                // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								{
                    // -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
                    "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
                    "~*I~", "~*B~",

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
                    Nomenclature.DisplayName(671),              // 6
                    DoubleExtension.ToSmartString(TimesFactor), // 7

                    Nomenclature.DisplayName(584),              // 8
                    Nomenclature.DisplayName(139),              // 9

                    DoubleExtension.ToSmartString(t_i, DataType.Length),  // 10
                    DoubleExtension.ToSmartString(d_i, DataType.Length),  // 11

                    DoubleExtension.ToSmartString(Result, DataType.Inertia) }, // 12
                    
                    // -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- // 
                    
                    // -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
                    "DG3 Sec. 15", EQuationPriority.High);
            }
            else
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = {7}*{8}{1}2{1}/6 = {9}*{10}{1}2{1}/6 = {5}{11}{5}";

                // Without the factor, names are at 7 and 8, values at 9 and 10, and the result at
                // 11. A shift here breaks every later placeholder.
                AddEquationToLog(EquationString, new string[]
                {
                    // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								// -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
								"~*s~", "~*S~", "~Unit1~", "~symbol~",
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
								"~*I~", "~*B~",

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
								Nomenclature.DisplayName(671),              // 6

                    Nomenclature.DisplayName(584),              // 7
                    Nomenclature.DisplayName(139),              // 8

                    DoubleExtension.ToSmartString(t_i, DataType.Length),  // 9
                    DoubleExtension.ToSmartString(d_i, DataType.Length),  // 10

                    DoubleExtension.ToSmartString(Result, DataType.Inertia) }, // 11
					// -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- //

					// -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
					"DG3 Sec. 15", EQuationPriority.High);
            }
        }
        // -- (13)	SET FUNCTION SIGNATURE (COMPLETE FUNCTION DECLARATION!) -- //
        public static double Calc(double TimesFactor, double t_i, double d_i)
        {
            // The section modulus of a rectangle bent about its strong axis grows with the square
            // of the depth d_i. Example: t_i=10, d_i=200 gives 10*40000/6 ≈ 66667 (mm³). Doubling
            // d_i gives four times the value.
            double result =  +TimesFactor * (t_i * Math.Pow(d_i, 2) / 6);
            // Logging runs after the value is computed, so the logged result is the returned one.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_i, d_i, result);
            }
            return result;
        }
        /// <summary>
        /// This overload has no factor and logs with a factor of 1. Which text is logged then
        /// depends on how MustApplyTimesFactor treats 1.
        /// </summary>
        public static double Calc(double t_i, double d_i)
        {
            double result = t_i * Math.Pow(d_i, 2) / 6;
            if (IsLogginActive())
            {
                WriteToLog(1, t_i, d_i, result);
            }
            return result;
        }
    }
}
