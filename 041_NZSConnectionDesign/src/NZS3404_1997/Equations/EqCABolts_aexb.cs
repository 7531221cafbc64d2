/*
 * Chooses and computes an edge distance that depends on whether the bolts form a single line.
 * Condition only echoes the flag and logs it; a caller can use its result to pick CalcTrue or
 * CalcFalse. CalcTrue reduces a_e1 by 1 mm. CalcFalse takes the smaller of a_e1 − 1 mm and a_e2.
 * Every computing method has a plain overload and a factored overload. Logging happens only while
 * IsLogginActive is true, and the log cites ASI DG5 Sec. 10.3.1 for the true branch and Sec.
 * 10.3.2 for the false branch.
 */
using System;
using System.Windows;
using System.Linq;
using System.ComponentModel;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCABolts_aexb : EqEquation
    {
        /// <summary>
        /// Writes the flag and its outcome at low priority without a clause reference. Result is
        /// passed through Convert.ToString, so it prints as True or False.
        /// </summary>
        private static new void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumIsSingleLineOfBolts), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Hides an inherited member of the same name. The factor is shown only when
        /// MustApplyTimesFactor accepts it. The constant appears as the literal "1 [mm]".
        /// </summary>
        private static new void WriteCalcTrueToLog(double TimesFactor, double a_e1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - 1 {2}[mm]{2}) = {7} * ({9} - 1 {2}[mm]{2}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_axb), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e1), a_e1.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}") }, "ASI DG5 Sec. 10.3.1", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} - 1 {2}[mm]{2} = {8} - 1 {2}[mm]{2} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_axb), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e1), a_e1.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}") }, "ASI DG5 Sec. 10.3.1", EQuationPriority.Low);
        }

        /// <summary>
        /// Writes the min form so the reader can see which term was chosen from the substituted
        /// values.
        /// </summary>
        private static new void WriteCalcFalseToLog(double TimesFactor, double a_e1, double a_e2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8} - 1 {2}[mm]{2}, {9})) = {7} * (min({10} - 1 {2}[mm]{2}, {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_axb), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e1), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e2), a_e1.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), a_e2.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}") }, "ASI DG5 Sec. 10.3.2", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = min({7} - 1 {2}[mm]{2}, {8}) = min({9} - 1 {2}[mm]{2}, {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_axb), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e1), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e2), a_e1.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), a_e2.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}") }, "ASI DG5 Sec. 10.3.2", EQuationPriority.Low);
        }

        /// <summary>
        /// Returns the input unchanged. Its only side effect is the log line.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool Result = IsSingleLineOfBolts;

            if (IsLogginActive() == true)
                WriteConditionToLog(IsSingleLineOfBolts, Result);

            return Result;
        }

        /// <summary>
        /// The 1 mm is built from GlobalUnitSystem.Length.mm, so it matches the internal length
        /// unit of a_e1. Example: 50 mm gives 49 mm.
        /// </summary>
        public static double CalcTrue(
                double a_e1)
        {
            double Result = a_e1 - 1 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive() == true)
                WriteCalcTrueToLog(1, a_e1, Result);

            return Result;
        }

        /// <summary>
        /// The factor multiplies the reduced distance. Example: factor 2 and 50 mm give 98 mm.
        /// </summary>
        public static double CalcTrue(
                double TimesFactor,
                double a_e1)
        {
            double Result = TimesFactor * (a_e1 - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive() == true)
                WriteCalcTrueToLog(TimesFactor, a_e1, Result);

            return Result;
        }

        /// <summary>
        /// Example: a_e1 50 mm and a_e2 33 mm give min(49, 33) = 33 mm. With a_e2 at 60 mm the
        /// result is 49 mm instead.
        /// </summary>
        public static double CalcFalse(
                double a_e1,
                double a_e2)
        {
            double Result = MathEx.Min(a_e1 - 1 * GlobalUnitSystem.Length.mm, a_e2);
            if (IsLogginActive() == true)
                WriteCalcFalseToLog(1, a_e1, a_e2, Result);

            return Result;
        }

        /// <summary>
        /// The factor is applied after the minimum is taken, so it scales whichever term was
        /// smaller.
        /// </summary>
        public static double CalcFalse(
                double TimesFactor,
                double a_e1,
                double a_e2)
        {
            double Result = TimesFactor * (MathEx.Min(a_e1 - 1 * GlobalUnitSystem.Length.mm, a_e2));
            if (IsLogginActive() == true)
                WriteCalcFalseToLog(TimesFactor, a_e1, a_e2, Result);

            return Result;
        }
    }
}
