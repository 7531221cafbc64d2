using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Yield-line distance s for the extended end plate.
    /// </summary>
    public class EqEEPYieldDistanceS : EqEquation
    {
        /// <summary>
        /// EEP yield distance s, DG4 Table (3.1), AISC 358 Table (6.2) p. 5-21 and 6-18
        /// </summary>
        /// <param name="b_p">End plate width, in or mm</param>
        /// <param name="g">g distance between boltlines, in or mm</param>
        public static double Calc(double TimesFactor, double b_p, double g)
        {
            // Computes s = 0.5*sqrt(b_p*g). Example: b_p 9, g 4 gives 0.5*6 = 3.0. Both lengths
            // must be in the same unit, and the result comes out in that unit. A negative product
            // gives NaN rather than an exception.
            double result = TimesFactor * (0.5 * Math.Sqrt(b_p * g));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_p, g, result);
            }

            return result;
        }

        /// <summary>
        /// EEP yield distance s, DG4 Table (3.1), AISC 358 Table (6.2) p. 5-21 and 6-18
        /// </summary>
        /// <param name="b_p">End plate width, in or mm</param>
        /// <param name="g">g distance between boltlines, in or mm</param>
        public static double Calc(double b_p, double g)
        {
            // Unscaled form of the same expression; keep it identical to the scaled overload.
            double result = 0.5 * Math.Sqrt(b_p * g);

            if (IsLogginActive())
            {
                WriteToLog(1.0, b_p, g, result);
            }

            return result;
        }

        #region Logging

        /// <summary>
        /// EEP yield distance s, DG4 Table (3.1), AISC 358 Table (6.2) p. 5-21 and 6-18
        /// </summary>
        /// <param name="b_p">End plate width, in or mm</param>
        /// <param name="g">g distance between boltlines, in or mm</param>
        private static void WriteToLog(double TimesFactor, double b_p, double g, double Result)
        {
            // Write to log
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Equation with los symbols
                AddEquationToLog("{6} = {7} * (0.5*({8}*{9}){1}1/2{1}) = {7} * (0.5*({10}*{11}){1}1/2{1}) = {5}{12}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DistancePlasticHinge), DoubleExtension.ToSmartString(TimesFactor, DataType.UnitlessFactor), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Width), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Gauge),
                        DoubleExtension.ToSmartString(b_p, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(g, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "DG4 Table 3.1, AISC 358 Table 6.2", EQuationPriority.High);
            }
            else
            {
                // Equation with los symbols
                AddEquationToLog("{6} = 0.5*({7}*{8}){1}1/2{1} = 0.5*({9}*{10}){1}1/2{1} = {5}{11}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DistancePlasticHinge), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Width),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Gauge), DoubleExtension.ToSmartString(b_p, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(g, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "DG4 Table 3.1, AISC 358 Table 6.2", EQuationPriority.High);
            }
        }

        #endregion Logging
    }
}
