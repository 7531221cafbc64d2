using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord side stress function Q_f = (1 - |n|)^c_1, optionally scaled by a times factor.
    /// </summary>
    public class EqChordQfFactor : EqEquation
    {

#region Log
        /// <summary>
        /// The {1} markers around the exponent in both templates typeset c_1 as a power. The abs()
        /// in the template mirrors Math.Abs in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((1 - abs({8})){1}{9}{1}) = {7} * ((1 - abs({10})){1}{11}{1}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(165),   // Q_f Chord side stress function
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(137),   //n
                        Nomenclature.DisplayName(39),    //c_1
                        n.ToSmartString(),
                        c_1.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "ASI DG25 Sec. 4.11.3");
            else
                AddEquationToLog("{6} = (1 - abs({7})){1}{8}{1} = (1 - abs({9})){1}{10}{1} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(165),   // Q_f Chord side stress function
                        Nomenclature.DisplayName(137),   //n
                        Nomenclature.DisplayName(39),    //c_1
                        n.ToSmartString(),
                        c_1.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "ASI DG25 Sec. 4.11.3");
        }
#endregion

#region Calc
        /// <summary>
        /// Chord X moment connection end plane capacity, Chord side stress function.
        /// Q_f
        /// </summary>
        /// <param name="n">1.89 factor</param>
        /// <param name="c_1">.37 factor</param>
        /// <param name="TimesFactor">default is 1.0</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double n, double c_1)
        {
            // Using Math.Abs treats tension and compression alike. If |n| is above 1 the base is
            // negative, and Math.Pow returns NaN for a fractional c_1. If |n| = 1 the result is 0
            // for positive c_1. For example, n = 0.5 and c_1 = 0.37 give about 0.774.
            double Result = TimesFactor * Math.Pow(1 - Math.Abs(n), c_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, n, c_1, Result);
            return Result;
        }

        /// <summary>
        /// Chord X moment connection end plane capacity, Chord side stress function.
        /// Q_f
        /// </summary>
        /// <param name="n">1.89 factor</param>
        /// <param name="c_1">.37 factor</param>
        /// <returns></returns>
        public static double Calc(double n, double c_1)
        {
            // Same as the scaled overload with the factor fixed at 1. The NaN case for |n| > 1
            // applies here as well.
            double Result = Math.Pow(1 - Math.Abs(n), c_1);
            if (IsLogginActive()) WriteToLog(1, n, c_1, Result);
            return Result;
        }
#endregion
    }
}
