/*
 * Computes the prying ratio rho as b1Prying divided by a1Prying, optionally multiplied by
 * TimesFactor. Each Calc overload returns the ratio and, only while equation logging is active,
 * passes inputs and result to WriteToLog. WriteToLog records the symbolic and numeric formula with
 * the reference "p. 9-12" at low priority.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqRhoPrying : EqEquation
    {
        /// <summary>
        /// Both lengths are formatted as LengthDouble and the result as a plain double. The logged
        /// ratio reads as unitless because numerator and denominator share a unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b1Prying, double a1Prying, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factored template places {7} in both halves so the TimesFactor value is
                // shown twice, and the later value slots shift up by one compared with the
                // unfactored template.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.part_rho),
                    TimesFactor.ToSmartString(DataType.Double),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b1Prying),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a1Prying),
                    b1Prying.ToSmartString(DataType.LengthDouble, "{2}[", "]{2}"),
                    a1Prying.ToSmartString(DataType.LengthDouble, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Double) }
                    , "p. 9-12"
                    , EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.part_rho),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b1Prying),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a1Prying),
                    b1Prying.ToSmartString(DataType.LengthDouble, "{2}[", "]{2}"),
                    a1Prying.ToSmartString(DataType.LengthDouble, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Double) }
                    , "p. 9-12"
                    , EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double b1Prying, double a1Prying)
        {
            // Dividing one length by another gives a dimensionless ratio. For example,
            // b1Prying=1.5 and a1Prying=2 give 0.75. An a1Prying of zero yields infinity, or NaN
            // if b1Prying is also zero.
            double result = TimesFactor * (b1Prying / a1Prying);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, b1Prying, a1Prying, result);

            return result;
        }
        public static double Calc(double b1Prying, double a1Prying)
        {
            // Same ratio without a multiplier; the log receives 1.0 as the factor.
            double result = b1Prying / a1Prying;

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, b1Prying, a1Prying, result);

            return result;
        }
    }
}
