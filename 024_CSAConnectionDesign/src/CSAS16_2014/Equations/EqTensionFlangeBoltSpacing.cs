/*
 * Computes a length as 2 * sqrt(b_c * g), optionally scaled by a multiplier, and logs the working
 * at low priority. Each Calc overload computes first and writes to the log only when
 * IsLogginActive is true. WriteToLog selects the factored template when MustApplyTimesFactor
 * allows. Unlike the force equations, the result here is formatted as a length.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqTensionFlangeBoltSpacing : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double b_c, double g, double Result)
        {

            // times factor

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The square root appears as a 1/2 power between the {1} tokens, matching the
                // Math.Sqrt in Calc.
                AddEquationToLog("{6} = {7} * (2*({8}*{9}){1}1/2{1}) = {7} * (2*({10}*{11}){1}1/2{1}) = {5}{12}{5}",
                new string[13] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(8),
                    TimesFactor.ToSmartString(DataType.Double1),
                    NomenclatureStiffeners.DisplayName(2),
                    NomenclatureStiffeners.DisplayName(21),
                    b_c.ToSmartString(DataType.Length3,"{2}[","]{2}"),
                    g.ToSmartString(DataType.Length3,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Length3,"{2}[","]{2}")}
                        , "Cl. 21.3", EQuationPriority.Low);
                return;
            }

            AddEquationToLog("{6} = 2*({7}*{8}){1}1/2{1} = 2*({9}*{10}){1}1/2{1} = {5}{11}{5}",
                new string[12] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(8),
                    NomenclatureStiffeners.DisplayName(2),
                    NomenclatureStiffeners.DisplayName(21),
                    b_c.ToSmartString(DataType.Length3,"{2}[","]{2}"),
                    g.ToSmartString(DataType.Length3,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Length3,"{2}[","]{2}")}
                    , "Cl. 21.3", EQuationPriority.Low);
        }

        /* Calc()

         */

        public static double Calc(double TimesFactor, 
                                  double b_c,
                                  double g)
        {
            // Example: b_c = 100, g = 64 gives 2 * sqrt(6400) = 160. A negative product makes
            // Math.Sqrt return NaN, which passes through unchanged.
            double Result = TimesFactor * (2.0 * Math.Sqrt(b_c * g));

            // write to log

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_c, g, Result);

            return Result;
        }
        public static double Calc(
                                  double b_c,
                                  double g)
        {
            // Unscaled form; passes 1 as the factor to WriteToLog.
            double Result = 2.0 * Math.Sqrt(b_c * g);

            // write to log

            if (IsLogginActive())
                WriteToLog(1, b_c, g, Result);

            return Result;
        }
    }
}
