/*
 * Supplies a minimum cover plate thickness of 8 mm, optionally scaled, expressed in the length
 * unit held by GlobalUnitSystem.Length.mm. Calc computes the value and, when logging is active,
 * WriteToLog prints either the fixed text 8 [mm] or the factored expression with its result.
 */
using ConnectionDesignFramework.Design;

using Bentley.Structural.Units;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqMinimumCoverPlateThickness : EqEquation
    {
        static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{" + Nomenclature.Index_t_p + "} = {$" + TimesFactor.ToSmartString() + "} * (8 [mm]) = {$" + TimesFactor.ToSmartString() + "} * (8 [mm]) = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "",
                                                    2);
            }
            else
            {
                AddEquationToLog("{" + Nomenclature.Index_t_p + "} = 8 [mm]",
                                                    "",
                                                    2);
            }
        }

        ///<summary>Calculates equation value</summary>
        public static double Calc(double TimesFactor)
        {
			// Multiplying by GlobalUnitSystem.Length.mm turns the literal 8 millimetres into the
			// unit held by that setting. A factor of 1.5 gives 12 mm expressed in that unit.
			double Result =
				TimesFactor *
                (8.0 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }

			return Result;
        }
        ///<summary>Calculates equation value and returns it</summary>
        public static double Calc()
        {
			double Result =
                (8.0 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(1, Result);
            }

			return Result;
        }
        
    }
}
