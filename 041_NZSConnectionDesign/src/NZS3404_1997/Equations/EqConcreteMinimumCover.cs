namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;
    using General.Core;
    using SteelFrameConnectionElements;

    public class EqConcreteMinimumCover : EqEquation
    {
        #region Internals

        /// <summary>
        /// Logs the flag's display name followed by the outcome; since the outcome equals the input
        /// flag, the trace records the condition's answer as True or False.
        /// </summary>
        private static void WriteConditionToLog(bool IsConcreteCastAgainstEarth, bool Result)
        {
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureAnchor.DisplayName(ENomenclatureAnchor.require_cast_earth),
                    IsConcreteCastAgainstEarth.ToString(),
                    System.Convert.ToString(Result)
                },
                "",
                EQuationPriority.Low);
        }

        /// <summary>
        /// Traces the 75 mm case; the factored form shows the factor times 75 mm and the result in
        /// the length display format, while the plain form prints only the constant.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (75 {2}[mm]{2}) = {7} * (75 {2}[mm]{2}) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureAnchor.DisplayName(ENomenclatureAnchor.min_cover),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Cl. 3.11.3.3",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 75 {2}[mm]{2}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureAnchor.DisplayName(ENomenclatureAnchor.min_cover)
                    },
                    "Cl. 3.11.3.3",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Mirrors WriteCalcTrueToLog for the 50 mm case and cites Table 3.6 instead of the clause.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (50 {2}[mm]{2}) = {7} * (50 {2}[mm]{2}) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureAnchor.DisplayName(ENomenclatureAnchor.min_cover),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Table 3.6",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 50 {2}[mm]{2}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureAnchor.DisplayName(ENomenclatureAnchor.min_cover)
                    },
                    "Table 3.6",
                    EQuationPriority.Low);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Check the condition given by the equation.
        /// </summary>
        /// <param name="IsConcreteCastAgainstEarth"></param>
        /// <returns>true, if the the equation is true, otherwise false.</returns>
        public static bool Condition(bool IsConcreteCastAgainstEarth)
        {
            // The condition is the flag itself: true selects the 75 mm branch and false the 50 mm
            // branch.
            bool Result = IsConcreteCastAgainstEarth;

            if (IsLogginActive())
                WriteConditionToLog(IsConcreteCastAgainstEarth, Result);

            return Result;
        }

        /// <summary>
        /// Returns the value for the case, that the condition is true.
        /// </summary>
        /// <returns></returns>
        public static double CalcTrue()
        {
            // Multiplying by GlobalUnitSystem.Length.mm converts the 75 mm constant into the
            // program's internal length unit, so the returned value can be compared with other
            // lengths whatever that unit is.
            double Result = 75.0 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
                WriteCalcTrueToLog(1, Result);

            return Result;
        }

        /// <summary>
        /// Returns the value for the case, that the condition is true.
        /// </summary>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor)
        {
            // Example: TimesFactor = 1.2 gives 1.2 * 75 = 90 mm, returned in internal length
            // units.
            double Result = TimesFactor * 75.0 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);

            return Result;
        }

        /// <summary>
        /// Returns the value for the case, that the condition is false.
        /// </summary>
        /// <returns></returns>
        public static double CalcFalse()
        {
            // 50 mm in internal length units, the cover used when the concrete is not cast against
            // earth.
            double Result = 50.0 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
                WriteCalcFalseToLog(1, Result);

            return Result;
        }

        /// <summary>
        /// Returns the value for the case, that the condition is false.
        /// </summary>
        /// <returns></returns>
        public static double CalcFalse(double TimesFactor)
        {
            // Example: TimesFactor = 2 gives 100 mm, returned in internal length units.
            double Result = TimesFactor * 50.0 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);

            return Result;
        }
        #endregion
    }
}
