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
    public class EqPlateBlockShearCapacity : EqEquation
    {
        /// <summary>
        /// Writes the capacity equation with names, then with values, then the result. The trailing
        /// reference label comes after the result, and no placeholder refers to it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi,
            double A_nt,
            double f_ui,
            double f_yi,
            double A_gv,

            double Result)
        {
            // -- (4) SET EQ EQUATION TEXT -- //
            // -- (5)	SET SECTION HEADER (DO NOT ADJUST!) -- //
            if (MustApplyTimesFactor(TimesFactor))
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = {7} * ({8}*({9}*{10} + 0.6*{11}*{12})) = {7} * ({13}*({14}*{15} + 0.6*{16}*{17})) = {5}{18}{5}";

                // Placeholder {n} takes entry n. Entries 0 to 5 are fixed markers, names start at
                // 6, and the factor at 7 pushes every later index up by one. The result sits at 18
                // and the reference label after it.
                AddEquationToLog(EquationString, new string[]
                                // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								{
                    // -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
                    "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
                    "~*I~", "~*B~",

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
                    Nomenclature.DisplayName(622),              // 6
                    DoubleExtension.ToSmartString(TimesFactor), // 7
                
                    Nomenclature.DisplayName(412),              // 8
                    Nomenclature.DisplayName(37),               // 9
                    Nomenclature.DisplayName(205),              // 10
                    Nomenclature.DisplayName(224),              // 11
                    Nomenclature.DisplayName(31),               // 12
                
                    DoubleExtension.ToSmartString(phi),         // 13
                    DoubleExtension.ToSmartString(A_nt, DataType.Area),  // 14
                    DoubleExtension.ToSmartString(f_ui, DataType.ElasticModulus),  // 15
                    DoubleExtension.ToSmartString(f_yi, DataType.ElasticModulus),  // 16
                    DoubleExtension.ToSmartString(A_gv, DataType.Area),  // 17

                    DoubleExtension.ToSmartString(Result, DataType.Force) }, // 18

                                // -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- //

                                // -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
                                "DG3 Sec. 10.4", EQuationPriority.High);
            }
            else
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = {7}*({8}*{9} + 0.6*{10}*{11}) = {12}*({13}*{14} + 0.6*{15}*{16}) = {5}{17}{5}";

                // Layout without the factor: names at 6 to 11, values at 12 to 16, result at 17,
                // then the reference label. Keep the order of phi, A_nt, f_ui, f_yi and A_gv the
                // same as in the equation string.
                AddEquationToLog(EquationString, new string[]
                {
                    // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								// -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
								"~*s~", "~*S~", "~Unit1~", "~symbol~",
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
								"~*I~", "~*B~",

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
								Nomenclature.DisplayName(622),              // 6
                
                    Nomenclature.DisplayName(412),              // 7
                    Nomenclature.DisplayName(37),               // 8
                    Nomenclature.DisplayName(205),              // 9
                    Nomenclature.DisplayName(224),              // 10
                    Nomenclature.DisplayName(31),               // 11
                
                    DoubleExtension.ToSmartString(phi),         // 12
                    DoubleExtension.ToSmartString(A_nt, DataType.Area),  // 13
                    DoubleExtension.ToSmartString(f_ui, DataType.ElasticModulus),  // 14
                    DoubleExtension.ToSmartString(f_yi, DataType.ElasticModulus),  // 15
                    DoubleExtension.ToSmartString(A_gv, DataType.Area), // 16

                    DoubleExtension.ToSmartString(Result, DataType.Force) }, // 17

					// -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- //

					// -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
					"DG3 Sec. 10.4", EQuationPriority.High);
            }
        }
        // -- (13)	SET FUNCTION SIGNATURE (COMPLETE FUNCTION DECLARATION!) -- //
        public static double Calc(double TimesFactor, double phi, double A_nt, double f_ui, double f_yi, double A_gv)
        {
            // The net tension area takes f_ui, while the gross shear area takes 0.6*f_yi, and phi
            // scales the sum. Example: phi=0.75, A_nt=500, f_ui=410, f_yi=250, A_gv=2000 gives
            // 0.75*(205000 + 300000) = 378750 (N when areas are in mm² and stresses in MPa).
            // Inputs must share one consistent unit system, because nothing is converted here.
            double result =  +TimesFactor * (phi*(A_nt * f_ui + 0.6 * f_yi * A_gv));
            // Logging runs after the value is computed, so the logged result is the returned one.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, A_nt, f_ui, f_yi, A_gv, result);
            }
            return result;
        }
        /// <summary>
        /// This overload has no factor and logs with a factor of 1. Which text is logged then
        /// depends on how MustApplyTimesFactor treats 1.
        /// </summary>
        public static double Calc(double phi, double A_nt, double f_ui, double f_yi, double A_gv)
        {
            double result = phi * (A_nt * f_ui + 0.6 * f_yi * A_gv);
            if (IsLogginActive())
            {
                WriteToLog(1, phi, A_nt, f_ui, f_yi, A_gv, result);
            }
            return result;
        }
    }
}
