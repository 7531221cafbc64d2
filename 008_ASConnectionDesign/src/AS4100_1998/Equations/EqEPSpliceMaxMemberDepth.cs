/*
 * Returns a fixed 400 mm limit scaled through GlobalUnitSystem.Length.mm and optionally multiplied
 * by a factor. When logging is active it logs the value under the symbol d_direction.
 */
using ConnectionDesignFramework.Design;
using General.DataRepository;
using General.Core;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// ---------------------------------------------------------
    /// Limiting Member Depth for Bolted Connections
    /// </summary>
    public class EqEPSpliceMaxMemberDepth : EqEquation
    {

        #region 	Private Methods

        private static void  WriteToLog(double TimesFactor, double Result)
        {			
			if ( MustApplyTimesFactor ( TimesFactor ) )
				AddEquationToLog("{6} = {7} * (400 {2}[mm]{2}) = {7} * (400 {2}[mm]{2}) = {5}{8}{5}", new[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					"d_direction",
					TimesFactor.ToSmartString(),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "ASI DG24 Sect 4.11.2.6");
			else
				AddEquationToLog("{6} = 400 {2}[mm]{2}", new[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					"d_direction",
				}, "ASI DG24 Sect 4.11.2.6");
        }

        #endregion

        public static double Calc(double TimesFactor)
        {
            // The literal is multiplied by GlobalUnitSystem.Length.mm, so the result follows the
            // scale that value gives one millimetre. A factor of 1.5 gives 600 mm.
            double result = TimesFactor * (400 * GlobalUnitSystem.Length.mm);
	
			if ( IsLogginActive() ) WriteToLog(TimesFactor, result);
			
            return result;

        }

        /// <summary>
        /// Computes the same constant without a factor and passes 1 to the logger, where
        /// MustApplyTimesFactor picks the template.
        /// </summary>
        public static double Calc()
        {
            double result = 400 * GlobalUnitSystem.Length.mm;

			if ( IsLogginActive() ) WriteToLog(1, result);
			
            return result;
        }
    }
}
