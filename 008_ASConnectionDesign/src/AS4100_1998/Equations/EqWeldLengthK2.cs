/*
 * Computes the polynomial 0.1349 + 0.1279·ρ − 0.01284·ρ² in the ratio ρ = r_max/r_min, optionally
 * multiplied by a times factor. It logs the worked equation at low priority when logging is
 * active. Both Calc overloads compute the value before logging, and the overload without a factor
 * passes 1.0 to WriteToLog. WriteToLog chooses between two templates built by string
 * concatenation, whose placeholders differ by one index depending on whether the factor entry is
 * present.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWeldLengthK2 : EqEquation
    {
        static void WriteToLog(double TimesFactor, double r_max, double r_min, double Result)     
        {
            // In the factored template {8}/{9} are the radius names and {10}/{11} their formatted
            // values. Each pair is used twice, once in the linear term and once in the squared
            // term, and {12} is the result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.1349 + 0.1279*{8}/{9} - 0.01284*({8}/{9}){1}2{1}) = " +
                    "{7} * (0.1349 + 0.1279*{10}/{11} - 0.01284*({10}/{11}){1}2{1}) = " +
                    "{5}{12}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            "K_2",
                            TimesFactor.ToSmartString(),
                            "r_s_max",
                            "r_s_min",                            
                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString()
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.Low);
            }
            else
            {
                // Without the factor entry, the names move to {7}/{8}, the values to {9}/{10} and
                // the result to {11}.
                AddEquationToLog(
                    "{6} = 0.1349 + 0.1279*{7}/{8} - 0.01284*({7}/{8}){1}2{1} = " +
                    "0.1349 + 0.1279*{9}/{10} - 0.01284*({9}/{10}){1}2{1} = " +
                    "{5}{11}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            "K_2",
                            "r_s_max",
                            "r_s_min",                            
                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString()
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.Low);
            }            
        }

        /// <summary>
        /// Design coefficient - CHS to RHS mitred knee connection. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="TimesFactor">Times multiply results</param>
        /// <param name="r_max">Mitred knee weld CHS max radius</param>
        /// <param name="r_min">Mitred knee weld CHS min radius</param>              
        public static double Calc(double TimesFactor, double r_max, double r_min)
        {
            // Example: r_max/r_min = 2 gives 0.1349 + 0.2558 − 0.05136 = 0.33934, and equal radii
            // give 0.1349 + 0.1279 − 0.01284 = 0.24996. Only the ratio matters, so both radii must
            // be in the same unit. An r_min of 0 gives infinity or NaN rather than an exception.
            var vResult = TimesFactor * (0.1349 + 0.1279 * r_max /r_min - 0.01284 * Math.Pow(r_max / r_min, 2));
            if (IsLogginActive())
            {
                WriteToLog( TimesFactor,  r_max,  r_min,  vResult);
            }
            return vResult;
        }

        /// <summary>
        /// Design coefficient - CHS to RHS mitred knee connection. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="r_max">Mitred knee weld CHS max radius</param>
        /// <param name="r_min">Mitred knee weld CHS min radius</param>              
        public static double Calc(double r_max, double r_min)
        {
            // Same polynomial without the factor; the ratio is recomputed for each term, and the
            // log call passes 1.0.
            var vResult = (0.1349 + 0.1279 * r_max / r_min - 0.01284 * Math.Pow(r_max / r_min, 2));
            if (IsLogginActive())
            {
                WriteToLog(1.0, r_max, r_min, vResult);
            }
            return vResult;
        }
    }
}
