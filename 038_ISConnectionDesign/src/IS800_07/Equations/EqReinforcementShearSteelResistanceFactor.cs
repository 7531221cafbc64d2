using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Gives the reinforcement factor of the reinforcement steel: 1 when the surface reinforcement
    /// condition holds and 0.5 when it does not, scaled by TimesFactor in the overloads that take
    /// it.
    /// </summary>
    public class EqReinforcementShearSteelResistanceFactor : EqEquation

    {
        /// <summary>
        /// Logs the condition check, showing the surface reinforcement flag and the resulting
        /// boolean as text in the report.
        /// </summary>
        private static void WriteConditionToLog

        (bool SurfaceReinforcement, bool Result)
        {

            // The first six entries of the array are placeholder tokens shared by every equation
            // here; the format indices from {6} onward refer to the symbol, inputs and result that
            // follow them.
            EqEquation.AddEquationToLog
                ("{6}{3} ® {3}{5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(102), SurfaceReinforcement.ToString(), System.Convert.ToString(Result) }, "", Priority: EQuationPriority.Low);
        }

        /// <summary>
        /// Logs the factor for the case where the condition holds. When TimesFactor must be
        /// applied, the multiplier is shown; otherwise only the constant 1 is written.
        /// </summary>
        private static void WriteCalcTrueToLog
          (double TimesFactor, double Result)
        {
            // MustApplyTimesFactor decides which layout is logged; the parameterless CalcTrue
            // passes 1 so that its plain form can be chosen.
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog
                    ("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(56), TimesFactor.ToSmartString(), Result.ToSmartString() }, "[EC2-4] Sec. 7.2.2.6", Priority: EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog
                    ("{6} = 1", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(56)}, "[EC2-4] Sec. 7.2.2.6", Priority: EQuationPriority.Low);

        }

        /// <summary>
        /// Logs the factor for the case where the condition does not hold, with the constant 0.5 in
        /// place of 1.
        /// </summary>
        private static void WriteCalcFalseToLog
          (double TimesFactor, double Result)
        {
            // Same choice of layout as in the true branch, so both branches log alike for the same
            // TimesFactor.
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog
                    ("{6} = {7} * (0.5) = {7} * (0.5) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(56), TimesFactor.ToSmartString(), Result.ToSmartString() }, "[EC2-4] Sec. 7.2.2.6", Priority: EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog
                    ("{6} = 0.5", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(56) }, "[EC2-4] Sec. 7.2.2.6", Priority: EQuationPriority.Low);

        }

    /// <summary>
    /// Calculates whether the surface reinforcement condition holds
    /// </summary>
    /// <param name="SurfaceReinforcement">Value of Surface reinforcement.</param>
    /// <returns><c>true</c> if Surface reinforcement is satisfied, <c>false</c> otherwise.</returns>
    public static bool Condition
        (bool SurfaceReinforcement)
        {
            // The condition is the flag itself; this method exists so the check is recorded in the
            // report.
            var result = SurfaceReinforcement;
            // Logging is built only when active, so the result is the same whether or not a report
            // is written.
            if (EqEquation.IsLogginActive())
                WriteConditionToLog
                    (SurfaceReinforcement, result);
            return result;
        }

        /// <summary>
        /// Result of CalcTrue.
        /// </summary>
        /// <returns>factor if the condition holds. </returns>
        public  static double CalcTrue
          ()
        {
            // Written as 1 * 1.0 to match the scaled form below; the value is always 1.0.
            var result = 1 * 1.0;
            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(1, result);
            return result;
        }

        /// <summary>
        /// Result of CalcTrue.
        /// </summary>
        /// <param name="TimesFactor">multiplies the equation by TimesFactor (used for multi bolt calculation).</param>
        /// <returns>factor if the condition holds. </returns>
        public  static double CalcTrue
          (double TimesFactor)
        {
            // Example: TimesFactor 3 gives 3 * 1 * 1.0 = 3.0.
            var result = TimesFactor * 1 * 1.0;
            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog
                    (TimesFactor, result);
            return result;
        }

        /// <summary>
        /// Result of CalcFalse.
        /// </summary>
        /// <returns>factor if the condition does NOT hold. </returns>
        public  static double CalcFalse
          ()
        {
            // The parameterless form always returns 0.5 and logs it with a TimesFactor of 1.
            var result = 0.5;
            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog
                    (1, result);
            return result;
        }

        /// <summary>
        /// Result of CalcFalse.
        /// </summary>
        /// <param name="TimesFactor">multiplies the equation by TimesFactor (used for multi bolt calculation).</param>
        /// <returns>factor if the condition does NOT hold. </returns>
        public  static double CalcFalse
          (double TimesFactor)
        {
            // Example: TimesFactor 2 gives 2 * 0.5 = 1.0; a TimesFactor of 0 gives 0.
            var result = TimesFactor * 0.5;
            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog
                    (TimesFactor, result);
            return result;
        }

    }
}
