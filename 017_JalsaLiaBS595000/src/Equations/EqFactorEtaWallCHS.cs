/*
 * Computes a factor Eta as the ratio l/D capped at 4, optionally multiplied by a scaling factor.
 * When logging is active, it records the formula with symbols and substituted values. Both Calc
 * overloads compute first and then pass their inputs and result to the shared private WriteToLog.
 */
namespace JalsaLia.BS5950_00.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;


    /// <summary>
    /// All members are static and stateless, so either Calc overload can be called on its own.
    /// </summary>
    public class EqFactorEtaWallCHS : EqEquation
    {


        #region Methods - Private - WriteToLog ----------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Logs the capped-ratio formula. l and D are formatted as lengths, while the result is
        /// formatted as a general number because the ratio has no unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor branch: the factor is {7}, the names of l and D are {8} and {9}, their
                // values {10} and {11}, and the result {12}.
                AddEquationToLog("{6} = {7} * (Min({8}/{9}, 4)) = {7} * (Min({10}/{11}, 4)) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                                                   Nomenclature.DisplayName(ENomenclature.Eta),
                                                                                                                                   TimesFactor.ToSmartString(DataType.General),                   

                                                                                                                                   Nomenclature.DisplayName(ENomenclature.l),
                                                                                                                                   Nomenclature.DisplayName(ENomenclature.D),
                                                                                                                                   l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                   D.ToSmartString(DataType.Length, "{2}[", "]{2}"),                   
                                                                                                                                   Result.ToSmartString(DataType.General) },
                                                                                                                       "BCSA-JSCSC p173", EQuationPriority.Medium);
            }         
            else
            {
                // Without the factor, each index is one lower, ending with the result at {11}.
                AddEquationToLog("{6} = Min({7}/{8}, 4) = Min({9}/{10}, 4) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                          Nomenclature.DisplayName(ENomenclature.Eta),
                                                                                                          Nomenclature.DisplayName(ENomenclature.l),
                                                                                                          Nomenclature.DisplayName(ENomenclature.D),
                                                                                                          l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                          D.ToSmartString(DataType.Length, "{2}[", "]{2}"),                  
                                                                                                          Result.ToSmartString(DataType.General) },
                                                                                              "BCSA-JSCSC p173", EQuationPriority.Medium);
            }                         
        }
        #endregion


        #region Methods - Public - Calc -----------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns TimesFactor * Min(l/D, 4), with the cap applied before scaling. For example, l =
        /// 600 and D = 100 give a ratio of 6, capped to 4, and a factor of 0.5 then returns 2.
        /// </summary>
        public static double Calc(double TimesFactor, double l, double D)
        {
            double Eta;

            // l / D is double division, so D = 0 produces infinity or NaN instead of throwing an
            // exception.
            Eta = TimesFactor * MathEx.Min(l / D, 4);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, l, D, Eta);
            }

            return Eta;
        }
        #endregion


        #region Methods - Public - Calc -----------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Unscaled form: l = 300 and D = 100 return 3, and any ratio above 4 returns 4.
        /// </summary>
        public static double Calc(double l, double D)
        {
            double Eta;

            Eta = MathEx.Min(l / D, 4);

            if (IsLogginActive())
            {
                // Passing 1 lets both overloads share one logger; whether the factor is printed is
                // decided by MustApplyTimesFactor.
                WriteToLog(1, l, D, Eta);
            }

            return Eta;
        }
        #endregion


    }
}
