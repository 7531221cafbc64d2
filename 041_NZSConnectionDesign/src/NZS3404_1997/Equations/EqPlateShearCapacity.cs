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
    public class EqPlateShearCapacity : EqEquation
    {
        /// <summary>
        /// Writes phi*0.5*f_yi*d_i*t_i with names, then with values, then the result and the
        /// trailing reference label. No placeholder refers to the label.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi,
            double f_yi,
            double d_i,
            double t_i,

            double Result)
        {
            // -- (4) SET EQ EQUATION TEXT -- //
            // -- (5)	SET SECTION HEADER (DO NOT ADJUST!) -- //
            if (MustApplyTimesFactor(TimesFactor))
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = {7} * ({8}*0.5*{9}*{10}*{11}) = {7} * ({12}*0.5*{13}*{14}*{15}) = {5}{16}{5}";

                // Entries 0 to 5 are fixed markers. Names start at 6 and the factor sits at 7, so
                // the values are at 12 to 15 and the result is at 16.
                AddEquationToLog(EquationString, new string[]
								{
                    // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								// -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
								EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
								EquationStyles.ITALIC, EquationStyles.BOLD,

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
								NomenclatureMembers.DisplayName(619),              // 6
                    DoubleExtension.ToSmartString(TimesFactor), // 7

                    NomenclatureMembers.DisplayName(412),              // 8
                    NomenclatureMembers.DisplayName(224),              // 9
                    NomenclatureMembers.DisplayName(139),              // 10
                    NomenclatureMembers.DisplayName(584),              // 11

                    DoubleExtension.ToSmartString(phi),         // 12
                    DoubleExtension.ToSmartString(f_yi, DataType.ElasticModulus),  // 13
                    DoubleExtension.ToSmartString(d_i, DataType.Length),  // 14
                    DoubleExtension.ToSmartString(t_i, DataType.Length),  // 15

                    DoubleExtension.ToSmartString(Result, DataType.Force) }, // 16
                    
                    // -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- // 
                    
                    // -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
								"Cl. 5.11.3", EQuationPriority.High);
            }
            else
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = {7}*0.5*{8}*{9}*{10} = {11}*0.5*{12}*{13}*{14} = {5}{15}{5}";

                // Without the factor, names are at 7 to 10, values at 11 to 14, and the result at
                // 15. Keep phi, f_yi, d_i and t_i in the same order as in the equation string.
                AddEquationToLog(EquationString, new string[]
				{
                    // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								// -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
								EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
								EquationStyles.ITALIC, EquationStyles.BOLD,

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
								NomenclatureMembers.DisplayName(619),              // 6

                    NomenclatureMembers.DisplayName(412),              // 7
                    NomenclatureMembers.DisplayName(224),              // 8
                    NomenclatureMembers.DisplayName(139),              // 9
                    NomenclatureMembers.DisplayName(584),              // 10

                    DoubleExtension.ToSmartString(phi),         // 11
                    DoubleExtension.ToSmartString(f_yi, DataType.ElasticModulus),  // 12
                    DoubleExtension.ToSmartString(d_i, DataType.Length),  // 13
                    DoubleExtension.ToSmartString(t_i, DataType.Length),  // 14

                    DoubleExtension.ToSmartString(Result, DataType.Force) }, // 15
					// -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- //

					// -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
					"Cl. 5.11.3", EQuationPriority.High);
            }
        }
        // -- (13)	SET FUNCTION SIGNATURE (COMPLETE FUNCTION DECLARATION!) -- //
        public static double Calc(double TimesFactor, double phi, double f_yi, double d_i, double t_i)
        {
            // The shear yield stress is taken as 0.5*f_yi over the gross area d_i*t_i. Example:
            // phi=0.75, f_yi=250, d_i=200, t_i=10 gives 0.75*0.5*250*2000 = 187500 (N with MPa and
            // mm). Nothing is converted here, so all inputs must use one unit system.
            double result =  +TimesFactor * (phi*0.5 * f_yi * d_i* t_i);
            // Logging runs after the value is computed, so the logged result is the returned one.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_yi, d_i, t_i, result);
            }
            return result;
        }
        /// <summary>
        /// This overload has no factor and logs with a factor of 1. Which text is logged then
        /// depends on how MustApplyTimesFactor treats 1.
        /// </summary>
        public static double Calc(double phi, double f_yi, double d_i, double t_i)
        {
            double result = phi * 0.5 * f_yi * d_i * t_i;
            if (IsLogginActive())
            {
                WriteToLog(1, phi, f_yi, d_i, t_i, result);
            }
            return result;
        }
    }
}
