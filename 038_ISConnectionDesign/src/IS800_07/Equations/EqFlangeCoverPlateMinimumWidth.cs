/*
 * Returns b_uc unchanged as the minimum cover plate width, or b_uc times a multiplier, and logs it
 * under clause F-2.2 when logging is active. Both overloads compute the value before calling
 * WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using Bentley.Structural;
using Bentley.Structural.Units;
using MathExtensions;


namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlangeCoverPlateMinimumWidth : EqEquation
    {
        /// <summary>
        /// The plain format "{6} = {7} = {5}{9}{5}" prints the symbol of b_uc and the result but
        /// skips index 8. b_uc's value is not shown separately because it equals the result.
        /// </summary>
        static void WriteToLog(double TimesFactor, double b_uc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[] 
                    {
                        "~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(33), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(56), b_uc.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Length, "{2}[","]{2}")
                    }, "Cl. F-2.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}", 
                                                new[] 
        			{
        				"~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(33), Nomenclature.DisplayName(56), b_uc.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Length, "{2}[","]{2}")
        			}, "Cl. F-2.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: b_uc 200 with a factor of 0.9 gives 180.
        /// </summary>
        public static double Calc( double TimesFactor, double b_uc)
        {
            var Result       = TimesFactor *  b_uc;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,b_uc,Result);
            }
            return Result;
        }
        
        /// <summary>
        /// No scaling is applied, so the result is b_uc itself and 1 is passed to WriteToLog.
        /// </summary>
        public static double Calc( double b_uc)
        {
            var Result       =  b_uc;
            if (IsLogginActive())
            {
                WriteToLog(1,b_uc,Result);
            }
            return Result;
        }
    }
}
