using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

// Calculation of minimum thickness of stub plate or minimum tee web thickness
// t_a = 10 mm
//    - thickness, fillet welding to beam


namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Calculation of minimum thickness of stub plate or minimum tee web thickness: t_a = 10 mm
    /// </summary>
    public class EqSCMinTeeTa : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        /// <param name="TimesFactor">The time factor.</param>
        /// <param name="Result">The result.</param>
        static void WriteToLog(double TimesFactor, double Result)
        {


            // Only the log wording depends on this test. Both branches must show the same 10 mm
            // rule that Calc returns.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries 0 to 5 are the fixed markers at the head of the array, so the symbol is
                // {6}, the factor {7} and the result {8}. Reordering the array breaks the log
                // text.
                AddEquationToLog("{6} = {7} * (10 {2}[mm]{2}) = {7} * (10 {2}[mm]{2}) = {5}{8}{5}", new string[]
                {    "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",  Nomenclature.DisplayName(SS.SCWsMinTee_t_a),  TimesFactor.ToSmartString(),  Result.ToSmartString(DataType.Length,"{2}[","]{2}")   },
                "DG6, Part C, Design check 1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 10 {2}[mm]{2}", new string[]
                {    "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",  Nomenclature.DisplayName(SS.SCWsMinTee_t_a)   },
                "DG6, Part C, Design check 1", EQuationPriority.Medium);
            }
        }
        /// <summary>
        /// Calculates the default result except for the times factor.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <returns>Returns the minimum thickness of stub plate or minimum tee web thickness: t_a
        /// Name: SCWsMinTee_t_a
        /// Sort: Length
        /// Type: CalculatedEquation</returns>
        public static double Calc(double TimesFactor)
        {
            // The 10 mm goes through GlobalUnitSystem.Length.mm, so it is in global length units
            // whatever system is active. A factor of 1.5 gives 15 mm.
            double result = TimesFactor * 10 * GlobalUnitSystem.Length.mm;


            if (IsLogginActive()) { WriteToLog(TimesFactor, result); }


            return result;
        }

        /// <summary>
        /// Calculates the default result including the values of the times factor.
        /// </summary>
        /// <returns></returns>
        public static double Calc()
        {
            // This is the factored overload with a factor of 1. Change both together.
            double result = 10 * GlobalUnitSystem.Length.mm;


            if (IsLogginActive()) { WriteToLog(1, result); }


            return result;
        }

    }
}
