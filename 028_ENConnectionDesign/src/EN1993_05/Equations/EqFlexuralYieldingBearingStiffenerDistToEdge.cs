/*
 * Computes a cantilever length n_cantilever as half the difference between a plate dimension b_p
 * and a column dimension, with an optional scale factor. Condition returns the IsMajorAxis flag
 * unchanged as the branch choice. CalcTrue subtracts b_c and CalcFalse subtracts h_c. Each public
 * method computes first and, only while EqEquation.IsLogginActive() is true, passes inputs and
 * result to a private writer that sends one formatted entry to EqEquation.AddEquationToLog. The
 * result is logged under the same n_cantilever symbol that
 * EqFlexuralYieldingBearingMomentBetweenStiffeners takes as an input.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlexuralYieldingBearingStiffenerDistToEdge : EqEquation
    {
        /// <summary>
        /// Logs the symbol's display name with the Boolean outcome. Values start at index 6 because
        /// indexes 0 to 5 hold the fixed markup tokens.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            EqEquation.AddEquationToLog(@"{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_IsMajorAxis),
                    IsMajorAxis.ToString(),
                    Convert.ToString(Result) },
                "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Writes the formula, the formula with unit-formatted distances, and the result. The
        /// factor variant puts TimesFactor at index 7 and shifts every later index up by one, so
        /// the format string and the array must be changed together.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_p, double b_c, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(@"{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_n_cantilever),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_b_p),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_b_c),
                    b_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    b_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_n_cantilever),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_b_p),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_b_c),
                    b_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    b_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Mirrors WriteCalcTrueToLog, with h_c shown in place of b_c.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_p, double h_c, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(@"{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_n_cantilever),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_b_p),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_h_c),
                    b_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    h_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_n_cantilever),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_b_p),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_h_c),
                    b_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    h_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Returns IsMajorAxis as it is; logging does not change the value.
        /// </summary>
        public static bool Condition(bool IsMajorAxis)
        {
            bool Result = IsMajorAxis;

            if (EqEquation.IsLogginActive())
            {
                WriteConditionToLog(IsMajorAxis, Result);
            }

            return Result;
        }

        public static double CalcTrue(double b_p, double b_c)
        {
            // Example: b_p = 500 and b_c = 300 give (500 − 300)/2 = 100. Equal widths give 0, and
            // nothing prevents a negative result when b_c is larger than b_p.
            double Result = (b_p - b_c)/2;

            //Log
            if (EqEquation.IsLogginActive())
            {
                // Passes a factor of 1 for the log; EqEquation.MustApplyTimesFactor decides
                // whether it is printed.
                WriteCalcTrueToLog(1, b_p, b_c, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double b_p, double b_c)
        {
            // Multiplying before dividing gives the same value as scaling the halved difference,
            // e.g. 2*(500 − 300)/2 = 200. With three doubles, the first argument is taken as the
            // factor.
            double Result = TimesFactor*(b_p - b_c)/2;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, b_p, b_c, Result);
            }

            return Result;
        }

        public static double CalcFalse(double b_p, double h_c)
        {
            // Example: b_p = 500 and h_c = 350 give (500 − 350)/2 = 75.
            double Result = (b_p - h_c)/2;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1, b_p, h_c, Result);
            }

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double b_p, double h_c)
        {
            double Result = TimesFactor*(b_p - h_c)/2;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, b_p, h_c, Result);
            }

            return Result;
        }
    }
}
