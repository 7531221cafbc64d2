using ConnectionDesignFramework;
using System.CodeDom.Compiler;
using ConnectionDesignFramework.Design;
using System.ComponentModel;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

// -- (1) ADJUSTE NAMESPACE -- //
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    // -- (2) ADJUSTE EQ CLASS NAME -- //
    // -- (3) SET EQ PRIORITY -- //
    public class EqPlateGrossAreaInTensionAtg : EqEquation
    {
        /// <summary>
        /// Writes b*t with names, then with values, then the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b,
            double t,

            double Result)
        {
            // -- (4) SET EQ EQUATION TEXT -- //
            // -- (5)	SET SECTION HEADER (DO NOT ADJUST!) -- //
            if (MustApplyTimesFactor(TimesFactor))
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}";

                // Entries 0 to 5 are fixed markers. Names start at 6 and the factor sits at 7, so
                // b and t are at 10 and 11 and the result is at 12.
                AddEquationToLog(EquationString, new string[]
                                // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								{
                    // -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
                    EquationStyles.ITALIC, EquationStyles.BOLD,

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
                    NomenclatureMembers.DisplayName(30),               // 6
                    DoubleExtension.ToSmartString(TimesFactor), // 7

                    NomenclatureMembers.DisplayName(59),               // 8
                    NomenclatureMembers.DisplayName(564),              // 9

                    DoubleExtension.ToSmartString(b, DataType.Length),  // 10
                    DoubleExtension.ToSmartString(t, DataType.Length),  // 11

                    DoubleExtension.ToSmartString(Result, DataType.Area), // 12
                    
                    // -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- // 
                    
                    // -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
							});
            }
            else
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}";

                // Without the factor, names are at 7 and 8, values at 9 and 10, and the result at
                // 11. Keep b before t in both the names and the values.
                AddEquationToLog(EquationString, new string[]
                {
                    // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								// -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
								EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
								EquationStyles.ITALIC, EquationStyles.BOLD,

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
								NomenclatureMembers.DisplayName(30),               // 6

                    NomenclatureMembers.DisplayName(59),               // 7
                    NomenclatureMembers.DisplayName(564),              // 8

                    DoubleExtension.ToSmartString(b, DataType.Length),  // 9
                    DoubleExtension.ToSmartString(t, DataType.Length),  // 10

                    DoubleExtension.ToSmartString(Result, DataType.Area), // 11
					// -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- //

					// -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
					});
            }
        }
        // -- (13)	SET FUNCTION SIGNATURE (COMPLETE FUNCTION DECLARATION!) -- //
        public static double Calc(double TimesFactor, double b, double t)
        {
            // This is the gross area of the full plate section, with no deduction for holes.
            // Example: b=150, t=10 gives 1500 (mm²). A zero or negative input passes straight
            // through without being checked.
            double result =  +TimesFactor * (b*t);
            // Logging runs after the value is computed, so the logged result is the returned one.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b, t, result);
            }
            return result;
        }
        /// <summary>
        /// This overload has no factor and logs with a factor of 1. Which text is logged then
        /// depends on how MustApplyTimesFactor treats 1.
        /// </summary>
        public static double Calc(double b, double t)
        {
            double result = b * t;
            if (IsLogginActive())
            {
                WriteToLog(1, b, t, result);
            }
            return result;
        }
    }
}
