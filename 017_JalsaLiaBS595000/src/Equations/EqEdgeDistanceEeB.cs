/*
 * Checks and computes an edge distance for a bolted plate. Condition tests whether e_1 is no
 * larger than c_1 + D_h/2. CalcTrue returns e_1 and CalcFalse returns c_1 + D_h/2, each optionally
 * scaled by a factor, so a caller that follows Condition's answer ends up with the smaller of the
 * two lengths. Every public method computes its value first and builds and logs a formatted
 * equation only when IsLogginActive() reports logging is on, so the returned number never depends
 * on logging. The private writers fill a format string whose slots 0–5 take the fixed marker
 * strings and whose later slots take symbol names, then formatted values.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqEdgeDistanceEeB : EqEquation
    {
        /// <summary>
        /// Logs the comparison in two parts, symbol names in slots 6–8 and formatted values in
        /// slots 9–11, with the bool result in slot 12 set between two slot-5 markers. Unlike the
        /// Calc writers it has no factor branch and passes an empty reference string.
        /// </summary>
        private static void WriteConditionToLog(double e_1, double c_1, double D_h, bool Result)
        {
            string format = "{6}<={7} + {8}/2{3} ® {3}{9}<={10} + {11}/2{3} ® {3}{5}{12}{5}";
            string[] values = new string[]
            {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(NomenlaturePropertyConnection.EdgeDistanceParallelToAction),
                Nomenclature.DisplayName(NomenlaturePropertyConnection.PlateProjection_c1),
                Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltHoleSize),
                e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Convert.ToString(Result)
            };

            AddEquationToLog(format, values, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Chooses between two layouts. When MustApplyTimesFactor accepts the factor, the factor is
        /// printed in slot 7 and the symbol and value shift one slot right; otherwise the factor is
        /// left out. The one-argument CalcTrue passes 1.0 here, so its log uses whichever branch
        /// MustApplyTimesFactor picks for 1.0.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double e_1, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {

                string format = "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.LocalGeometryRestraintConditionsNonSlip_e),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.EdgeDistanceParallelToAction),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "BCSA-JSCSC p97", EQuationPriority.Low);

            }
            else
            {

                string format = "{6} = {7} = {8} = {5}{9}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.LocalGeometryRestraintConditionsNonSlip_e),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.EdgeDistanceParallelToAction),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "BCSA-JSCSC p97", EQuationPriority.Low);

            }
        }

        /// <summary>
        /// Follows the same two-layout pattern as WriteCalcTrueToLog, for c_1 + D_h/2. In the
        /// factor branch slot 7 is repeated on both sides, so the factor appears before both the
        /// symbolic and the numeric expression.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double D_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {

                string format = "{6} = {7} * ({8} + {9}/2) = {7} * ({10} + {11}/2) = {5}{12}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.LocalGeometryRestraintConditionsNonSlip_e),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.PlateProjection_c1),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltHoleSize),
                    c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "BCSA-JSCSC p97", EQuationPriority.Low);

            }
            else
            {

                string format = "{6} = {7} + {8}/2 = {9} + {10}/2 = {5}{11}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.LocalGeometryRestraintConditionsNonSlip_e),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.PlateProjection_c1),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltHoleSize),
                    c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "BCSA-JSCSC p97", EQuationPriority.Low);

            }
        }

        public static bool Condition(double e_1, double c_1, double D_h)
        {
            // MathEx.ZERO is added as a tolerance so that an e_1 equal to the limit, give or take
            // rounding, still counts as true. Example: e_1 = 30, c_1 = 20, D_h = 22 gives 20 + 11
            // = 31, so the result is true; e_1 = 32 gives false.
            bool r = e_1 <= c_1 + D_h / 2.0 + MathExtensions.MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteConditionToLog(e_1, c_1, D_h, r);
            }

            return r;
        }

        /// <summary>
        /// Returns e_1 unchanged; this is the branch for a true Condition, the case where e_1 is
        /// the smaller length.
        /// </summary>
        public static double CalcTrue(double e_1)
        {
            double r = e_1;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, e_1, r);
            }

            return r;
        }

        /// <summary>
        /// Scaled form of CalcTrue: TimesFactor = 0.5 and e_1 = 30 returns 15.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double e_1)
        {
            double r = TimesFactor * e_1;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, e_1, r);
            }

            return r;
        }

        /// <summary>
        /// Branch for a false Condition: c_1 = 20 and D_h = 22 return 31.
        /// </summary>
        public static double CalcFalse(double c_1, double D_h)
        {
            double r = c_1 + D_h / 2.0;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, c_1, D_h, r);
            }

            return r;
        }

        public static double CalcFalse(double TimesFactor, double c_1, double D_h)
        {
            // The factor scales the whole sum, not only c_1: TimesFactor = 2, c_1 = 20, D_h = 22
            // returns 2 * 31 = 62.
            double r = TimesFactor * (c_1 + D_h / 2.0);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, c_1, D_h, r);
            }

            return r;
        }
    }
}
