/*
 * Returns a fixed 24 mm plate thickness scaled through GlobalUnitSystem.Length.mm and optionally
 * multiplied by a factor. When logging is active it logs the value as MaxPlThickness; it pairs
 * with the 12 mm value from the minimum-thickness equation.
 */
using ConnectionDesignFramework.Design;
using General.DataRepository;
using General.Core;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// ---------------------------------------------------------
    /// Limiting Thickness for Bolted Connections
    /// </summary>
    public class EqEPSpliceMaxPlateThickness : EqEquation
    {

        #region 	Private Methods

        private static void  WriteToLog(double TimesFactor, double Result)
        {			
			// With a factor, the log shows the constant, the factor and the converted result.
			// Without one it shows only the constant, so {2} is the only marker used and {6} the
			// only symbol.
			if ( MustApplyTimesFactor ( TimesFactor ) )
				AddEquationToLog("{6} = {7} * (24 {2}[mm]{2}) = {7} * (24 {2}[mm]{2}) = {5}{8}{5}", new[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					"MaxPlThickness",
					TimesFactor.ToSmartString(),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "ASI DG24 Table 3.1");
			else
				AddEquationToLog("{6} = 24 {2}[mm]{2}", new[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					"MaxPlThickness",
				}, "ASI DG24 Table 3.1");
        }

        #endregion

        public static double Calc(double TimesFactor)
        {
            // A factor of 0.5 gives 12 mm, the same value the minimum-thickness equation returns
            // unscaled.
            double result = TimesFactor * (24 * GlobalUnitSystem.Length.mm);

			if ( IsLogginActive() ) WriteToLog(TimesFactor, result);
			
            return result;

        }

        public static double Calc()
        {
            double result = 24 * GlobalUnitSystem.Length.mm;
			if ( IsLogginActive() ) WriteToLog(1, result);
			
            return result;
        }
    }
}
