using ConnectionDesignFramework;
using System.CodeDom.Compiler;
using ConnectionDesignFramework.Design;
using System.ComponentModel;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

// -- (1) ADJUSTE NAMESPACE -- //
namespace ASConnectionDesign.AS4100_1998.Equations
{
    // -- (2) ADJUSTE EQ CLASS NAME -- //
    // -- (3) SET EQ PRIORITY -- //
    public class EqPlateBlockShearAnvTensionCaseI : EqEquation
    {
        /// <summary>
        /// Writes the equation to the report twice, once with names and once with values, and then
        /// the result. Both branches must keep each placeholder in step with the array entry at the
        /// same position.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t,
            double a_e7,
            double s_g2,
            double d_h,
            double n_c,

            double Result)
        {
            // -- (4) SET EQ EQUATION TEXT -- //
            // -- (5)	SET SECTION HEADER (DO NOT ADJUST!) -- //
            if (MustApplyTimesFactor(TimesFactor))
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = {7} * (2*{8}*({9} + ({10} - {11})*({12} - 1) - 0.5*{11})) = {7} * (2*{13}*({14} + ({15} - {16})*({17} - 1) - 0.5*{16})) = {5}{18}{5}";

                // Placeholder {n} takes entry n of this array. Entries 0 to 5 are fixed markers,
                // so names start at 6. Here the factor sits at 7, so every later index is one
                // higher than in the branch without the factor.
                AddEquationToLog(EquationString, new string[]
                                // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								{
                    // -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
                    "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
                    "~*I~", "~*B~",

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
                    Nomenclature.DisplayName(38),               // 6
                    DoubleExtension.ToSmartString(TimesFactor), // 7

                    Nomenclature.DisplayName(564),              // 8
                    Nomenclature.DisplayName(17),               // 9
                    Nomenclature.DisplayName(541),              // 10
                    Nomenclature.DisplayName(138),              // 11
                    Nomenclature.DisplayName(367),              // 12

                    DoubleExtension.ToSmartString(t, DataType.Length),  // 13
                    DoubleExtension.ToSmartString(a_e7, DataType.Length),  // 14
                    DoubleExtension.ToSmartString(s_g2, DataType.Length),  // 15
                    DoubleExtension.ToSmartString(d_h, DataType.Length),  // 16
                    DoubleExtension.ToSmartString(n_c), // 17

                    DoubleExtension.ToSmartString(Result, DataType.Area), // 18
                    
                    // -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- // 
                    
                    // -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
							});
            }
            else
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = 2*{7}*({8} + ({9} - {10})*({11} - 1) - 0.5*{10}) = 2*{12}*({13} + ({14} - {15})*({16} - 1) - 0.5*{15}) = {5}{17}{5}";

                // Layout without the factor: names at 6 to 11, values at 12 to 16, result at 17.
                // Adding or removing an entry shifts every later placeholder.
                AddEquationToLog(EquationString, new string[]
                {
                    // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								// -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
								"~*s~", "~*S~", "~Unit1~", "~symbol~",
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
								"~*I~", "~*B~",

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
								Nomenclature.DisplayName(38),               // 6

                    Nomenclature.DisplayName(564),              // 7
                    Nomenclature.DisplayName(17),               // 8
                    Nomenclature.DisplayName(541),              // 9
                    Nomenclature.DisplayName(138),              // 10
                    Nomenclature.DisplayName(367),              // 11

                    DoubleExtension.ToSmartString(t, DataType.Length),  // 12
                    DoubleExtension.ToSmartString(a_e7, DataType.Length),  // 13
                    DoubleExtension.ToSmartString(s_g2, DataType.Length),  // 14
                    DoubleExtension.ToSmartString(d_h, DataType.Length),  // 15
                    DoubleExtension.ToSmartString(n_c), // 16

                    DoubleExtension.ToSmartString(Result, DataType.Area), // 17
							});
            }
        }
        // -- (13)	SET FUNCTION SIGNATURE (COMPLETE FUNCTION DECLARATION!) -- //
        public static double Calc(double TimesFactor, double t, double a_e7, double s_g2, double d_h, double n_c)
        {
            // The value is 2*t*(a_e7 + (n_c - 1) gaps of (s_g2 - d_h), less half of d_h). Example:
            // t=10, a_e7=35, s_g2=70, d_h=22, n_c=3 gives 2*10*(35 + 48*2 - 11) = 2400. With n_c=1
            // only a_e7 - 0.5*d_h is left, and n_c=0 subtracts a whole gap. The result is not
            // clamped, so it can be negative.
            double result = +TimesFactor * (2 * t * (a_e7 + (s_g2 - d_h) * (n_c - 1) - 0.5 * d_h));
            // Logging runs after the value is computed, so the report shows exactly what is
            // returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, a_e7, s_g2, d_h, n_c, result);
            }
            return result;
        }
        /// <summary>
        /// This overload has no factor and logs with a factor of 1. Which text is logged then
        /// depends on how MustApplyTimesFactor treats 1.
        /// </summary>
        public static double Calc(double t, double a_e7, double s_g2, double d_h, double n_c)
        {
            double result = 2 * t * (a_e7 + (s_g2 - d_h) * (n_c - 1) - 0.5 * d_h);
            if (IsLogginActive())
            {
                WriteToLog(1, t, a_e7, s_g2, d_h, n_c, result);
            }
            return result;
        }
    }
}
