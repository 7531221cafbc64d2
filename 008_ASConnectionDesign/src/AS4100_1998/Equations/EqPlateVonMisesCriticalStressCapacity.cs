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
    public class EqPlateVonMisesCriticalStressCapacity : EqEquation
    {
        /// <summary>
        /// Writes (f_yi² - 3*f_v²)^0.5 with names, then with values. In the equation string, {1}
        /// wraps each exponent.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yi,
            double f_v,

            double Result)
        {
            // -- (4) SET EQ EQUATION TEXT -- //
            // -- (5)	SET SECTION HEADER (DO NOT ADJUST!) -- //
            if (MustApplyTimesFactor(TimesFactor))
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = {7} * (({8}{1}2{1} - 3*{9}{1}2{1}){1}0.5{1}) = {7} * (({10}{1}2{1} - 3*{11}{1}2{1}){1}0.5{1}) = {5}{12}{5}";

                // Entries 0 to 5 are fixed markers. Names start at 6 and the factor sits at 7, so
                // the values are at 10 and 11 and the result is at 12.
                AddEquationToLog(EquationString, new string[]
								{
                    // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								// -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
								"~*s~", "~*S~", "~Unit1~", "~symbol~",
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
								"~*I~", "~*B~",

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
								Nomenclature.DisplayName(192),              // 6
                    DoubleExtension.ToSmartString(TimesFactor), // 7

                    Nomenclature.DisplayName(224),              // 8
                    Nomenclature.DisplayName(208),              // 9

                    DoubleExtension.ToSmartString(f_yi, DataType.ElasticModulus),  // 10
                    DoubleExtension.ToSmartString(f_v, DataType.ElasticModulus),  // 11

                    DoubleExtension.ToSmartString(Result, DataType.ElasticModulus) }, // 12
                    
                    // -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- // 
                    
                    // -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
							"DG3 Sec. 15", EQuationPriority.High);
            }
            else
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = ({7}{1}2{1} - 3*{8}{1}2{1}){1}0.5{1} = ({9}{1}2{1} - 3*{10}{1}2{1}){1}0.5{1} = {5}{11}{5}";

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
								Nomenclature.DisplayName(192),              // 6

                    Nomenclature.DisplayName(224),              // 7
                    Nomenclature.DisplayName(208),              // 8

                    DoubleExtension.ToSmartString(f_yi, DataType.ElasticModulus),  // 9
                    DoubleExtension.ToSmartString(f_v, DataType.ElasticModulus),  // 10

                    DoubleExtension.ToSmartString(Result, DataType.ElasticModulus) }, // 11
					// -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- //

					// -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
					"DG3 Sec. 15", EQuationPriority.High);
            }
        }
        // -- (13)	SET FUNCTION SIGNATURE (COMPLETE FUNCTION DECLARATION!) -- //
        public static double Calc(double TimesFactor, double f_yi, double f_v)
        {
            // The value is the normal stress still available once f_v is present. Example:
            // f_yi=250, f_v=100 gives (62500 - 30000)^0.5 ≈ 180.3. At f_v = f_yi/√3 the result is
            // 0. Above that the radicand is negative and Math.Pow returns NaN, which the factor
            // does not change.
            double result =  +TimesFactor * Math.Pow(Math.Pow(f_yi, 2) - 3 * Math.Pow(f_v, 2), 0.5);
            // Logging runs after the value is computed, so a NaN result is logged as it is
            // returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_yi, f_v, result);
            }
            return result;
        }
        /// <summary>
        /// This overload has no factor and logs with a factor of 1. Which text is logged then
        /// depends on how MustApplyTimesFactor treats 1.
        /// </summary>
        public static double Calc(double f_yi, double f_v)
        {
            double result = Math.Pow(Math.Pow(f_yi, 2) - 3 * Math.Pow(f_v, 2), 0.5);
            if (IsLogginActive())
            {
                WriteToLog(1, f_yi, f_v, result);
            }
            return result;
        }
    }
}
