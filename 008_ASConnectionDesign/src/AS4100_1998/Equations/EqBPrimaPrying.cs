/*
 * Computes bPrying minus half of d, optionally multiplied by TimesFactor, and records the step in
 * the equation log. Both Calc overloads compute the value first and call WriteToLog only while
 * EqEquation.IsLogginActive is true. WriteToLog then asks EqEquation.MustApplyTimesFactor whether
 * to write the formula with the factor wrapped around it or the plain formula.
 */
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBPrimaPrying : EqEquation
    {
        /// <summary>
        /// In both format strings, {0} to {5} refer to the six fixed leading array entries; {6}
        /// onward are the display names and then the formatted input values, in the order the text
        /// uses them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double bPrying, double d, double Result)
        {
            if(EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8} - {9}/2) = {7} * ({10} - {11}/2) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(98), TimesFactor.ToSmartString(), Nomenclature.DisplayName(104), Nomenclature.DisplayName(114), bPrying.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), d.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}")}, "AISC Manual 15th Ed. p. 9-12", EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = {7} - {8}/2 = {9} - {10}/2 = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(98), Nomenclature.DisplayName(104), Nomenclature.DisplayName(114), bPrying.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), d.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}")}, "AISC Manual 15th Ed. p. 9-12", EQuationPriority.High);
        }

        /// <summary>
        /// Result is TimesFactor × (bPrying − d/2). For example, factor 1.5, bPrying 50 and d 20
        /// give 1.5 × 40 = 60. The value goes negative when d exceeds twice bPrying, because
        /// nothing clamps it.
        /// </summary>
        public static double Calc(double TimesFactor, double bPrying, double d)
        {
            double ret_val = TimesFactor * (bPrying - d / 2);
            
            if(EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, bPrying, d, ret_val);
            
            return ret_val;
        }

        /// <summary>
        /// Gives the same value as the factored overload with a factor of 1, and logs with 1.0. For
        /// example, bPrying 50 and d 20 give 50 − 10 = 40.
        /// </summary>
        public static double Calc(double bPrying, double d)
        {
            double ret_val = bPrying - d / 2;
            
            if(EqEquation.IsLogginActive())
                WriteToLog(1.0, bPrying, d, ret_val);

            return ret_val;
        }
    }
}
