/*
 * Combines a normal weld stress and a shear weld stress into one equivalent stress, (f_aw² +
 * 3·q_w²)^0.5, with an optional multiplier. When logging is on, it writes the worked equation to
 * the log under clause 10.5.10.1.1. Both Calc overloads share WriteToLog, and the unscaled
 * overload passes a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using Bentley.Structural;
using Bentley.Structural.Units;
using MathExtensions;


namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqEquivalentWeldCombinedStress : EqEquation
    {
        /// <summary>
        /// In both formats, token index 1 brackets the exponents 2 and 0.5. The two stress values
        /// follow the three symbol names, and the result is last.
        /// </summary>
        static void WriteToLog(double TimesFactor, double f_aw, double q_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} + 3*{9}{1}2{1}){1}0.5{1}) = {7} * (({10}{1}2{1} + 3*{11}{1}2{1}){1}0.5{1}) = {5}{12}{5}",
                    new[] 
                    {
                        "~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(113), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(107), Nomenclature.DisplayName(276), f_aw.ToSmartString(DataType.Stress, "{2}[","]{2}"), q_w.ToSmartString(DataType.Stress, "{2}[","]{2}"), Result.ToSmartString(DataType.Stress, "{2}[","]{2}")
                    }, "Cl. 10.5.10.1.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7}{1}2{1} + 3*{8}{1}2{1}){1}0.5{1} = ({9}{1}2{1} + 3*{10}{1}2{1}){1}0.5{1} = {5}{11}{5}",
                                                new[] 
        			{
        				"~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(113), Nomenclature.DisplayName(107), Nomenclature.DisplayName(276), f_aw.ToSmartString(DataType.Stress, "{2}[","]{2}"), q_w.ToSmartString(DataType.Stress, "{2}[","]{2}"), Result.ToSmartString(DataType.Stress, "{2}[","]{2}")
        			}, "Cl. 10.5.10.1.1", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The multiplier scales the root, not the stresses inside it. Example: f_aw 100 and q_w 50
        /// give 10000 + 7500 = 17500, whose root is about 132.3. A factor of 1.1 gives about 145.5.
        /// </summary>
        public static double Calc( double TimesFactor, double f_aw, double q_w  )
        {

            var Result       = TimesFactor * (Math.Pow((Math.Pow(f_aw,2)+3*Math.Pow(q_w,2)),0.5));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,f_aw,q_w,Result);
            }
            return Result;
        }
        
        /// <summary>
        /// Both stresses are squared, so their signs do not change the result and the argument of
        /// the 0.5 power is never negative.
        /// </summary>
        public static double Calc( double f_aw, double q_w  )
        {

            var Result       = Math.Pow((Math.Pow(f_aw,2)+3*Math.Pow(q_w,2)),0.5);
            if (IsLogginActive())
            {
                WriteToLog(1,f_aw,q_w,Result);
            }
            return Result;
        }
    }
}
