/*
 * Computes a distance G as z_p plus half the span of n_2 rows at pitch p_2, (n_2 - 1)*p_2/2,
 * optionally scaled by a factor. Each Calc overload calculates first. Only if IsLogginActive
 * reports true does it pass its inputs and result to WriteToLog, which picks one of two templates
 * and sends it to the base class with a reference label and high priority. The overload without a
 * factor passes 1 as the factor.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltGroupCGDistanceToSupport : EqEquation
    {
        #region Private methods

        private static void WriteToLog(double TimesFactor, double z_p, int n_2, double p_2, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the template shows it multiplying the
            // whole bracket; otherwise the plain sum is logged.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {8} to {10} are symbol names and {11} to {13} are the values z_p,
                // n_2 and p_2, so the symbolic and numeric parts line up term by term. The result
                // goes in {14} between the {5} tokens.
                AddEquationToLog("{6} = {7} * ({8} + ({9} - 1)*{10}/2) = {7} * ({11} + ({12} - 1)*{13}/2) = {5}{14}{5}",
                         new string[]
                          {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                              Nomenclature.DisplayName(Symbol.G),
                              TimesFactor.ToSmartString(DataType.Integer),
                              Nomenclature.DisplayName(Symbol.e1),
                              Nomenclature.DisplayName(Symbol.z_p),
                              Nomenclature.DisplayName(Symbol.p),
                              z_p.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                              Convert.ToString(n_2),
                              p_2.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}")
                          }, "SCI P358 p.115",
                               EQuationPriority.High);
            }
            else
            {
                // Without the factor entry every later placeholder moves down by one: {10} to {12}
                // hold the values and {13} holds the result.
                AddEquationToLog("{6} = {7} + ({8} - 1)*{9}/2 = {10} + ({11} - 1)*{12}/2 = {5}{13}{5}",
                         new string[]
                          {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                              Nomenclature.DisplayName(Symbol.G),
                              Nomenclature.DisplayName(Symbol.e1),
                              Nomenclature.DisplayName(Symbol.z_p),
                              Nomenclature.DisplayName(Symbol.p),
                              z_p.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                              Convert.ToString(n_2),
                              p_2.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}")
                          }, "SCI P358 p.115",
                               EQuationPriority.High);
            }
        }

        #endregion

        #region Public methods

        public static double Calc(double TimesFactor, double z_p, int n_2, double p_2)
        {
            // Example: TimesFactor 2, z_p 40, n_2 3, p_2 70 gives 2*(40 + 2*70/2) = 2*110 = 220.
            // The factor scales the whole sum, not only the row term.
            double Result = TimesFactor * (z_p + ((n_2 - 1) * p_2) / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, z_p, n_2, p_2, Result);
            }
            return Result;
        }

        public static double Calc(double z_p, int n_2, double p_2)
        {
            // A single row (n_2 = 1) gives exactly z_p. n_2 = 0 is not rejected and gives z_p -
            // p_2 / 2. The subtraction n_2 - 1 is done in integer arithmetic before it is multiplied by p_2.
            double Result = z_p + (((n_2 - 1) * p_2) / 2);
            if (IsLogginActive())
            {
                WriteToLog(1, z_p, n_2, p_2, Result);
            }
            return Result;
        }

        #endregion
    }
}
