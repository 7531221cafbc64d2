#region Using

using ConnectionDesignFramework.Design;
using General.Core;

#endregion

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    ///     Design resistance of the reinforcement in N according to CEN/TS1992-4: 2009, table 7.1
    ///     Bemessungswert des Widerstands der Bewehrung in N
    /// </summary>
    public class EqReinforcementTensionSteelDesignResistance : EqEquation
    {
        #region Private methods

        /// <summary>
        /// The factored template brackets the quotient, so the report shows the factor applied
        /// after the division by the partial factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Rkre, double gamma_Ms, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(72),
                        TimesFactor.ToSmartString(),
                        NomenclatureFasteners.DisplayName(80),
                        NomenclatureFasteners.DisplayName(44),
                        N_Rkre.ToSmartString(DataType.Tension, "{2}[", "]{2}"),
                        gamma_Ms.ToSmartString(),
                        Result.ToSmartString(DataType.Tension, "{2}[", "]{2}")
                    },
                    "EN 1992-4: 2013, Table 7.1", EQuationPriority.High);
            else
                EqEquation.AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(72),
                        NomenclatureFasteners.DisplayName(80),
                        NomenclatureFasteners.DisplayName(44),
                        N_Rkre.ToSmartString(DataType.Tension, "{2}[", "]{2}"),
                        gamma_Ms.ToSmartString(),
                        Result.ToSmartString(DataType.Tension, "{2}[", "]{2}")
                    },
                    "EN 1992-4: 2013, Table 7.1", EQuationPriority.High);
        }

        #endregion

        #region Public functions

        /// <summary>
        ///     Design resistance of the reinforcement in N according to CEN/TS1992-4: 2009, table 7.1
        ///     Bemessungswert des Widerstands der Bewehrung in N
        /// </summary>
        /// <param name="N_Rkre">Charakteristische Resistenz der Bewehrung (kN)</param>
        /// <param name="gamma_Ms">Partialfaktor</param>
        public static double Calc(double TimesFactor, double N_Rkre, double gamma_Ms)
        {
            // Example: N_Rkre = 402000 N and gamma_Ms = 1.15 give about 349565 N. The result keeps
            // the unit of N_Rkre. gamma_Ms = 0 does not throw: double division yields Infinity, or
            // NaN when N_Rkre is also 0.
            var Result = TimesFactor * (N_Rkre / gamma_Ms);

            if (IsLogginActive()) WriteToLog(TimesFactor, N_Rkre, gamma_Ms, Result);

            return Result;
        }


        /// <summary>
        ///     Design resistance of the reinforcement in N according to CEN/TS1992-4: 2009, table 7.1
        ///     Bemessungswert des Widerstands der Bewehrung in N
        /// </summary>
        /// <param name="N_Rkre">Charakteristische Resistenz der Bewehrung (kN)</param>
        /// <param name="gamma_Ms">Partialfaktor</param>
        public static double Calc(double N_Rkre, double gamma_Ms)
        {
            // Same quotient without a factor, with the same behaviour on a zero partial factor.
            var Result = N_Rkre / gamma_Ms;

            // 1.0 keeps the logged values equal to the factored overload with a unit factor.
            if (IsLogginActive()) WriteToLog(1.0, N_Rkre, gamma_Ms, Result);

            return Result;
        }

        #endregion
    }
}
