/*
 * Computes a required end plate thickness as half of d, optionally scaled by a multiplier, and
 * records the substituted equation when logging is active. Both Calc overloads work out the value
 * first and then pass the inputs and the result to WriteToLog, so the log shows the number
 * actually returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using Bentley.Structural;
using Bentley.Structural.Units;
using MathExtensions;


namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqEndPlateMinimumThicknessFor8_8 : EqEquation
    {
        /// <summary>
        /// Picks one of two format strings: one wraps d/2 in the multiplier, the other shows the
        /// bare d/2. The first six array entries are fixed tokens at indices 0 to 5, so symbol
        /// names and values start at index 6.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}" + "/" + "2) = {7} * ({9}" + "/" + "2) = {5}{10}{5}",
                    new[] 
                    {
                        "~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(318), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(72), d.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Length, "{2}[","]{2}")
                    }, 2, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                                                new[] 
        			{
        				"~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(318), Nomenclature.DisplayName(72), d.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Length, "{2}[","]{2}")
        			}, 2, EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: TimesFactor 1.5 and d 20 give 1.5 * (20 / 2) = 15.
        /// </summary>
        public static double Calc( double TimesFactor, double d)
        {
            var Result       = TimesFactor * (d / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,d,Result);
            }
            return Result;
        }
        
        /// <summary>
        /// Passes 1 as the factor and leaves it to MustApplyTimesFactor whether the scaled format
        /// is used. d 20 gives 10.
        /// </summary>
        public static double Calc( double d)
        {
            var Result       = d / 2;
            if (IsLogginActive())
            {
                WriteToLog(1,d,Result);
            }
            return Result;
        }
    }
}
