/*
 * Computes a flange plate buckling length of 0.6 times the larger of the two lengths p_1fp and
 * p_1j, optionally multiplied by a factor. When logging is active, it records the substituted
 * equation with its reference string. Both Calc overloads take the maximum with MathEx.Max before
 * scaling and then pass all inputs and the result to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using Bentley.Structural;
using Bentley.Structural.Units;
using MathExtensions;


namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlangePlateBucklingLengthLcr : EqEquation
    {
        /// <summary>
        /// Both formats print the two candidate lengths inside Max(...), so the log shows which
        /// inputs were compared as well as the chosen result.
        /// </summary>
        static void WriteToLog(double TimesFactor, double p_1fp, double p_1j, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.6*Max({8}, {9})) = {7} * (0.6*Max({10}, {11})) = {5}{12}{5}",
                    new[] 
                    {
                        "~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(186), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(262), Nomenclature.DisplayName(263), p_1fp.ToSmartString(DataType.Length, "{2}[","]{2}"), p_1j.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Length, "{2}[","]{2}")
                    }, "SCI P398 p.57", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.6*Max({7}, {8}) = 0.6*Max({9}, {10}) = {5}{11}{5}", 
                                                new[] 
        			{
        				"~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(186), Nomenclature.DisplayName(262), Nomenclature.DisplayName(263), p_1fp.ToSmartString(DataType.Length, "{2}[","]{2}"), p_1j.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Length, "{2}[","]{2}")
        			}, "SCI P398 p.57", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Only the larger length counts; the smaller has no effect. Example: p_1fp 80 and p_1j 100
        /// give 0.6 · 100 = 60, or 90 with a factor of 1.5.
        /// </summary>
        public static double Calc( double TimesFactor, double p_1fp, double p_1j)
        {
            var Result       = TimesFactor * (0.6*MathEx.Max( p_1fp,  p_1j ));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,p_1fp,p_1j,Result);
            }
            return Result;
        }
        
        /// <summary>
        /// Example: p_1fp 120 and p_1j 90 give 0.6 · 120 = 72. Equal inputs give 0.6 times that
        /// common value.
        /// </summary>
        public static double Calc( double p_1fp, double p_1j)
        {
            var Result       = 0.6*MathEx.Max( p_1fp,  p_1j );
            if (IsLogginActive())
            {
                WriteToLog(1,p_1fp,p_1j,Result);
            }
            return Result;
        }
    }
}
