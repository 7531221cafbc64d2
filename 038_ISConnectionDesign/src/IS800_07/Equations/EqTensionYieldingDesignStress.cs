/*
 * Computes the tension yielding design stress as the yield stress divided by the partial safety
 * factor gamma_M0, optionally scaled by TimesFactor, and logs the working when logging is active.
 * Both overloads log the same value they return.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// [IS800:2007 - Eq. 22 and Cl.6.2.1, P36]
    /// </summary>
    public class EqTensionYieldingDesignStress : EqEquation
    {
        /// <summary>
        /// The result is labelled f_b and formatted as a stress, like f_y, while gamma_M0 is shown
        /// with no data type. Entries go into the log at Medium priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_y, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.f_b), TimesFactor.ToSmartString(),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.f_y),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.gamma_M0),
                        f_y.ToSmartString(DataType.Stress),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Stress)
                    }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.f_b),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.f_y),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.gamma_M0),
                        f_y.ToSmartString(DataType.Stress),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Stress)
                    }, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Tension yielding design tension stress.
        /// </summary>
        /// <param name="f_y">Yield stress</param>
        /// <param name="gamma_M0">Partial safety factor</param>
        public static double Calc(double TimesFactor, double f_y, double gamma_M0)
        {
            // Example: f_y 250 and gamma_M0 1.1 give about 227.27, and with TimesFactor 0.5 the
            // result is about 113.64. A gamma_M0 of zero yields infinity or NaN from the double
            // division, with no exception.
            var Var_Result = TimesFactor*(f_y/gamma_M0);
            if (IsLogginActive()) WriteToLog(TimesFactor, f_y, gamma_M0, Var_Result);
            return Var_Result;
        }

        
        public static double Calc(double f_y, double gamma_M0)
        {
            // Logs with a factor of 1, so MustApplyTimesFactor chooses the template in the same
            // way as for the scaled overload.
            var Var_Result = (f_y/gamma_M0);
            if (IsLogginActive()) WriteToLog(1, f_y, gamma_M0, Var_Result);
            return Var_Result;
        }
    }
}
