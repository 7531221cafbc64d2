using ConnectionDesignFramework;
using System.CodeDom.Compiler;
using ConnectionDesignFramework.Design;
using System.ComponentModel;
using System.Linq;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

// -- (1) ADJUSTE NAMESPACE -- //
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    // -- (2) ADJUSTE EQ CLASS NAME -- //
    // -- (3) SET EQ PRIORITY -- //
    public class EqPlateThicknesMin : EqEquation
    {
        /// <summary>
        /// Writes max(10 mm, 2*t) with names, then with values. The 10.0 [mm] in the text is fixed,
        /// whatever unit the values are shown in.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t,

            double Result)
        {
            // -- (4) SET EQ EQUATION TEXT -- //
            // -- (5)	SET SECTION HEADER (DO NOT ADJUST!) -- //
            if (MustApplyTimesFactor(TimesFactor))
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = {7} * (max(10.0 {2}[mm]{2}, 2.0*{8})) = {7} * (max(10.0 {2}[mm]{2}, 2.0*{9})) = {5}{10}{5}";

                // The names come from NomenclatureHSSMitredKnee, not Nomenclature. The factor sits
                // at 7, t at 9 and the result at 10, then the reference label.
                AddEquationToLog(EquationString, new string[]
								{
                    // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								// -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
								EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
								EquationStyles.ITALIC, EquationStyles.BOLD,

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
								NomenclatureMembers.DisplayName(55),  // 6
                    DoubleExtension.ToSmartString(TimesFactor), // 7

                    NomenclatureMembers.DisplayName(8),   // 8

                    DoubleExtension.ToSmartString(t, DataType.Length),  // 9

                    DoubleExtension.ToSmartString(Result, DataType.Length), // 10
                    
                    // -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- // 
                    
                    // -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
								"" });
            }
            else
            {
                // -- (6) SET CHARACTER @WITHIN THE TEXT IN BLUE (FORMATTING) -- //
                string EquationString = "{6} = max(10.0 {2}[mm]{2}, 2.0*{7}) = max(10.0 {2}[mm]{2}, 2.0*{8}) = {5}{9}{5}";

                // Without the factor, names are at 6 and 7, t is at 8 and the result at 9. Index
                // {2} wraps the literal [mm].
                AddEquationToLog(EquationString, new string[]
				{
                    // -- (7) SET TEXT INSIDE {} (FORMATTING) -- //
								// -- (8) SET PRIORITO ALG. TABLE (DO NOT ADJUST!) -- //
								EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                    // -- (9) SET FORMULAIRE FIELSTECKER (DO NOT ADJUST!) -- //
								EquationStyles.ITALIC, EquationStyles.BOLD,

                    // -- (10) SET PARAMETER DISPLAY NAMES -- //
								NomenclatureMembers.DisplayName(55),  // 6

                    NomenclatureMembers.DisplayName(8),   // 7

                    DoubleExtension.ToSmartString(t, DataType.Length),  // 8

                    DoubleExtension.ToSmartString(Result, DataType.Length), // 9
					// -- (11) SET UNIT HELPER AND UNIT NAME TEXT -- //

					// -- (12) ERLÄUTERUNG WELCHER @PARAMETER(11, 12) IN WELCHER SITUATION DARSTELLEN -- // 
					"" });
            }
        }
        // -- (13)	SET FUNCTION SIGNATURE (COMPLETE FUNCTION DECLARATION!) -- //
        public static double Calc(double TimesFactor, double t)
        {
            // The 10 mm floor is built from GlobalUnitSystem.Length.mm, so it is in the same
            // internal length unit as t. Example: t=4 mm gives max(10, 8) = 10 mm, and t=8 mm
            // gives 16 mm. The factor scales the floor as well.
            double result =  +TimesFactor * MathEx.Max(new[] { GlobalUnitSystem.Length.mm * 10, 2 * t });
            // Logging runs after the value is computed, so the logged result is the returned one.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, result);
            }
            return result;
        }
        /// <summary>
        /// This overload has no factor and logs with a factor of 1. Which text is logged then
        /// depends on how MustApplyTimesFactor treats 1.
        /// </summary>
        public static double Calc(double t)
        {
            double result = MathEx.Max(new[] { GlobalUnitSystem.Length.mm * 10, 2 * t });
            if (IsLogginActive())
            {
                WriteToLog(1, t, result);
            }
            return result;
        }
    }
}
