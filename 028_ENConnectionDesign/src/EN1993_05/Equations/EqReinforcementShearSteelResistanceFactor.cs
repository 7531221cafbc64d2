#region Using

using System;
using ConnectionDesignFramework.Design;
using General.Core;

#endregion

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    ///     Determine factor for calculation of characteristic shear resistance of reinforcement
    ///     (failure mode 7.7.4.1).
    ///     Ermittlung des Beiwertes zur Berechnung der chrakteristischen Beton-Herausziehtragfähigkeit der Bewehrung
    ///     (Versagensart 7.7.4.1) nach CEN/TS1992-4: 2009
    /// </summary>
    public class EqReinforcementShearSteelResistanceFactor : EqEquation
    {
        #region Private methods

        /// <summary>
        /// Records the surface-reinforcement decision with no code reference, so it sits in the
        /// report ahead of the factor it selects.
        /// </summary>
        private static void WriteConditionToLog(bool SurfaceReinforcement, bool Result)
        {
            // Only the symbol {6} and the result {8} are placed between the markers.
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(103),
                    SurfaceReinforcement.ToString(),
                    Convert.ToString(Result)
                },
                "", EQuationPriority.Medium);
        }


        /// <summary>
        /// The value 1 is written literally into both templates. If CalcTrue changes, these strings
        /// must change with it, or the report will disagree with the result.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(57),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "EN 1992-4: 2013, Sec. 7.2.2.6", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog(
                    "{6} = 1",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(57)
                    },
                    "EN 1992-4: 2013, Sec. 7.2.2.6", EQuationPriority.Medium);
        }


        /// <summary>
        /// The value 0.5 is literal here, as in CalcFalse. Keep the two in step.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (0.5) = {7} * (0.5) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(57),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "EN 1992-4: 2013, Sec. 7.2.2.6", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog(
                    "{6} = 0.5",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(57)
                    },
                    "EN 1992-4: 2013, Sec. 7.2.2.6", EQuationPriority.Medium);
        }

        #endregion

        #region Public Functions

        /// <summary>
        ///     True if surface reinforcement
        /// </summary>
        /// <param name="SurfaceReinforcement">Surface reinforcement</param>
        public static bool Condition(bool SurfaceReinforcement)
        {
            // The flag is passed through unchanged. The method only records the choice before
            // CalcTrue or CalcFalse logs the factor.
            bool Result = SurfaceReinforcement;

            if (IsLogginActive()) WriteConditionToLog(SurfaceReinforcement, Result);

            return Result;
        }


        /// <summary>
        ///     Eq. 48 used if condition is true.
        ///     Eq. 48 verwendet, wenn Bedingung erfüllt ist.
        /// </summary>
        public static double CalcTrue()
        {
            // 1 with surface reinforcement. CalcFalse gives 0.5 without it.
            double Result = 1;

            if (IsLogginActive()) WriteCalcTrueToLog(1, Result);

            return Result;
        }


        /// <summary>
        ///     Eq. 48 used if condition is true.
        ///     Eq. 48 verwendet, wenn Bedingung erfüllt ist.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            // Example: TimesFactor = 0.9 gives 0.9.
            double Result = TimesFactor * 1;

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, Result);

            return Result;
        }


        /// <summary>
        ///     Eq. 49 used if condition is false.
        ///     Eq. 49 verwendet, wenn Bedingung nicht erfüllt ist.
        /// </summary>
        public static double CalcFalse()
        {
            double Result = 0.5;

            if (IsLogginActive()) WriteCalcFalseToLog(1, Result);

            return Result;
        }


        /// <summary>
        ///     Eq. 49 used if condition is false.
        ///     Eq. 49 verwendet, wenn Bedingung nicht erfüllt ist.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            // Example: TimesFactor = 2 gives 1.0, and a factor of 0 gives 0.
            double Result = TimesFactor * 0.5;

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, Result);

            return Result;
        }

        #endregion
    }
}
