using ConnectionDesignFramework;
using System.CodeDom.Compiler;
using ConnectionDesignFramework.Design;
using System;
using System.ComponentModel;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

// -- (1) ADJUSTE NAMESPACE -- //
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    // -- (2) ADJUSTE EQ CLASS NAME -- //
    // -- (3) SET EQ PRIORITY -- //
    public class EqPlatePlasticModulus : EqEquation
    {
        /// <summary>
        /// Writes t_i*d_i²/4 with names, then with values. In the equation string, {1} wraps the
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
                string EquationString = "{6} = {7} * ({8}*{9}{1}2{1}/4) = {7} * ({10}*{11}{1}2{1}/4) = {5}{12}{5}";

                // Entries 0 to 5 are fixed markers. Names start at 6 and the factor sits at 7, so
                // the values are at 10 and 11 and the result is at 12.
                AddEquationToLog(EquationString, new string[]
                                // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								{
                    // -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
                    EquationStyles.ITALIC, EquationStyles.BOLD,

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
                    NomenclatureMembers.DisplayName(544),              // 6
                    DoubleExtension.ToSmartString(TimesFactor), // 7

                    NomenclatureMembers.DisplayName(584),              // 8
                    NomenclatureMembers.DisplayName(139),              // 9

                    DoubleExtension.ToSmartString(t_i, DataType.Length),  // 10
                    DoubleExtension.ToSmartString(d_i, DataType.Length),  // 11

                    DoubleExtension.ToSmartString(Result, DataType.Inertia) }, // 12
                    
                    // -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- // 
                    
                    // -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
                    "", EQuationPriority.High);
            }
            else
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = {7}*{8}{1}2{1}/4 = {9}*{10}{1}2{1}/4 = {5}{11}{5}";

                // Without the factor, names are at 7 and 8, values at 9 and 10, and the result at
                // 11. A shift here breaks every later placeholder.
                AddEquationToLog(EquationString, new string[]
                {
                    // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								// -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
								EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
								EquationStyles.ITALIC, EquationStyles.BOLD,

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
								NomenclatureMembers.DisplayName(544),              // 6

                    NomenclatureMembers.DisplayName(584),              // 7
                    NomenclatureMembers.DisplayName(139),              // 8

                    DoubleExtension.ToSmartString(t_i, DataType.Length),  // 9
                    DoubleExtension.ToSmartString(d_i, DataType.Length),  // 10

                    DoubleExtension.ToSmartString(Result, DataType.Inertia) }, // 11
					// -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- //

					// -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
					"", EQuationPriority.High);
            }
        }
        // -- (13)	SET FUNCTION SIGNATURE (COMPLETE FUNCTION DECLARATION!) -- //
        public static double Calc(double TimesFactor, double t_i, double d_i)
        {
            // The divisor is 4, against 6 in the elastic modulus, so this value is always 1.5
            // times the elastic one for the same plate. Example: t_i=10, d_i=200 gives 10*40000/4
            // = 100000 (mm³).
            double result =  +TimesFactor * (t_i * Math.Pow(d_i, 2) / 4);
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
            double result = t_i * Math.Pow(d_i, 2) / 4;
            if (IsLogginActive())
            {
                WriteToLog(1, t_i, d_i, result);
            }
            return result;
        }
    }
}
