/*
 * Computes the minimum length of outstanding angle legs as half the T-distance, optionally scaled
 * by a multiplier, and records the substituted equation. Both Calc overloads compute first and
 * call WriteToLog only when IsLogginActive is true. The one-argument overload logs with a factor
 * of 1. WriteToLog chooses the multiplied or plain template through MustApplyTimesFactor and tags
 * the entry "p. 10-8" at low priority.
 */
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqAngleMinimumLength : EqEquation
    {
        /// <summary>
        /// Write To Log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double T, double Result)
        {
            // When the factor must be shown, the T/2 form is wrapped in the multiplier and the
            // method returns, so only one entry is written.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_min),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T),
                        T.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "p. 10-8",EQuationPriority.Low);
                return;
            }
            AddEquationToLog(
                "{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_min),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T),
                    T.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "p. 10-8",EQuationPriority.Low);
        }

        /// <summary>
        /// Minimum length of outstanding angle legs.
        /// </summary>
        /// <param name="TimesFactor">Multiplier</param>
        /// <param name="T">T-Distance in AISC Manual</param>
        public static double Calc(double TimesFactor, double T)
        {
            // Example: T = 7.5 with TimesFactor = 1 gives 3.75, in T's length unit. No range check
            // is made, so a zero or negative T passes through halved.
            var Result = TimesFactor * (T / 2.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, T, Result);
            return Result;
        }

        /// <summary>
        /// Minimum length of outstanding angle legs.
        /// </summary>
        /// <param name="T">T-Distance in AISC Manual</param>
        public static double Calc(double T)
        {
            // Example: T = 10 gives 5; this overload sends 1 to the logger as the factor.
            var Result = T / 2.0;
            if (IsLogginActive())
                WriteToLog(1, T, Result);
            return Result;
        }
    }
}
