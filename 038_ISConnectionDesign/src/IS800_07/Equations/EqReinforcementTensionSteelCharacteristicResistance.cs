/*
 * Computes the characteristic tension resistance of reinforcement steel as rebar count × rebar
 * area × yield strength, with an optional multiplier, and records the working in the equation log.
 * Each Calc overload computes the value first and then, only when logging is active, hands the
 * inputs and the result to WriteToLog. The overload without a multiplier passes 1 in its place.
 * Logging never changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Every member is static and the class holds no fields, so calls need no set-up and can come
    /// in any order.
    /// </summary>
    public class EqReinforcementTensionSteelCharacteristicResistance : EqEquation

    {
        /// <summary>
        /// The first six array entries are fixed markers. Entries from index 6 fill placeholders
        /// {6} onward, so placeholder numbers must stay in step with array positions. Area, stress
        /// and force values are formatted with their units and wrapped in the lead and trail
        /// markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, int n_re, double A_sre, double f_ykre, double Result)
        {
            // Picks the template. In the scaled one, TimesFactor sits at {7} and appears in both
            // halves, which shifts every later symbol and value index up by one compared with the
            // unscaled template.
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog
                    ("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(79), TimesFactor.ToSmartString(), NomenclatureFasteners.DisplayName(74), NomenclatureFasteners.DisplayName(6), NomenclatureFasteners.DisplayName(39), System.Convert.ToString(n_re), A_sre.ToSmartString(DataType.Area, lead: "{2}[", trail: "]{2}"), f_ykre.ToSmartString(DataType.Stress, lead: "{2}[", trail: "]{2}"), Result.ToSmartString
                                                   (DataType.Force, lead: "{2}[", trail: "]{2}") }, 
                        "[EC2-4] Eq. 7.31", Priority: EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog
                    ("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new[]
                                                                           {
                                                                               "~*s~",
                                                                               "~*S~", "~Unit1~",
                                                                               "~symbol~", "~*I~",
                                                                               "~*B~",
                                                                               NomenclatureFasteners.DisplayName(79),
                                                                               NomenclatureFasteners.DisplayName(74),
                                                                               NomenclatureFasteners.DisplayName(6),
                                                                               NomenclatureFasteners.DisplayName(39),
                                                                               System.Convert.ToString(n_re),
                                                                               A_sre.ToSmartString(
                                                                                   DataType.Area,
                                                                                   lead: "{2}[",
                                                                                   trail: "]{2}"),
                                                                               f_ykre.ToSmartString(
                                                                                   DataType.Stress,
                                                                                   lead: "{2}[",
                                                                                   trail: "]{2}"),
                                                                               Result.ToSmartString
                                                                                   (DataType.Force,
                                                                                    lead: "{2}[",
                                                                                    trail: "]{2}")
                                                                           }, 
                        "[EC2-4] Eq. 7.31",Priority: EQuationPriority.Medium);

        }

        /// <summary>
        /// Calculates the characteristic tension resistance of the reinforcement steel
        /// </summary>
        /// <param name="TimesFactor">multiplies the equation by TimesFactor (used for multi bolt calculation)</param>
        /// <param name="n_re">number of rebars</param>
        /// <param name="A_sre">area of rebar</param>
        /// <param name="f_ykre">characteristic tension steel yield strenght</param>
        /// <returns>Characteristic tension resistance of the reinforcement steel</returns>
        public static double Calc(double TimesFactor, int n_re, double A_sre, double f_ykre)
        {
            // Example: TimesFactor 2, n_re 4, A_sre 113 and f_ykre 500 give 4*113 = 452, then
            // 452*500 = 226000, then 226000*2 = 452000. The int n_re is promoted to double. Zero
            // rebars yield 0, and negative inputs are not rejected.
            var result = TimesFactor * (n_re * A_sre * f_ykre);
            // The result is computed before logging, so the log shows exactly the value returned.
            // When logging is off, no strings are formatted.
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, n_re, A_sre, f_ykre, result);
            return result;
        }

        /// <summary>
        /// Calculates the characteristic tension resistance of the reinforcement steel
        /// </summary>
        /// <param name="n_re">number of rebars</param>
        /// <param name="A_sre">area of rebar</param>
        /// <param name="f_ykre">characteristic tension steel yield strenght</param>
        /// <returns>Characteristic tension resistance of the reinforcement steel</returns>
        public static double Calc(int n_re, double A_sre, double f_ykre)
        {
            // Matches the scaled overload with a multiplier of 1. For example, 4*113*500 = 226000.
            var result = n_re * A_sre * f_ykre;
            // Passes 1 as the multiplier, so WriteToLog receives the same arguments as a scaled
            // call with factor 1.
            if (EqEquation.IsLogginActive())
                WriteToLog(1, n_re, A_sre, f_ykre, result);
            return result;
        }

    }
}
