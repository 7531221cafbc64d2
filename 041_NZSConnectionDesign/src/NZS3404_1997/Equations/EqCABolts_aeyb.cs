/*
 * Computes an edge-distance value as the minimum of several given distances. It takes a two-term
 * form for a single line of bolts and a three-term form otherwise, with 1 mm deducted from every
 * term after the first, and each form has an overload that scales the minimum by a factor.
 * Condition returns the single-line flag unchanged; CalcTrue holds the two-term form and CalcFalse
 * the three-term form. Each public method computes its result first and, only when logging is
 * active, passes the inputs and result to the matching private writer. The writers fill numbered
 * placeholder templates from a string array.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Check edge distance
    /// </summary>
    public class EqCABolts_aeyb : EqEquation
    {
        /// <summary>
        /// Array entries 0 to 5 are formatting markers shared by every template in this class, and
        /// the placeholder numbers index straight into the array, so reordering or inserting
        /// entries changes what each template prints.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", 
                             new[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureCleatAngle.DisplayName(32),
                IsSingleLineOfBolts.ToString(),
                System.Convert.ToString(Result)
            }, "");
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double a_e3, double a_e4, double Result)
        {
            // The unscaled overloads pass 1 as the factor, and this check picks between a template
            // that shows the factor and one that omits it. The factor takes index 7 in the first
            // template, so every later index is one higher than in the else branch, and both
            // templates must be renumbered together when edited.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The literal "{2}[mm]{2}" wraps the unit text in the same {2} marker that
                // ToSmartString places around the formatted lengths below, so literal and computed
                // units display alike.
                AddEquationToLog("{6} = {7} * (min({8}, {9} - 1 {2}[mm]{2})) = {7} * (min({10}, {11} - 1 {2}[mm]{2})) = {5}{12}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureCleatAngle.DisplayName(14),
                    TimesFactor.ToSmartString(DataType.Ratio),
                    NomenclatureCleatAngle.DisplayName(4),
                    NomenclatureCleatAngle.DisplayName(5),
                    System.Convert.ToString(a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                    System.Convert.ToString(a_e4.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                    System.Convert.ToString(Result.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                }, "ASI DG5 Sec. 10.3.1");
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8} - 1 {2}[mm]{2}) = min({9}, {10} - 1 {2}[mm]{2}) = {5}{11}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureCleatAngle.DisplayName(14),
                    NomenclatureCleatAngle.DisplayName(4),
                    NomenclatureCleatAngle.DisplayName(5),
                    System.Convert.ToString(a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                    System.Convert.ToString(a_e4.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                    System.Convert.ToString(Result.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                }, "ASI DG5 Sec. 10.3.1");
            }
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double a_e3, double a_e4, double a_e5, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // This branch is the three-term form for the other bolt arrangement, so it cites a
                // different section and adds a third display name and value.
                AddEquationToLog("{6} = {7} * (min({8}, {9} - 1 {2}[mm]{2}, {10} - 1 {2}[mm]{2})) = {7} * (min({11}, {12} - 1 {2}[mm]{2}, {13} - 1 {2}[mm]{2})) = {5}{14}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureCleatAngle.DisplayName(14),
                    TimesFactor.ToSmartString(DataType.Ratio),
                    NomenclatureCleatAngle.DisplayName(4),
                    NomenclatureCleatAngle.DisplayName(5),
                    NomenclatureCleatAngle.DisplayName(6),
                    System.Convert.ToString(a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                    System.Convert.ToString(a_e4.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                    System.Convert.ToString(a_e5.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                    System.Convert.ToString(Result.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                }, "ASI DG5 Sec. 10.3.2");
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8} - 1 {2}[mm]{2}, {9} - 1 {2}[mm]{2}) = min({10}, {11} - 1 {2}[mm]{2}, {12} - 1 {2}[mm]{2}) = {5}{13}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureCleatAngle.DisplayName(14),
                    NomenclatureCleatAngle.DisplayName(4),
                    NomenclatureCleatAngle.DisplayName(5),
                    NomenclatureCleatAngle.DisplayName(6),
                    System.Convert.ToString(a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                    System.Convert.ToString(a_e4.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                    System.Convert.ToString(a_e5.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                    System.Convert.ToString(Result.ToSmartString(DataType.Length, "{2}[", "]{2}")),
                }, "ASI DG5 Sec. 10.3.2");
            }
        }

        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The condition is the flag itself, with no further test; only the logging adds
            // anything here.
            bool Result = IsSingleLineOfBolts;
            if (IsLogginActive() == true) WriteConditionToLog(IsSingleLineOfBolts, Result);
            return Result;
        }

        // Calc
        public static double CalcTrue(double a_e3, double a_e4)
        {
            // One millimetre is multiplied by the library's mm unit so that it is in the same
            // internal length unit as the inputs. Example: a_e3 = 30 mm and a_e4 = 35 mm give
            // min(30, 34) = 30 mm, while a_e4 = 30 mm gives 29 mm.
            double Result = MathEx.Min(a_e3, a_e4 - 1 * GlobalUnitSystem.Length.mm);
            // A factor of 1 is passed so this overload can share the writer with the scaled one.
            if (IsLogginActive() == true) WriteCalcTrueToLog(1, a_e3, a_e4, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double a_e3, double a_e4)
        {
            // The factor scales the minimum after the 1 mm deduction, not before. Example: factor
            // 0.5 with 30 mm and 35 mm gives 0.5 × 30 = 15 mm.
            double Result = TimesFactor * MathEx.Min(a_e3, a_e4 - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive() == true) WriteCalcTrueToLog(TimesFactor, a_e3, a_e4, Result);
            return Result;
        }

        // Calc
        public static double CalcFalse(double a_e3, double a_e4, double a_e5)
        {
            // Only a_e3 is taken in full; both other terms lose 1 mm. Example: 40, 35 and 32 mm
            // give min(40, 34, 31) = 31 mm.
            double Result = MathEx.Min(a_e3, a_e4 - 1 * GlobalUnitSystem.Length.mm, a_e5 - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive() == true) WriteCalcFalseToLog(1, a_e3, a_e4, a_e5, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double a_e3, double a_e4, double a_e5)
        {
            // As in the two-term overload, the factor multiplies the three-term minimum. Example:
            // factor 2 with 40, 35 and 32 mm gives 2 × 31 = 62 mm.
            double Result = TimesFactor * MathEx.Min(a_e3, a_e4 - 1 * GlobalUnitSystem.Length.mm, a_e5 - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive() == true) WriteCalcFalseToLog(TimesFactor, a_e3, a_e4, a_e5, Result);
            return Result;
        }
    }
}
