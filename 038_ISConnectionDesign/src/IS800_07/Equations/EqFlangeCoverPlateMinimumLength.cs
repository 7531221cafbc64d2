/*
 * Sets a minimum flange cover plate length of twice b_uc, optionally multiplied by a factor. When
 * logging is active, it records the substituted equation together with the reference string
 * written in the code. Both Calc overloads compute the value first and only then call WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using Bentley.Structural;
using Bentley.Structural.Units;
using MathExtensions;


namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlangeCoverPlateMinimumLength : EqEquation
    {
        /// <summary>
        /// Both formats show the constant 2.0 literally, followed by the symbol of b_uc, its
        /// formatted length, and the result.
        /// </summary>
        static void WriteToLog(double TimesFactor, double b_uc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                    new[] 
                    {
                        "~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(196), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(56), b_uc.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Length, "{2}[","]{2}")
                    }, "SCI P358 p.185", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}", 
                                                new[] 
        			{
        				"~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(196), Nomenclature.DisplayName(56), b_uc.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Length, "{2}[","]{2}")
        			}, "SCI P358 p.185", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The factor multiplies the doubled width. Example: b_uc 200 gives 400, and a factor of
        /// 1.2 gives 480.
        /// </summary>
        public static double Calc( double TimesFactor, double b_uc)
        {
            var Result       = TimesFactor * (2.0*b_uc);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,b_uc,Result);
            }
            return Result;
        }
        
        /// <summary>
        /// Passes 1 as the factor; b_uc 150 gives 300. A zero or negative b_uc is returned doubled
        /// without any check.
        /// </summary>
        public static double Calc( double b_uc)
        {
            var Result       = 2.0*b_uc;
            if (IsLogginActive())
            {
                WriteToLog(1,b_uc,Result);
            }
            return Result;
        }
    }
}
