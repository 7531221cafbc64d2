/*
 * Chooses and computes an edge distance according to whether the bolts form a single line, this
 * time using a_e7 in place of a_e1. Condition echoes the flag and logs it; a caller can then take
 * CalcTrue, which returns a_e7 − 1 mm, or CalcFalse, which returns the smaller of a_e2 and a_e7 −
 * 1 mm. Each computing method has a plain overload and a factored overload. The plain ones log
 * with a factor of 1. Logging is skipped unless IsLogginActive is true.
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
    public class EqCABolts_aexi : EqEquation
    {
        /// <summary>
        /// Writes the flag and result at low priority with an empty clause reference.
        /// </summary>
        private static new void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumIsSingleLineOfBolts), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Hides an inherited member of the same name. It cites ASI DG5 Sec. 10.3.1 and shows the
        /// factor only when MustApplyTimesFactor accepts it.
        /// </summary>
        private static new void WriteCalcTrueToLog(double TimesFactor, double a_e7, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - 1 {2}[mm]{2}) = {7} * ({9} - 1 {2}[mm]{2}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_axi), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e7), a_e7.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}") }, "ASI DG5 Sec. 10.3.1", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} - 1 {2}[mm]{2} = {8} - 1 {2}[mm]{2} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_axi), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e7), a_e7.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}") }, "ASI DG5 Sec. 10.3.1", EQuationPriority.Low);
        }

        /// <summary>
        /// Lists a_e2 first, matching the argument order of the minimum it records, and cites Sec.
        /// 10.3.2.
        /// </summary>
        private static new void WriteCalcFalseToLog(double TimesFactor, double a_e2, double a_e7, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, {9} - 1 {2}[mm]{2})) = {7} * (min({10}, {11} - 1 {2}[mm]{2})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_axi), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e2), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e7), a_e2.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), a_e7.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}") }, "ASI DG5 Sec. 10.3.2", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = min({7}, {8} - 1 {2}[mm]{2}) = min({9}, {10} - 1 {2}[mm]{2}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_axi), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e2), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e7), a_e2.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), a_e7.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}") }, "ASI DG5 Sec. 10.3.2", EQuationPriority.Low);
        }

        /// <summary>
        /// The returned value is exactly the input. Only the log entry is added.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool Result = IsSingleLineOfBolts;

            if (IsLogginActive() == true)
                WriteConditionToLog(IsSingleLineOfBolts, Result);

            return Result;
        }

        /// <summary>
        /// GlobalUnitSystem.Length.mm keeps the 1 mm allowance in the same internal unit as a_e7.
        /// Example: 40 mm gives 39 mm.
        /// </summary>
        public static double CalcTrue(
                double a_e7)
        {
            double Result = a_e7 - 1 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive() == true)
                WriteCalcTrueToLog(1, a_e7, Result);

            return Result;
        }

        /// <summary>
        /// The factor scales the reduced value. Example: factor 0.5 and 40 mm give 19.5 mm.
        /// </summary>
        public static double CalcTrue(
                double TimesFactor,
                double a_e7)
        {
            double Result = TimesFactor * (a_e7 - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive() == true)
                WriteCalcTrueToLog(TimesFactor, a_e7, Result);

            return Result;
        }

        /// <summary>
        /// Parameter order is a_e2 and then a_e7, so the 1 mm is taken from the second argument.
        /// Swapping the arguments at a call site would reduce the wrong distance. Example: a_e2 33
        /// mm and a_e7 40 mm give min(33, 39) = 33 mm.
        /// </summary>
        public static double CalcFalse(
                double a_e2,
                double a_e7)
        {
            double Result = MathEx.Min(a_e2, a_e7 - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive() == true)
                WriteCalcFalseToLog(1, a_e2, a_e7, Result);

            return Result;
        }

        /// <summary>
        /// The minimum is taken first and then scaled by the factor. The factor comes before the
        /// two distances in the argument list.
        /// </summary>
        public static double CalcFalse(
                double TimesFactor,
                double a_e2,
                double a_e7)
        {
            double Result = TimesFactor * (MathEx.Min(a_e2, a_e7 - 1 * GlobalUnitSystem.Length.mm));
            if (IsLogginActive() == true)
                WriteCalcFalseToLog(TimesFactor, a_e2, a_e7, Result);

            return Result;
        }
    }
}
