/*
 * Computes a transversal design dimension as the lesser of an effective width and the base plate
 * width, optionally scaled by a multiplying factor, and records the worked equation in the
 * equation log inherited from EqEquation. Both Calc overloads compute first, then call the private
 * WriteToLog only while IsLogginActive reports true, so the logged figure is the one returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Dimension for calculating transversal design load.
    /// </summary>
    public class EqBasePlateTransversalDesignDim : EqEquation
    {
        /// <summary>
        /// Writes the specific equation to log file.
        /// </summary>
        /// <param name="b_ieff">Effective width from cond_  1.</param>
        /// <param name="b_i">Base plate width.</param>
        /// <param name="Result">Result from cond_  1.</param>
        private static void WriteToLog(double TimesFactor, double b_ieff, double b_i, double Result)
        {
            // MustApplyTimesFactor picks between a form that shows the factor as a multiplier and
            // a plain min form. Both share six fixed tokens at indices 0 to 5, so inserting an
            // array entry shifts every later placeholder number in the template.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~",
                                     "~*B~", NomenclatureBasePlate.DisplayName(33),
                                     TimesFactor.ToSmartString(),
                                     NomenclatureBasePlate.DisplayName(34),
                                     NomenclatureBasePlate.DisplayName(33), // Variable name 
                                     b_ieff.ToSmartString(DataType.Length), // Effective distance
                                     b_i.ToSmartString(DataType.Length),
                                     Result.ToSmartString(DataType.Length) // result
                                 });
            else
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBasePlate.DisplayName(33),
                                     NomenclatureBasePlate.DisplayName(34),
                                     NomenclatureBasePlate.DisplayName(33), // Variable name 
                                     b_ieff.ToSmartString(DataType.Length), // Effective distance
                                     b_i.ToSmartString(DataType.Length),
                                     Result.ToSmartString(DataType.Length) // result
                                 });
        }
        /// <summary>
        /// Example as logged: b_ieff = 120, b_i = 150 and TimesFactor = 2 give min(120, 150) = 120,
        /// then 2 * 120 = 240.
        /// </summary>
        public static double Calc(double TimesFactor, double b_ieff, double b_i)
        {
            // Calculation
            double Result = TimesFactor * MathEx.Min(b_ieff, b_i);
            // Equation is logged only if required
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_ieff, b_i, Result);
            return Result;
        }
        /// <summary>
        /// Unscaled overload; it passes 1 as the factor to WriteToLog so the same formatter serves
        /// both overloads.
        /// </summary>
        public static double Calc(double b_ieff, double b_i)
        {
            // Calculation
            double Result = MathEx.Min(b_ieff, b_i);
            // Equation is logged only if required
            if (IsLogginActive())
                WriteToLog(1, b_ieff, b_i, Result);
            // The returned value does not depend on whether logging ran.
            return Result;
        }
    }
}
